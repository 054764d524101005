/*
 * Wraps the generated stock client. The constructor points it at TAccStockPWS.asmx under
 * _ServerPath and attaches a ZipPolicyClient, and each method then forwards one store code and
 * returns the server's result.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 库存 (TAccStockPWS.asmx)
    /// </summary>
    public class ProxyTAccStock : _WSProxyBase
    {
        private pos.WinWSProxy.TAccStockWS.TAccStockPWSWse obj = new pos.WinWSProxy.TAccStockWS.TAccStockPWSWse();

        public ProxyTAccStock()
        {
            obj.Url = _ServerPath + "TAccStockPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet GetDataByStore(string store)
        {
            // The generated client declares this result as TAccStockData, so this line compiles
            // only while that type converts to DataSet.
            return obj.GetDataByStore(store);
        }

        public DataSet GetDataOnlyQtyByStore(string store)
        {
            return obj.GetDataOnlyQtyByStore(store);
        }
    }
}
