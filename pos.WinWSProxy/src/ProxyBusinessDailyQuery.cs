/*
 * Holds one SOAP client for the daily business query service, points it at a path under the
 * inherited _ServerPath, and forwards its single query unchanged.
 */
using System.Data;

namespace pos.WinWSProxy
{
    public class ProxyBusinessDailyQuery : _WSProxyBase
    {

        private BusinessDailyQueryWS.BusinessDailyQueryPWSWse obj = new BusinessDailyQueryWS.BusinessDailyQueryPWSWse();

        public ProxyBusinessDailyQuery()
        {
            // The endpoint and the ZipPolicyClient policy are set before any call can be made.
            obj.Url = _ServerPath + "QueryData/BusinessDailyQueryPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut { get { return obj.Timeout; } set { obj.Timeout = value; } }


        /// <summary>
        /// Passes date and store through as strings and returns the service's DataSet directly.
        /// </summary>
        public DataSet GetDataByPos008(string date, string store)
        {
            return obj.GetDataByPos008(date, store);
        }
    }
}
