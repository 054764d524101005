/*
 * Manages a store's transfer bookkeeping on TSysTransPWS.asmx. It checks whether the last transfer
 * succeeded, moves the min and max row markers, records transfer state and date, and flags setup.
 * Every call is keyed by store code and most return the server's bool. This class keeps no state,
 * so the order of the marker updates is left entirely to the caller.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 门店传输时间戳及安装状态 (TSysTransPWS.asmx)
    /// </summary>
    public class ProxyTSysTrans : _WSProxyBase
    {
        private pos.WinWSProxy.TSysTransWS.TSysTransPWSWse obj = new pos.WinWSProxy.TSysTransWS.TSysTransPWSWse();

        public ProxyTSysTrans()
        {
            obj.Url = _ServerPath + "TSysTransPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public bool IsLastTransSuccess(string store)
        {
            return obj.IsLastTransSuccess(store);
        }

        public bool UpdateMinRowFromMaxRow(string store)
        {
            return obj.UpdateMinRowFromMaxRow(store);
        }

        public bool UpdateMaxRowFromCurrentRow(string store)
        {
            return obj.UpdateMaxRowFromCurrentRow(store);
        }

        public bool UpdateTranStateAndDate(int transstate, string lastdate, string store)
        {
            // lastdate is passed as a string, so its format is whatever the server expects, and
            // nothing here converts or checks it.
            return obj.UpdateTranStateAndDate(transstate, lastdate, store);
        }

        public bool UpdateMinMaxFromCurrentRow(string store)
        {
            return obj.UpdateMinMaxFromCurrentRow(store);
        }

        public DataSet GetDataByStore(string store)
        {
            return obj.GetDataByStore(store);
        }

        public bool UpdateSetupState(bool issetup, string store)
        {
            return obj.UpdateSetupState(issetup, store);
        }
    }
}
