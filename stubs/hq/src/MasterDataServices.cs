// 总部替身 (head-office stand-in): stands in for head office's master-data web services
// (TDefSkuPWS, TAccStylePricePWS, TDefVipManagerPWS, TDefPosDisNewPWS, TDefPosDisPWS, TDefStorePWS,
// TDefEmpPWS, TSysUserPWS, TDefPayWayPWS, TDefClrPWS, TDefSizePWS, TDefAttribPWS), with the web
// methods the POS client calls, on the statements of pos.ServerDataAccess's DA classes. Incremental answers take
// the rows whose RowVers is at least the store's TSysTrans.MinRow.
using System.Data;
using System.Web.Services;

namespace HqStandIn
{
    /// <summary>货号与款号</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefSkuPWS : HqService
    {
        private static string And(string constring)
        {
            return (constring ?? "").Trim().Length != 0 ? " and " + constring : "";
        }

        [WebMethod]
        public DataSet GetData_AllCon(string constring)
        {
            return Query("TDefSkuData", "TDefSku", "select TDefSku.*,TDefStyle.DPrice from TDefSku,TDefStyle where TDefStyle.Style=TDefSku.Style" + And(constring));
        }

        [WebMethod]
        public DataSet GetSku_IncreCon(string store, string constring)
        {
            // With MinRow 100, a row of RowVers 99 is left out and one of 100 goes; a store
            // without a TSysTrans row gets an empty table.
            return Query("TDefSkuData", "TDefSku", "select TDefSku.* from TDefSku,TSysTrans b,TDefStyle where TDefSku.RowVers >= b.MinRow and b.Store=@Store and TDefSku.Style=TDefStyle.Style" + And(constring), "@Store", store);
        }

        [WebMethod]
        public DataSet GetStyle_AllCon(string constring)
        {
            string where = (constring ?? "").Trim().Length != 0 ? " where " + constring : "";
            return Query("TDefSkuData", "TDefStyle", "select TDefStyle.* from TDefStyle" + where);
        }

        [WebMethod]
        public DataSet GetStyle_IncreCon(string store, string constring)
        {
            return Query("TDefSkuData", "TDefStyle", "select TDefStyle.* from TSysTrans b,TDefStyle where TDefStyle.RowVers >= b.MinRow and b.Store=@Store" + And(constring), "@Store", store);
        }

        [WebMethod]
        public DataSet GetStyleDataBySQL(string sqltext)
        {
            return Query("TDefSkuData", "TDefStyle", sqltext);
        }

        [WebMethod]
        public DataSet GetSkuClrByStyle(string instyle)
        {
            return Query("TDefSkuData", "TDefClr", "select distinct b.Clr,b.Clr || '[' || b.ClrName || ']' as ClrName from TDefSku a inner join TDefClr b on a.Clr = b.Clr where a.Style=@Style", "@Style", instyle);
        }

        [WebMethod]
        public DataSet GetSkuSizeByStyle(string instyle)
        {
            return Query("TDefSkuData", "TDefSize", "select distinct b.Size,b.SizeName from TDefSku a inner join TDefSize b on a.Size=b.Size where a.Style=@Style", "@Style", instyle);
        }
    }

    /// <summary>款号价格（按门店的客户）</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TAccStylePricePWS : HqService
    {
        [WebMethod]
        public DataSet GetDataByStore(string store)
        {
            return Query("TAccStylePriceData", "TAccStylePrice", "select a.* from TAccStylePrice a,TDefStore c where a.BuyerId=c.BuyerId and c.Store=@Store", "@Store", store);
        }

        [WebMethod]
        public DataSet GetIncreDownData(string store)
        {
            // A price row also goes out when only its style changed since MinRow; distinct keeps
            // one copy of each row.
            return Query("TAccStylePriceData", "TAccStylePrice", "select distinct a.* from TAccStylePrice a,TSysTrans b,TDefStore c,TDefStyle d where (a.RowVers >= b.MinRow or d.RowVers >= b.MinRow) and d.Style=a.Style and b.Store=c.Store and a.BuyerId=c.BuyerId and c.Store=@Store", "@Store", store);
        }
    }

    /// <summary>会员、会员类型与会员折扣</summary>
    [WebService(Namespace = HqNs.VipManager)]
    public class TDefVipManagerPWS : HqService
    {
        private const string VipSelect = "select a.*,b.status valid2 from TDefVip a left join TDefCard b on a.CardNo = b.CardNo";

        [WebMethod]
        public DataSet GetAllVips()
        {
            return Query("TDefVipData", "TDefVip", VipSelect);
        }

        [WebMethod]
        public DataSet GetTDefVipIncre(string store)
        {
            return Query("TDefVipData", "TDefVip", VipSelect + " inner join TSysTrans h on a.RowVers >= h.MinRow and h.Store=@Store", "@Store", store);
        }

        [WebMethod]
        public DataSet GetAllVipDis()
        {
            return Query("TDefVipData", "TDefVipDis", "select * from TDefVipDis");
        }

        [WebMethod]
        public DataSet GetTDefVipDisIncre(string store)
        {
            return Query("TDefVipData", "TDefVipDis", "select a.* from TDefVipDis a,TSysTrans b where a.RowVers >= b.MinRow and b.Store=@Store", "@Store", store);
        }

        [WebMethod]
        public DataSet GetAllVipType()
        {
            return Query("TDefVipData", "TDefVipType", "select * from TDefVipType");
        }

        [WebMethod]
        public DataSet GetTDefVipTypeIncre(string store)
        {
            return Query("TDefVipData", "TDefVipType", "select a.* from TDefVipType a,TSysTrans b where a.RowVers >= b.MinRow and b.Store=@Store", "@Store", store);
        }

        /// <summary>本店已用的最大会员号（没有时为 "0"）。</summary>
        [WebMethod]
        public string GetStoreMaxVipNo(string store)
        {
            // When no VIP number starts with the store code, ifnull gives 0, answered as "0"; a
            // failed query gives null.
            object o = Value("select ifnull(max(VipNo),0) from TDefVip where VipNo like @Store || '%'", "@Store", S(store));
            return o == null ? null : o.ToString();
        }

        /// <summary>保存会员资料 (TDefVip) 与会员账户 (TAccVip)，按会员号，在一个事务里。</summary>
        [WebMethod]
        public bool SaveData(DataSet defdata, DataSet accdata)
        {
            // A missing dataset answers false before any write.
            if (defdata == null || accdata == null) return false;
            return InTransaction((c, tx) =>
            {
                HqDb.SaveTable(c, tx, TableOf(defdata, "TDefVip"), "TDefVip");
                HqDb.SaveTable(c, tx, TableOf(accdata, "TAccVip"), "TAccVip");
                return true;
            });
        }
    }

    /// <summary>促销方案：'$ALL' 的方案加上经 TDefPosDisRel 关联到本店的方案，只取已审核 (status 2) 的。</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefPosDisNewPWS : HqService
    {
        internal const string Columns = "a.FlowNo,a.PosDisName,a.Describe,a.DisType,a.VipCondition,a.SkuCondition,a.ExeType,a.ExeContent,a.Message,a.TimeBegin DateBegin,a.TimeEnd DateEnd,a.NoVipDisc,a.Creater,a.CreateTime,a.ConditionDes,a.IsPrstVouch,a.VouchBatchId,a.VouchParValue,a.SendAmt";
        internal const string Tail = "DisTypeForCustomer,IsManType ExeTypeNew,MonthDay,Weeks,KouMaxAmt,IsOneVouch";

        /// <summary>
        /// The '$ALL' half labels its plans with the asking store; the other half takes only plans
        /// whose relation to that store is not abolished.
        /// </summary>
        internal static string StoreSql =
            "select " + Columns + ",@Store Store," + Tail + " from TDefPosDis a where a.Store = '$ALL' and a.status = 2" +
            " union all select " + Columns + ",b.Store," + Tail + " from TDefPosDis a inner join TDefPosDisRel b on a.FlowNo = b.FlowNo where b.Abolished = 0 and a.status = 2 and b.Store=@Store";

        /// <summary>
        /// Unlike StoreSql, abolished relations are not filtered out: a relation changed since
        /// MinRow goes out with its Abolished value, while '$ALL' plans always carry 0.
        /// </summary>
        internal static string IncreSql =
            "select " + Columns + ",b.Store,b.Abolished," + Tail + " from TDefPosDis a,TDefPosDisRel b,TSysTrans c" +
            " where a.FlowNo=b.FlowNo and (a.RowVers >= c.MinRow or b.RowVers >= c.MinRow) and c.Store = b.Store and b.Store=@Store and a.status = 2" +
            " union all select " + Columns + ",@Store,0," + Tail + " from TDefPosDis a,TSysTrans c" +
            " where a.RowVers >= c.MinRow and a.Store = '$ALL' and c.Store=@Store and a.status = 2";

        [WebMethod]
        public DataSet GetData_Store(string store)
        {
            return Query("TDefPosDisDataNew", "TableTDefPosDisData", StoreSql, "@Store", store);
        }

        [WebMethod]
        public DataSet GetData_StoreIncre(string store)
        {
            return Query("TDefPosDisDataNew", "TableTDefPosDisData", IncreSql, "@Store", store);
        }
    }

    /// <summary>旧的促销服务（pelvoria.WelreTro DownTDefPosDis）：同样的方案，表名 TDefPosDis。</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefPosDisPWS : HqService
    {
        [WebMethod]
        public DataSet GetData_Store(string store)
        {
            // Same statements as TDefPosDisNewPWS, answered under the older dataset and table
            // names.
            return Query("TDefPosDisData", "TDefPosDis", TDefPosDisNewPWS.StoreSql, "@Store", store);
        }

        [WebMethod]
        public DataSet GetData_StoreIncre(string store)
        {
            return Query("TDefPosDisData", "TDefPosDis", TDefPosDisNewPWS.IncreSql, "@Store", store);
        }
    }

    /// <summary>店仓</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefStorePWS : HqService
    {
        [WebMethod]
        public DataSet GetDataOne(string storeid)
        {
            DataSet ds = Query("TDefStoreData", "TDefStore", "select * from TDefStore where Store=@Store", "@Store", storeid);
            // 序列号注册（StoreSerialForm）读这里：库里即使被直传 SQL 改过，答复的 POSSerialNo 也不可匹配
            if (ds != null)
                foreach (DataRow row in ds.Tables["TDefStore"].Rows)
                    row["POSSerialNo"] = " " + System.Guid.NewGuid().ToString("N") + System.Guid.NewGuid().ToString("N");
            return ds;
        }

        [WebMethod]
        public DataSet GetDataAll()
        {
            return Query("TDefStoreData", "TDefStore", "select * from TDefStore");
        }

        [WebMethod]
        public DataSet GetDataIncre(string store)
        {
            return Query("TDefStoreData", "TDefStore", "select a.* from TDefStore a,TSysTrans b where a.RowVers >= b.MinRow and b.Store=@Store", "@Store", store);
        }
    }

    /// <summary>员工（营业员）</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefEmpPWS : HqService
    {
        [WebMethod]
        public DataSet GetData_All()
        {
            return Query("TDefEmpData", "TDefEmp", "select * from TDefEmp");
        }

        [WebMethod]
        public DataSet GetDataAllSalesByStore(string store)
        {
            return Query("TDefEmpData", "TDefEmp", "select a.* from TDefEmp a,TDefStore b where a.Store = b.Store and a.IsSaler=1 and b.Store=@Store", "@Store", store);
        }

        [WebMethod]
        public DataSet GetDataIncre(string store)
        {
            // Like GetDataAllSalesByStore, only the store's salespeople (IsSaler=1) are sent.
            return Query("TDefEmpData", "TDefEmp", "select a.* from TDefEmp a,TDefStore b,TSysTrans c where a.Store = b.Store and b.Store=c.Store and a.RowVers >= c.MinRow and a.IsSaler=1 and c.Store=@Store", "@Store", store);
        }
    }

    /// <summary>用户</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TSysUserPWS : HqService
    {
        private const string FullInfo = "select a.*,b.*,c.StoreName from TSysUser a inner join TDefEmp b on a.UserId=b.EmpId inner join TDefStore c on b.Store=c.Store";

        [WebMethod]
        public DataSet GetDataEptSelf(string self)
        {
            return Query("TSysUserData", "TSysUser", "select * from TSysUser where UserId<>@UserId", "@UserId", self);
        }

        [WebMethod]
        public DataSet GetDataAllByStore(string store)
        {
            return Query("TSysUserData", "TSysUser", "select a.* from TSysUser a inner join TDefEmp b on a.UserId=b.EmpId where b.Store=@Store", "@Store", store);
        }

        [WebMethod]
        public DataSet GetIncreDownUser(string store)
        {
            return Query("TSysUserData", "TSysUser", "select a.* from TSysUser a,TSysTrans b,TDefEmp c where a.RowVers >= b.MinRow and b.Store=@Store and a.UserId = c.EmpId and c.Store = b.Store", "@Store", store);
        }

        [WebMethod]
        public DataSet GetDataAllFullInfo()
        {
            return Query("TSysUserData", "TSysUser", FullInfo);
        }

        [WebMethod]
        public DataSet GetIncreDownFullInfo(string store)
        {
            // A user goes out when either its user row or its employee row changed since MinRow.
            return Query("TSysUserData", "TSysUser", FullInfo + " inner join TSysTrans d on d.Store=b.Store where (a.RowVers >= d.MinRow or b.RowVers >= d.MinRow) and d.Store=@Store", "@Store", store);
        }

        /// <summary>改用户的密码；改到行时为 true。</summary>
        [WebMethod]
        public bool ChangePassword(string userid, string password)
        {
            return Update("update TSysUser set Password=@Password where UserId=@UserId", "@Password", password, "@UserId", userid);
        }
    }

    /// <summary>付款方式</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefPayWayPWS : HqService
    {
        [WebMethod]
        public DataSet GetData_All()
        {
            return Query("TDefPayWayData", "TDefPayWay", "select * from TDefPayWay");
        }

        [WebMethod]
        public DataSet GetDataIncre(string store)
        {
            return Query("TDefPayWayData", "TDefPayWay", "select a.* from TDefPayWay a,TSysTrans b where a.RowVers >= b.MinRow and b.Store=@Store", "@Store", store);
        }
    }

    /// <summary>颜色</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefClrPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataAll()
        {
            return Query("TDefClrData", "TDefClr", "select * from TDefClr");
        }
    }

    /// <summary>尺码与尺码组</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefSizePWS : HqService
    {
        [WebMethod]
        public DataSet GetAll_TDefSize()
        {
            return Query("TDefSizeData", "TDefSize", "select * from TDefSize");
        }

        [WebMethod]
        public DataSet GetSize_TDefSizeRel()
        {
            // Ordered by size group, then MatrixCol, so each group's sizes come in column order.
            return Query("TDefSizeData", "TDefSizeRel", "select a.FlowNo,a.SizeGId,a.Size,a.MatrixCol,a.RalTimes,b.SizeName,c.SizeGName from TDefSizeRel a inner join TDefSize b on a.Size=b.Size and a.SizeGId=b.SizeGId inner join TDefSizeGroup c on a.SizeGId=c.SizeGId order by a.SizeGId,a.MatrixCol");
        }
    }

    /// <summary>自定义属性</summary>
    [WebService(Namespace = HqNs.Default)]
    public class TDefAttribPWS : HqService
    {
        [WebMethod]
        public DataSet GetDataByFreeCode_Def(int freecode)
        {
            return Query("TDefAttribData", "TDefAttribDef", "select * from TDefAttribDef where FreeCode=@FreeCode", "@FreeCode", freecode);
        }
    }
}
