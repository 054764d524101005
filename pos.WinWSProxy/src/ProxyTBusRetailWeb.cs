/*
 * Sends retail data as a string to TBusRetailWebWS.asmx and returns the server's string reply
 * unchanged. No TimeOut property is exposed, so calls use the proxy's default timeout.
 */
using pos.WinWSProxy.TBusRetailWebWS;
using Microsoft.Web.Services3.Design;

namespace pos.WinWSProxy
{
	/// <summary>
	/// ProxyTBusRetailWeb 的摘要说明。
	/// </summary>
	public class ProxyTBusRetailWeb:_WSProxyBase
	{
		private TBusRetailWebWSWse obj = new TBusRetailWebWSWse();
		public ProxyTBusRetailWeb()
		{
            obj.Url = _ServerPath + "TBusRetailWebWS.asmx";
            obj.SetPolicy(new ZipPolicyClient()); //设置压缩机制
		}

		public string SaveRetailData(string inputdata,string user, string pwd)
		{	
			return obj.SaveRetailData(inputdata,user,pwd);
		}

        /// <summary>
        /// Takes the same arguments as SaveRetailData but sends them to the remote Zip operation
        /// instead.
        /// </summary>
        public string SaveRetailDataZip(string inputdata, string user, string pwd)
        {
            return obj.SaveRetailDataZip(inputdata, user, pwd);
        }
	}
}
