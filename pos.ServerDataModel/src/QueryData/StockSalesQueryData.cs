using System;
using System.Data;

namespace pos.ServerDataModel.QueryData
{
	/// <summary>
	///    表示某一存储过程返回结果的强类型 DataSet。
	/// </summary>
    public class StockSalesQueryData : DataSet
    {
        #region 构造函数
		/// <summary>
		///    初始化一个新的 StockSalesQueryData 对象。
		/// </summary>
        public StockSalesQueryData()
        {
            this.DataSetName = "StockSalesQueryData";

            // The table name comes from mStockSalesQuery, whose value is "TableStockSales", not
            // the constant's own name.
            DataTable table = new DataTable(mStockSalesQuery);
            // Column order here fixes positional indexes: Style is 0, StyleName 1, MQty 2, MAmount
            // 3, DQty 4, DAmount 5.
            table.Columns.Add(m_Style          ,System.Type.GetType("System.String"));
            table.Columns.Add(m_StyleName      ,System.Type.GetType("System.String"));
            // Quantities are Int32 and amounts double; each M column pairs with a D column of the
            // same type.
            table.Columns.Add(m_MQty           ,System.Type.GetType("System.Int32"));
            table.Columns.Add(m_MAmount        ,System.Type.GetType("System.Double"));
            table.Columns.Add(m_DQty           ,System.Type.GetType("System.Int32"));
            table.Columns.Add(m_DAmount        ,System.Type.GetType("System.Double"));
            this.Tables.Add(table);
        }
		#endregion

        #region 数据表元素定义
		/// <summary>
		///    获取 Style 列的名称。
		/// </summary>
        public const string m_Style    = "Style";
		/// <summary>
		///    获取 StyleName 列的名称。
		/// </summary>
        public const string m_StyleName= "StyleName";
		/// <summary>
		///    获取 MQty 列的名称。
		/// </summary>
        public const string m_MQty     = "MQty";
		/// <summary>
		///    获取 MAmount 列的名称。
		/// </summary>
        public const string m_MAmount  = "MAmount";
		/// <summary>
		///    获取 DQty 列的名称。
		/// </summary>
        public const string m_DQty     = "DQty";
		/// <summary>
		///    获取 DAmount 列的名称。
		/// </summary>
        public const string m_DAmount  = "DAmount";
		/// <summary>
		///    获取 StockSalesQuery 表的名称。
		/// </summary>
        public const string mStockSalesQuery  = "TableStockSales";
		#endregion
	}
}
