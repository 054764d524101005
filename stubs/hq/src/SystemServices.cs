// 总部替身 (head-office stand-in): stands in for head office's system web services: TSysTransPWS
// (the per-store download window), TTDbHelperPWS (the client's own SQL, run on the stand-in's
// store), QueryData/CommonQueryPWS (server date, stock month, online queries) and OnLineSOS/TSysParmPWS.
using System;
using System.Data;
using System.Globalization;
using System.Web.Services;

namespace HqStandIn
{
    /// <summary>
    /// 门店传输记录：MinRow..MaxRow 是本次下载的行版本窗口，CurrentRow 是库的当前行版本
    /// (TSysRowVers，代替 SQL Server 的 @@DBTS)。
    /// </summary>
    [WebService(Namespace = HqNs.Default)]
    public class TSysTransPWS : HqService
    {
        private const string Current = "(select CurrentRow from TSysRowVers)";

        [WebMethod]
        public bool IsLastTransSuccess(string store)
        {
            object o = Value("select TransState from TSysTrans where Store=@Store", "@Store", store);
            return o != null && Convert.ToInt32(o) == 1;
        }

        [WebMethod]
        public bool UpdateMinRowFromMaxRow(string store)
        {
            return Update("update TSysTrans set MinRow=MaxRow where Store=@Store", "@Store", store);
        }

        [WebMethod]
        public bool UpdateMaxRowFromCurrentRow(string store)
        {
            return Update("update TSysTrans set CurrentRow=" + Current + ",MaxRow=" + Current + " where Store=@Store", "@Store", store);
        }

        [WebMethod]
        public bool UpdateMinMaxFromCurrentRow(string store)
        {
            return Update("update TSysTrans set CurrentRow=" + Current + ",MinRow=" + Current + ",MaxRow=" + Current + " where Store=@Store", "@Store", store);
        }

        [WebMethod]
        public bool UpdateTranStateAndDate(int transstate, string lastdate, string store)
        {
            DateTime d;
            object last = DateTime.TryParse(lastdate, out d) ? (object)d : lastdate;
            return Update("update TSysTrans set TransState=@TransState,LastDate=@LastDate where Store=@Store",
                "@TransState", transstate, "@LastDate", last, "@Store", store);
        }

        [WebMethod]
        public DataSet GetDataByStore(string store)
        {
            return Query("TSysTransData", "TSysTrans", "select * from TSysTrans where Store=@Store", "@Store", store);
        }

        [WebMethod]
        public bool UpdateSetupState(bool issetup, string store)
        {
            return Update("update TSysTrans set IsSetup=@IsSetup where Store=@Store", "@IsSetup", issetup ? 1 : 0, "@Store", store);
        }
    }

    /// <summary>
    /// 客户端直传的 SQL（TTDbHelper）：改写成 SQLite 写法后在替身库上执行。
    /// </summary>
    [WebService(Namespace = HqNs.Default)]
    public class TTDbHelperPWS : HqService
    {
        [WebMethod]
        public DataSet ExecuteDataSet(string sqltext)
        {
            return Query("NewDataSet", "Table1", sqltext);
        }

        [WebMethod]
        public object ExecuteScalar(string sqltext)
        {
            return Value(sqltext);
        }

        [WebMethod]
        public bool ExecuteNonQuery(string sqltext)
        {
            try
            {
                HqDb.Run(c => HqDb.Exec(c, HqDb.TSql(sqltext)));
                return true;
            }
            catch (Exception ex)
            {
                Log(ex);
                return false;
            }
        }
    }

    /// <summary>查询</summary>
    [WebService(Namespace = HqNs.Default)]
    public class CommonQueryPWS : HqService
    {
        /// <summary>服务器日期 yyyy-MM-dd（登录时与本机日期比较）。</summary>
        [WebMethod]
        public string GetServerDateString()
        {
            return DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>进销存移动月：系统参数 1801 的值（登录时读作 yyyy-MM 或日期）；没有该参数时为空。</summary>
        [WebMethod]
        public string GetDataSysParm1801()
        {
            object o = Value("select ParmValue from tsysparm where ParmId='1801'");
            return o == null ? null : o.ToString();
        }

        /// <summary>一天内各时段（单据时间）的已记账零售数量与金额。</summary>
        [WebMethod]
        public DataSet GetDataWareQuarterTotal(string date, string storeid)
        {
            return Query("NewDataSet", "QueryTable",
                "select a.BillDate,a.OpDate,sum(b.Qty) as Qty,sum(b.FAmount) as FAmount from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId" +
                " where a.Charged=1 and a.BillDate = @BillDate and a.Store=@Store group by a.BillDate,a.OpDate order by a.BillDate",
                "@BillDate", S(date), "@Store", S(storeid));
        }

        /// <summary>本店按日汇总的已记账零售数量与金额。</summary>
        [WebMethod]
        public DataSet GetDataRetialStoreTotal(string datebeg, string dateend, string storeid)
        {
            return Query("NewDataSet", "QueryTable",
                "select a.BillDate,sum(b.Qty) as Qty,sum(b.FAmount) as FAmount from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId" +
                " where a.Charged=1 and a.BillDate>=@DateBeg and a.BillDate<=@DateEnd and a.Store=@Store group by a.BillDate order by a.BillDate",
                "@DateBeg", S(datebeg), "@DateEnd", S(dateend), "@Store", S(storeid));
        }

        /// <summary>本店一天的已记账零售明细。</summary>
        [WebMethod]
        public DataSet GetDataRetialTotalDt(string billdate, string storeid)
        {
            return Query("NewDataSet", "QueryTable",
                "select b.* from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId where a.Charged=1 and a.BillDate=@BillDate and a.Store=@Store order by b.MasterId",
                "@BillDate", S(billdate), "@Store", S(storeid));
        }

        /// <summary>本店一天中一个时段（只比较小时）的已记账零售明细。</summary>
        [WebMethod]
        public DataSet GetDataRetailQuarterTotalDt(string begintime, string endtime, string storeid, string billdate)
        {
            return Query("NewDataSet", "QueryTable",
                "select b.* from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId" +
                " where a.Charged=1 and datepart(hour,a.OpDate) >= datepart(hour,@BeginTime) and datepart(hour,a.OpDate) <= datepart(hour,@EndTime)" +
                " and a.Store=@Store and a.BillDate = @BillDate order by b.MasterId",
                "@BeginTime", S(begintime), "@EndTime", S(endtime), "@Store", S(storeid), "@BillDate", S(billdate));
        }
    }

    /// <summary>用户可用的店仓</summary>
    [WebService(Namespace = HqNs.Default)]
    public class FGetStoreByUserPWS : HqService
    {
        /// <summary>
        /// 总部的 FGetStoreByUser(@UserId)：未关闭的各店仓，Self 为用户（员工）所在的店，同一客户
        /// (BuyerId) 的店可编辑 (CanEdit) 且同级 (Egality)，Orig、Dest 为店仓可否发货、收货，
        /// Filiale 取店仓的分公司标志；都可查看 (CanVisit)，没有上下级 (Up、Down 为 0)。
        /// </summary>
        [WebMethod]
        public DataSet GetDataAll(string userid)
        {
            return Query("FGetStoreByUserData", "FGetStoreByUser",
                "select a.Store,a.StoreName,case when a.Store=s.Store then 1 else 0 end as Self,0 as Up,0 as Down,1 as CanVisit," +
                "case when a.BuyerId=s.BuyerId then 1 else 0 end as CanEdit,ifnull(a.CanOrig,0) as Orig,ifnull(a.CanDest,0) as Dest,ifnull(a.Filiale,0) as Filiale," +
                "case when a.BuyerId=s.BuyerId then 1 else 0 end as Egality" +
                " from TDefStore a,TDefEmp e inner join TDefStore s on s.Store=e.Store where e.EmpId=@UserId and ifnull(a.Closed,0)=0 order by a.Store",
                "@UserId", S(userid));
        }
    }

    /// <summary>系统参数</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TSysParmPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataAll()
        {
            return Query("TSysParmData", "TSysParm", "select * from TSysParm");
        }

        [WebMethod]
        public DataSet GetDataById(string parmid)
        {
            return Query("TSysParmData", "TSysParm", "select * from TSysParm where ParmId=@ParmId", "@ParmId", parmid);
        }

        /// <summary>参数值；没有该参数时为空串。</summary>
        [WebMethod]
        public string GetDataStringById(string parmid)
        {
            object o = Value("select ParmValue from TSysParm where ParmId=@ParmId", "@ParmId", parmid);
            return o == null ? string.Empty : o.ToString();
        }

        [WebMethod]
        public DataSet GetDataIncre()
        {
            return Query("TSysParmData", "TSysParm", "select distinct a.* from TSysParm a,TSysTrans b where a.RowVers between b.MinRow and b.MaxRow");
        }
    }
}
