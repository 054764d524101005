/*
 * Downloads the colour-code table as a DataSet from TDefClrPWS.asmx under the shared server path.
 * The constructor sets the URL and policy before the single query forwards to the remote
 * GetDataAll.
 */
using System.Data;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Design;
using pos.WinWSProxy.TDefClrWS;

namespace pos.WinWSProxy
{
	/// <summary>
	/// ProxyTDefClr 的摘要说明。
	/// </summary>
	public class ProxyTDefClr: _WSProxyBase 
	{
		private TDefClrPWSWse obj = new TDefClrPWSWse();
		public ProxyTDefClr()
		{
            obj.Url = _ServerPath + "TDefClrPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient()); //设置压缩机制
		}

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

		//获取颜色代码表
		public DataSet GetAll_TDefClr()
		{
			return obj.GetDataAll();
		}
	}
}
