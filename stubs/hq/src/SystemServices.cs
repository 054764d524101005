// 总部替身 (head-office stand-in): stands in for head office's system web services: TSysTransPWS
// (the per-store download window), TTDbHelperPWS (the client's own SQL, run on the stand-in's
// store), QueryData/CommonQueryPWS (server date, stock month, online queries), QueryData/
// BusinessDailyQueryPWS (the day's business by SKU) and OnLineSOS/TSysParmPWS.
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

        private const string SkuFrom = " from TDefSku k inner join TDefStyle y on y.Style=k.Style";

        /// <summary>
        /// 款号报表 (PRptPos020)：该款各色码在本店库存账上的累计进货、零售与库存数量。
        /// </summary>
        [WebMethod]
        public DataSet GetDataByPRptPos020(string store, string style)
        {
            return Query("NewDataSet", "QueryTable",
                "select k.Style,y.StyleName,k.Sku,k.Clr,c.ClrName,k.Size,y.DPrice,ifnull(sum(s.QtyIn),0) as QtyIn,ifnull(sum(s.Retail),0) as RetailQty,ifnull(sum(s.Qty),0) as Qty" +
                SkuFrom + " left join TDefClr c on c.Clr=k.Clr left join TAccStock s on s.Sku=k.Sku and s.Store=@Store where k.Style=@Style" +
                " group by k.Style,y.StyleName,k.Sku,k.Clr,c.ClrName,k.Size,y.DPrice order by k.Clr,k.Size",
                "@Store", S(store), "@Style", S(style));
        }

        /// <summary>门店库存 (PRptPosStoc009)：本店库存账上条码或款号以 likesku 开头的各条码。</summary>
        [WebMethod]
        public DataSet GetDataByRptStoc009(string likesku, string storeid)
        {
            return Query("NewDataSet", "QueryTable",
                "select s.Store,k.Sku,k.Style,y.StyleName,k.Clr,c.ClrName,k.Size,y.DPrice,s.Qty from TAccStock s inner join TDefSku k on k.Sku=s.Sku" +
                " inner join TDefStyle y on y.Style=k.Style left join TDefClr c on c.Clr=k.Clr" +
                " where s.Store=@Store and (k.Sku like @Sku || '%' or k.Style like @Sku || '%') order by k.Sku",
                "@Store", S(storeid), "@Sku", S(likesku));
        }

        /// <summary>
        /// 商品进出 (PRptStoc009)：款号、条码以所给开头的各条码在日期内的进货、出货、零售数量与现有库存，
        /// 四者都为 0 的不列。
        /// </summary>
        [WebMethod]
        public DataSet GetDataByRptStoc009New(string datebeg, string dateend, string likestyle, string likesku, string storeid)
        {
            return Query("NewDataSet", "QueryTable",
                "select * from (select k.Sku,k.Style,y.StyleName,k.Clr,k.Size," + StockSql.QtyIn + " as QtyIn," + StockSql.QtyOut + " as QtyOut," +
                StockSql.Retail("substr(m.BillDate,1,10) between @DateBeg and @DateEnd") + " as RetailQty," + StockSql.Stock + " as Qty" +
                SkuFrom + " where k.Style like @Style || '%' and k.Sku like @Sku || '%') where QtyIn<>0 or QtyOut<>0 or RetailQty<>0 or Qty<>0 order by Sku",
                "@DateBeg", S(datebeg), "@DateEnd", S(dateend), "@Style", S(likestyle), "@Sku", S(likesku), "@Store", S(storeid));
        }

        /// <summary>库存明细账 (PPOSstock_detail)：本店各条码的库存与在途（发往本店、已记账未验收的单）。</summary>
        [WebMethod]
        public DataSet GetDataPPOSStock_Detail(string storeid)
        {
            return Query("NewDataSet", "QueryTable",
                "select * from (select k.Sku,k.Style,y.StyleName,k.Clr,k.Size," + StockSql.Stock + " as Qty," + StockSql.OnWay + " as OnWayQty" +
                SkuFrom + ") where Qty<>0 or OnWayQty<>0 order by Sku",
                "@Store", S(storeid));
        }

        /// <summary>
        /// 调货建议 (PStoreTranSuggestion)：日期内卖过的各条码，列出该段、当天、本月、上月的零售数量、库存、
        /// 在途，建议调入数 TranQty 为该段销量超出库存加在途的部分。
        /// </summary>
        [WebMethod]
        public DataSet GetDataByStoreTranSuggestion(string store, string startdate, string enddate, string thisday, string thismonth, string lastmonth)
        {
            return Query("NewDataSet", "QueryTable",
                "select *,case when RetailQty>Qty+OnWayQty then RetailQty-Qty-OnWayQty else 0 end as TranQty from (select k.Sku,k.Style,y.StyleName,k.Clr,k.Size," +
                StockSql.Retail("substr(m.BillDate,1,10) between @DateBeg and @DateEnd") + " as RetailQty," +
                StockSql.Retail("substr(m.BillDate,1,10)=@ThisDay") + " as DayQty," +
                StockSql.Retail("substr(m.BillDate,1,7)=@ThisMonth") + " as MonthQty," +
                StockSql.Retail("substr(m.BillDate,1,7)=@LastMonth") + " as LastMonthQty," +
                StockSql.Stock + " as Qty," + StockSql.OnWay + " as OnWayQty" + SkuFrom + ") where RetailQty<>0 order by Sku",
                "@Store", S(store), "@DateBeg", S(startdate), "@DateEnd", S(enddate), "@ThisDay", S(thisday), "@ThisMonth", S(thismonth), "@LastMonth", S(lastmonth));
        }
    }

    /// <summary>
    /// 查询共用的数量子查询，对 TDefSku k 的一个条码与店 @Store：单据明细数量的合计。
    /// </summary>
    internal static class StockSql
    {
        private static string Sum(string bill, string qty, string store, string where)
        {
            return "ifnull((select sum(d." + qty + ") from " + bill + "Dt d inner join " + bill + " m on m.MasterId=d.MasterId where d.Sku=k.Sku and m." + store + "=@Store and " + where + "),0)";
        }

        private const string Received = "m.Accepted=1 and substr(m.InDate,1,10) between @DateBeg and @DateEnd";
        private const string Sent = "m.Charged=1 and m.Abolished=0 and substr(m.BillDate,1,10) between @DateBeg and @DateEnd";
        private const string Coming = "m.Charged=1 and m.Accepted=0 and m.Abolished=0";

        /// <summary>@DateBeg..@DateEnd 验收入库的配货、调拨数量</summary>
        public static readonly string QtyIn = Sum("TBusSale", "QtyIn", "Dest", Received) + "+" + Sum("TBusTran", "QtyIn", "Dest", Received);

        /// <summary>单据日期在 @DateBeg..@DateEnd 的已记账发出的配货、调拨数量</summary>
        public static readonly string QtyOut = Sum("TBusSale", "QtyOut", "Orig", Sent) + "+" + Sum("TBusTran", "QtyOut", "Orig", Sent);

        /// <summary>发往本店、已记账未验收的配货、调拨数量</summary>
        public static readonly string OnWay = Sum("TBusSale", "QtyOut", "Dest", Coming) + "+" + Sum("TBusTran", "QtyOut", "Dest", Coming);

        /// <summary>库存账上的数量</summary>
        public const string Stock = "ifnull((select sum(s.Qty) from TAccStock s where s.Store=@Store and s.Sku=k.Sku),0)";

        /// <summary>单据合乎 when 的已记账零售数量</summary>
        public static string Retail(string when)
        {
            return Sum("TBusRetail", "Qty", "Store", "m.Charged=1 and " + when);
        }
    }

    /// <summary>日营业情况</summary>
    [WebService(Namespace = HqNs.Default)]
    public class BusinessDailyQueryPWS : HqService
    {
        /// <summary>
        /// 日营业情况表 (PRptPos008)：本店各款色码当天验收的进货数量、当天的零售数量与库存，三者都为 0 的不列。
        /// </summary>
        [WebMethod]
        public DataSet GetDataByPos008(string date, string store)
        {
            return Query("BusinessDailyQueryData", "TableBusinessDaily",
                "select Style,StyleName,Clr,Size,QtyIn,RetailQty,Qty from (select k.Style,y.StyleName,k.Clr,k.Size," + StockSql.QtyIn + " as QtyIn," +
                StockSql.Retail("substr(m.BillDate,1,10) between @DateBeg and @DateEnd") + " as RetailQty," + StockSql.Stock + " as Qty" +
                " from TDefSku k inner join TDefStyle y on y.Style=k.Style) where QtyIn<>0 or RetailQty<>0 or Qty<>0 order by Style,Clr,Size",
                "@DateBeg", S(date), "@DateEnd", S(date), "@Store", S(store));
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
