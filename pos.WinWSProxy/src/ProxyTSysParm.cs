/*
 * Reads system parameters from OnLineSOS/TSysParmPWS.asmx in three ways: all of them, the
 * incremental set, or a single value by parameter id. GetDataIncre takes no store argument, unlike
 * the incremental reads of the other proxies.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 系统参数 (OnLineSOS/TSysParmPWS.asmx)
    /// </summary>
    public class ProxyTSysParm : _WSProxyBase
    {
        private pos.WinWSProxy.TSysParmWS.TSysParmPWSWse obj = new pos.WinWSProxy.TSysParmWS.TSysParmPWSWse();

        public ProxyTSysParm()
        {
            obj.Url = _ServerPath + "OnLineSOS/TSysParmPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataAll()
        {
            return obj.GetDataAll();
        }

        public DataSet GetDataIncre()
        {
            return obj.GetDataIncre();
        }

        //按参数编号取参数值
        public string GetDataStringById(string parmid)
        {
            // The value arrives as a string whatever it holds, so any parsing happens at the call
            // site.
            return obj.GetDataStringById(parmid);
        }
    }
}
