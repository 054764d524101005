/*
 * Forwards packing-list calls to TBusBoxPWS.asmx through the one WSE client each instance owns,
 * which the constructor addresses and fits with a ZipPolicyClient before any call. Reads return
 * DataSets, and saves and the delete return the server's bool. SOAP or network failures reach the
 * caller as exceptions, because nothing here catches them.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 装箱单 (TBusBoxPWS.asmx)
    /// </summary>
    public class ProxyTBusBox : _WSProxyBase
    {
        private pos.WinWSProxy.TBusBoxWS.TBusBoxPWSWse obj = new pos.WinWSProxy.TBusBoxWS.TBusBoxPWSWse();

        public ProxyTBusBox()
        {
            obj.Url = _ServerPath + "TBusBoxPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataByMasterIdPrice(string masterid, string buyerid)
        {
            return obj.GetDataByMasterIdPrice(masterid, buyerid);
        }

        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            // Header rows and detail rows travel as two separate DataSets in a single call.
            return obj.SaveData(maindata, dtdata);
        }

        public bool SaveDataDt(DataSet dtdata)
        {
            return obj.SaveDataDt(dtdata);
        }

        public bool DeleteDataByMasterId(string masterid)
        {
            return obj.DeleteDataByMasterId(masterid);
        }
    }
}
