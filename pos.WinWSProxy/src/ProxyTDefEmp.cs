/*
 * Passes each call straight to a per-instance SOAP client for the TDefEmpPWS service and returns
 * the DataSet it gets back.
 */
using System.Data;

namespace pos.WinWSProxy
{
	public class ProxyTDefEmp : _WSProxyBase
	{

        private TDefEmpWS.TDefEmpPWSWse obj = new TDefEmpWS.TDefEmpPWSWse();

        public ProxyTDefEmp()
        {
            // Unlike the other proxies, this service path sits directly under _ServerPath with no
            // subfolder.
            obj.Url = _ServerPath + "TDefEmpPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        /// <summary>
        /// Same pass-through timeout as the other proxies.
        /// </summary>
        public int TimeOut { get { return obj.Timeout; } set { obj.Timeout = value; } }




        public DataSet GetData_All()
        {
            return obj.GetData_All();
        }

        public DataSet GetDataByBuyer(string buyerid)
        {
            return obj.GetDataByBuyer(buyerid);
        }

        public DataSet GetSalesByBuyer(string buyerid)
        {
            return obj.GetSalesByBuyer(buyerid);
        }


        /// <summary>
        /// Forwards the store code unchanged; the service decides which rows count as incremental.
        /// </summary>
        public DataSet GetDataIncre(string store)
        {
            return obj.GetDataIncre(store);
        }


        public DataSet GetDataAllSales()
        {
            return obj.GetDataAllSales();
        }


        public DataSet GetDataAllSalesByStore(string store)
        {
            return obj.GetDataAllSalesByStore(store);
        }
    }
}
