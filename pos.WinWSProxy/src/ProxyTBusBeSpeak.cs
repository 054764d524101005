/*
 * Passes every call straight to one SOAP client created per instance for the TBusBeSpeakPWS
 * service, with arguments and results unchanged. The constructor sets the endpoint and policy
 * first, and every method relies on that setup having run.
 */
using System.Data;

namespace pos.WinWSProxy
{
    public class ProxyTBusBeSpeak : _WSProxyBase
    {

        private TBusBeSpeakWS.TBusBeSpeakPWSWse obj = new TBusBeSpeakWS.TBusBeSpeakPWSWse();

        public ProxyTBusBeSpeak()
        {
            // The two parts are joined as plain text, so _ServerPath must end with a separator for
            // the address to be well formed.
            obj.Url = _ServerPath + "OnLineSOS/TBusBeSpeakPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        /// <summary>
        /// Reads and writes the client's own Timeout, so a change affects every later call on this
        /// instance.
        /// </summary>
        public int TimeOut { get { return obj.Timeout; } set { obj.Timeout = value; } }




        /// <summary>
        /// The SQL text goes to the service exactly as given.
        /// </summary>
        public DataSet GetDataBySQL(string sql)
        {
            return obj.GetDataBySQL(sql);
        }
        
        /// <summary>
        /// Both DataSets go in one call, and the service's boolean result is returned as is.
        /// </summary>
        public bool SaveData(DataSet maindata, DataSet dtdata)
        {
            return obj.SaveData(maindata, dtdata);
        }
        public DataSet GetBeSpeakDataAll()
        {
            return obj.GetBeSpeakDataAll();
        }
        public string GetNewMasterId(string store)
        {
            return obj.GetNewMasterId(store);
        }

        public DataSet GetDataByOrig(string store)
        {
            return obj.GetDataByOrig(store);
        }
        public DataSet GetDataByDestDateBE(string store, string datebeg, string dateend)
        {
            return obj.GetDataByDestDateBE(store, datebeg, dateend);
        }
        public DataSet GetDataByBillId(string billid)
        {
            return obj.GetDataByBillId(billid);
        }
        public bool AbolishBill(string masterid)
        {
            return obj.AbolishBill(masterid);
        }
        public DataSet GetTranDtDataAll()
        {
            return obj.GetTranDtDataAll();
        }
        public DataSet GetDataDtByBillId(string billid)
        {
            return obj.GetDataDtByBillId(billid);
        }



       
    }
}
