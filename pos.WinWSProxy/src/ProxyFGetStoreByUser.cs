/*
 * Fetches, as DataSets, the stores a user can reach through a remote web service. The constructor
 * points the proxy at Functions/FGetStoreByUserPWS.asmx under the shared server path before any
 * call, and each query checks its arguments and then forwards them.
 */
using System.Data;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Design;
using pos.WinWSProxy.FGetStoreByUserWS;

namespace pos.WinWSProxy
{
	/// <summary>
	/// ProxyFGetStoreByUser 的摘要说明。
	/// </summary>
	public class ProxyFGetStoreByUser:_WSProxyBase 
	{
		private FGetStoreByUserPWSWse obj = new FGetStoreByUserPWSWse();
		public ProxyFGetStoreByUser()
		{
            obj.Url = _ServerPath + "Functions/FGetStoreByUserPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient()); //设置压缩机制
		}

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

		//用户分店
		public DataSet GetDataAll(string userid)
		{	
			// An empty id returns null without any server call, while a null id throws on Length.
			if(userid.Length == 0)
				return null;
			return obj.GetDataAll(userid);
		}

		//查询Post用户，返回所有门店，其余的返回自已所能查到的门店
		public DataSet GetDataAllPos(string userid)
		{
			if(userid.Length == 0)
				return null;
			return obj.GetDataAll2(userid);
		}

		public DataSet GetDataByStore(string userid,string storeid)
		{
			// If either id is empty, the method returns null.
			if(userid.Length == 0 || storeid.Length == 0)
				return null;
			return obj.GetDataByStore(userid,storeid);
		}
	}
}
