/*
 * Builds a DataSet named ZRptData holding one report table, StoreDetail, with grouping columns for
 * area, buyer and store followed by quantity, amount and cost columns for each SKU. Amounts and
 * prices are decimal and quantities are int. The table defines no expressions, so every total and
 * figure must be computed and written by the caller.
 */
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TCommon
	// 功能: 对StoreDetail表的操作类
	// 修改记录: 2003-08-27 增加门店名
	//
	/// <summary>
	/// StoreDetail
	/// </summary>
	public class ZRptData : DataSet
	{
		//表对象名
		public const string mTableStoreDetail = "StoreDetail";
		//列对象名
		public const string m_Area = "Area";
		public const string m_AreaName = "AreaName";
		public const string m_BuyerId = "BuyerId";
		public const string m_BuyerName = "BuyerName";
		public const string m_Store = "Store";
		public const string m_StoreName = "StoreName";

		/// <summary>
		/// Sku and SerialNo identify the item for each row, and DPrice and Fob are its decimal
		/// prices.
		/// </summary>
		public const string m_Sku = "Sku";
		public const string m_SerialNo = "SerialNo";
		public const string m_DPrice = "DPrice";
		public const string m_Fob = "Fob";	
		public const string m_Qty = "Qty";
		public const string m_Amount = "Amount";
		public const string m_Cost = "Cost";	

		/// <summary>
		/// The Out group has quantity, amount and cost columns.
		/// </summary>
		public const string m_QtyOut = "QtyOut";
		public const string m_AmountOut = "AmountOut";
		public const string m_CostOut = "CostOut";	

		/// <summary>
		/// The In group has only quantity and cost columns, with no amount column.
		/// </summary>
		public const string m_QtyIn = "QtyIn";
		public const string m_CostIn = "CostIn";	

		/// <summary>
		/// The Pre group has quantity, amount and cost again, matching the Out group's shape.
		/// </summary>
		public const string m_PreQty = "PreQty";
		public const string m_PreAmount = "PreAmount";
		public const string m_PreCost = "PreCost";	
		public ZRptData()
		{
			//StoreDetail表
			this.DataSetName = "ZRptData" ;
			DataTable md = new DataTable(mTableStoreDetail);
			//定义列
			md.Columns.Add(m_Area,typeof(string));	
			md.Columns.Add(m_AreaName,typeof(string));	
			md.Columns.Add(m_BuyerId,typeof(string));	
			md.Columns.Add(m_BuyerName,typeof(string));	
			md.Columns.Add(m_Store,typeof(string));	
			md.Columns.Add(m_StoreName,typeof(string));	

			md.Columns.Add(m_Sku,typeof(string));	
			md.Columns.Add(m_SerialNo,typeof(string));	
			// Prices, amounts and costs use decimal, unlike the double columns in the other data
			// sets, so values copied from them need an explicit conversion.
			md.Columns.Add(m_DPrice,typeof(decimal));	
			md.Columns.Add(m_Fob,typeof(decimal));	
			md.Columns.Add(m_Qty,typeof(int));	
			md.Columns.Add(m_Amount,typeof(decimal));	
			md.Columns.Add(m_Cost,typeof(decimal));	

			md.Columns.Add(m_QtyOut,typeof(int));	
			md.Columns.Add(m_AmountOut,typeof(decimal));	
			md.Columns.Add(m_CostOut,typeof(decimal));	

			md.Columns.Add(m_QtyIn,typeof(int));	
			md.Columns.Add(m_CostIn,typeof(decimal));	

			md.Columns.Add(m_PreQty,typeof(int));	
			md.Columns.Add(m_PreAmount,typeof(decimal));	
			md.Columns.Add(m_PreCost,typeof(decimal));	
			//加入到DataSet
			this.Tables.Add(md);
		}
	}
}
