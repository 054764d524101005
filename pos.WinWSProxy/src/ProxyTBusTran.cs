/*
 * Gives transfer-bill queries their own entry point. The constructor addresses
 * OnLineSOS/TBusTranPWS.asmx and attaches a ZipPolicyClient, and GetDataBySQL passes SQL text
 * through unchanged.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 调拨单 (OnLineSOS/TBusTranPWS.asmx)
    /// </summary>
    public class ProxyTBusTran : _WSProxyBase
    {
        private pos.WinWSProxy.TBusTranWS.TBusTranPWSWse obj = new pos.WinWSProxy.TBusTranWS.TBusTranPWSWse();

        public ProxyTBusTran()
        {
            obj.Url = _ServerPath + "OnLineSOS/TBusTranPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataBySQL(string sqltext)
        {
            // The method is spelled GetDataBySQL here, unlike GetDataBySql in ProxyTBusSale.
            return obj.GetDataBySQL(sqltext);
        }
    }
}
