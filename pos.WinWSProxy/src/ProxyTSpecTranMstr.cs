/*
 * Handles group-purchase transfer bills through TSpecTranMstrInPWS.asmx. It reads a bill's detail
 * rows by bill number, saves header and details together, and accepts a bill for a user,
 * forwarding each call unchanged and returning what the server sends.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 团购调拨单 (TSpecTranMstrInPWS.asmx)
    /// </summary>
    public class ProxyTSpecTranMstr : _WSProxyBase
    {
        private pos.WinWSProxy.TSpecTranMstrInWS.TSpecTranMstrInPWSWse obj = new pos.WinWSProxy.TSpecTranMstrInWS.TSpecTranMstrInPWSWse();

        public ProxyTSpecTranMstr()
        {
            obj.Url = _ServerPath + "TSpecTranMstrInPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataDtByBillId_TSpecTranDet(string billno)
        {
            return obj.GetDataDtByBillId_TSpecTranDet(billno);
        }

        public bool SaveData_TSpecTranMstrAndDet(DataSet data)
        {
            // Header and details travel in one DataSet here, whereas ProxyTBusBox.SaveData takes
            // them separately.
            return obj.SaveData_TSpecTranMstrAndDet(data);
        }

        public bool AcceptBill(string billno, string userid)
        {
            return obj.AcceptBill(billno, userid);
        }
    }
}
