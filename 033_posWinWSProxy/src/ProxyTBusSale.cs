using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 配货单 (OnLineSOS/TBusSalePWS.asmx)
    /// </summary>
    public class ProxyTBusSale : _WSProxyBase
    {
        private pos.WinWSProxy.TBusSaleWS.TBusSalePWSWse obj = new pos.WinWSProxy.TBusSaleWS.TBusSalePWSWse();

        public ProxyTBusSale()
        {
            obj.Url = _ServerPath + "OnLineSOS/TBusSalePWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataBySql(string sqltext)
        {
            return obj.GetDataBySql(sqltext);
        }

        public DataSet GetDataDtByBillId(string billid)
        {
            return obj.GetDataDtByBillId(billid);
        }
    }
}
