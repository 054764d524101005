/*
 * Reads store and warehouse master data from TDefStorePWS.asmx in three scopes: every row, one
 * store by id, or the incremental rows for a store. The constructor sets the URL and
 * ZipPolicyClient once, and each method is a single blocking call whose failures propagate as
 * exceptions.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 店仓资料 (TDefStorePWS.asmx)
    /// </summary>
    public class ProxyTDefStore : _WSProxyBase
    {
        private pos.WinWSProxy.TDefStoreWS.TDefStorePWSWse obj = new pos.WinWSProxy.TDefStoreWS.TDefStorePWSWse();

        public ProxyTDefStore()
        {
            obj.Url = _ServerPath + "TDefStorePWS.asmx";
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

        public DataSet GetDataOne(string storeid)
        {
            return obj.GetDataOne(storeid);
        }

        public DataSet GetDataIncre(string store)
        {
            return obj.GetDataIncre(store);
        }
    }
}
