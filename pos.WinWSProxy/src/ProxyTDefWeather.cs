/*
 * Returns the service's full data set through one generated client, whose URL is fixed under
 * _ServerPath and which has a ZipPolicyClient attached. The client keeps its default timeout
 * unless TimeOut is set.
 */
using System;

namespace pos.WinWSProxy
{
    public class ProxyTDefWeather:_WSProxyBase
    {
        private pos.WinWSProxy.TDefWeatherWS.TDefWeatherPWSWse obj = new pos.WinWSProxy.TDefWeatherWS.TDefWeatherPWSWse();

        public ProxyTDefWeather()
        {
            obj.Url = _ServerPath + "OnLineSOS/TDefWeatherPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public System.Int32 TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public System.Data.DataSet GetDataAll()
        {
            return obj.GetDataAll();
        }
    }
}
