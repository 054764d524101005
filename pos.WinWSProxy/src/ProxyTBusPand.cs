/*
 * Forwards calls for a bill-based service to one generated client. The calls cover fetching bills
 * and their detail rows, saving, the bill lifecycle steps (check, uncheck, charge, copy, abolish)
 * and server-side processing. The constructor fixes the client's URL under _ServerPath, applies
 * WSConstants.ProxyTimeout and attaches a ZipPolicyClient, so every call shares those settings
 * unless TimeOut is changed later. Most methods return the service's result unchanged. Several
 * methods that take a bill or master id reject an empty id locally by returning false, and
 * GetSumBillData also returns zeroed counts, all without a network call.
 */
using System;

namespace pos.WinWSProxy
{
    public class ProxyTBusPand:_WSProxyBase
    {
        private pos.WinWSProxy.TBusPandWS.TBusPandPWSWse obj = new pos.WinWSProxy.TBusPandWS.TBusPandPWSWse();

        public ProxyTBusPand()
        {
            obj.Url = _ServerPath + "TBusPandPWS.asmx";
            // This is the only proxy here that sets a timeout in its constructor. The TimeOut
            // property below writes the same client property and can override it afterwards.
            obj.Timeout = WSConstants.ProxyTimeout;
            obj.SetPolicy(new ZipPolicyClient());
        }

        public System.Int32 TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public System.Data.DataSet GetAllData(System.String store)
        {
            return obj.GetAllData(store);
        }
        public System.Data.DataSet GetDataBySQL(System.String sql)
        {
            return obj.GetDataBySQL(sql);
        }
        public System.Data.DataSet GetDtData(System.String masterid, System.String store)
        {
            return obj.GetDtData(masterid, store);
        }

        /// <summary>
        /// Both DataSets are sent to the service in a single request, and the Boolean is returned
        /// exactly as the service reports it.
        /// </summary>
        public System.Boolean SaveData(System.Data.DataSet maindata, System.Data.DataSet dtdata)
        {
            return obj.SaveData(maindata, dtdata);
        }

        public System.Data.DataSet GetPandDataAll()
        {
            return obj.GetPandDataAll();
        }

        public System.String GetNewMasterId(System.String store)
        {
            return obj.GetNewMasterId(store);
        }

        public System.Data.DataSet GetDataByStore(System.String store)
        {
            return obj.GetDataByStore(store);
        }

        public System.Data.DataSet GetDataByStoreDateBE(System.String store, System.String datebeg, System.String dateend)
        {
            return obj.GetDataByStoreDateBE(store, datebeg, dateend);
        }

        public System.Data.DataSet GetDataByBillId(System.String billid)
        {
            return obj.GetDataByBillId(billid);
        }

        public System.Data.DataSet GetTranDtDataAll()
        {
            return obj.GetTranDtDataAll();
        }

        public System.Data.DataSet GetDataDtByBillId(System.String billid)
        {
            return obj.GetDataDtByBillId(billid);
        }

        /// <summary>
        /// ChargeBill, CopyBill, AbolishBill, CheckBill, UncheckBill and CheckAndChargerBill do no
        /// local checks, so an empty masterid still reaches the service.
        /// </summary>
        public System.Boolean ChargeBill(System.String masterid, System.String charger)
        {
            return obj.ChargeBill(masterid, charger);
        }

        public System.Boolean CopyBill(System.String radix, System.String masterid, System.String opr)
        {
            return obj.CopyBill(radix, masterid, opr);
        }

        public System.Boolean AbolishBill(System.String masterid)
        {
            return obj.AbolishBill(masterid);
        }

        public System.Boolean CheckBill(System.String masterid, System.String checker)
        {
            return obj.CheckBill(masterid, checker);
        }

        public System.Boolean UncheckBill(System.String masterid)
        {
            return obj.UncheckBill(masterid);
        }

        public System.Data.DataSet GetDataDtForMargin(System.String masterid)
        {
            return obj.GetDataDtForMargin(masterid);
        }

        public System.Boolean CheckAndChargerBill(System.String masterid, System.String checkcharger)
        {
            return obj.CheckAndChargerBill(masterid, checkcharger);
        }

        public System.Boolean ExecutePImpPandOL(System.String masterid)
        {
            // An empty masterid returns false without contacting the service. A false result can
            // therefore mean either a local rejection or a failure reported by the service.
            if (masterid.Length == 0) { return false; }
            return obj.ExecutePImpPandOL(masterid);
        }

        /// <summary>
        /// 按模型完成将传入DataSet的数据插入单据
        /// </summary>
        /// <param name="maindata">模型表TBusPand_Model内容</param>
        public System.Boolean InsertNewBill(System.Data.DataSet maindata)
        {
            return obj.InsertNewBill(maindata);
        }

        /// <summary>
        /// 按模型完成数据更新
        /// </summary>
        /// <param name="maindata">模型表TBusPand_Model内容</param>
        public System.Boolean UpdateNewBill(System.Data.DataSet maindata)
        {
            return obj.UpdateNewBill(maindata);
        }

        /// <summary>
        /// 更新本次需要盘点数据
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="i">条件0为按柜组</param>
        public System.Boolean UpdateNewPandType(System.String billid, System.Int32 i)
        {
            // The same local guard applies: an empty billid returns false before the call. The
            // value of i is passed on without any range check.
            if (billid.Length == 0) { return false; }
            return obj.UpdateNewPandType(billid, i);
        }
        /// <summary>
        /// 只用于删除没有保存过的临时盘点明细数据
        /// </summary>
        /// <param name="billid">单号</param>
        public System.Boolean ServerDeleteDtData(System.String billid)
        {
            // An empty billid is rejected here, so nothing is sent to the service for it.
            if (billid.Length == 0) { return false; }
            return obj.ServerDeleteDtData(billid);
        }

        public System.Boolean ServerAnalyseData(System.String billid, System.String storeid, System.Int32 pandtype, System.String styles)
        {
            // Only billid and storeid are required. pandtype and styles pass through unchecked, so
            // an empty styles string still reaches the service.
            if (billid.Length == 0 || storeid.Length == 0) { return false; }
            return obj.ServerAnalyseData(billid, storeid, pandtype, styles);
        }

        /// <summary>
        /// 取得盘点单数量统计
        /// </summary>
        /// <param name="billid">单号</param>
        /// <param name="preqty">标签数量</param>
        /// <param name="docqty">实盘数量</param>
        /// <param name="qty">系统数量</param>
        /// <returns>True正常，False异常</returns>
        public System.Boolean GetSumBillData(System.String billid, out System.Int32 preqty, out System.Int32 docqty, out System.Int32 qty)
        {
            // C# requires the out values to be assigned before the early return, so all three are
            // zeroed first. With an empty billid the caller gets false and counts of 0, 0, 0;
            // otherwise the service call overwrites them.
            qty = docqty = preqty = 0;
            if (billid.Length == 0) { return false; }
            return obj.GetSumBillData(billid, out preqty, out docqty, out qty);
        }

        /// <summary>
        /// 刷新盘点单库存数据
        /// </summary>
        /// <param name="masterid">盘点单号</param>
        /// <param name="store">仓位编码</param>
        /// <returns>返回true成功、false失败</returns>
        public System.Boolean RefreshPandStock(System.String masterid, System.String store)
        {
            // Only masterid is checked; an empty store is still forwarded to the service.
            if (masterid.Length == 0) { return false; }
            return obj.RefreshPandStock(masterid, store);
        }
    }
}
