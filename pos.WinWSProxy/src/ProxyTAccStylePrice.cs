/*
 * Reads fixed item-number price data as DataSets from TAccStylePricePWS.asmx at the root of the
 * shared server path. The constructor sets the URL and policy once, and every method forwards its
 * arguments unchanged with no empty-string check, so blank values reach the server.
 */
using System.Data;
using System.Web.Services.Protocols;
using Microsoft.Web.Services3.Design;
using pos.WinWSProxy.TAccStylePriceWS;

namespace pos.WinWSProxy
{
	/// <summary>
	/// ProxyTAccStylePrice 的摘要说明。
	/// </summary>
	public class ProxyTAccStylePrice: _WSProxyBase 
	{
		private TAccStylePricesPWSWse obj = new TAccStylePricesPWSWse();
		public ProxyTAccStylePrice()
		{
            obj.Url = _ServerPath + "TAccStylePricePWS.asmx";
            obj.SetPolicy(new ZipPolicyClient()); //设置压缩机制

		}

        /// <summary>
        /// The proxy timeout is in milliseconds and applies to every later call on this instance.
        /// </summary>
        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

		//得到最新的固定货号信息
		public DataSet GetDataAll()	
		{
			return obj.GetDataAll();
		}

		//得到增量更新数据
		public DataSet GetIncreDownData(string store)
		{
			// Only the remote operation decides which rows count as incremental.
			return obj.GetIncreDownData(store);
		}
		
		//得到某一门店的固定货号信息
		public DataSet GetDataByStore(string store)	
		{
			return obj.GetDataByStore(store);
		}

		//得到某一款式、买手的固定货号信息
		public DataSet GetDataByStyleBuyer(string style,string buyerid)	
		{
			return obj.GetDataByStyleBuyer(style,buyerid);
		}

		//得到特定货号(精确)，门店的固定货号信息
		public DataSet GetDataBySku(string sku, string store)	
		{
			return obj.GetDataBySku(sku,store);
		}

		//得到特定条码(精确)，门店的固定货号信息
		public DataSet GetDataBySerial(string serial, string store)	
		{	
			return obj.GetDataBySerial(serial,store);
		}
	}
}
