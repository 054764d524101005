using System;
using System.Data;

namespace pos.ServerDataModel.QueryData
{
	/// <summary>
	///    表示某一存储过程返回结果的强类型 DataSet。
	/// </summary>
    public class BussinessBillQueryData : DataSet
    {
        #region 构造函数
		/// <summary>
		///    初始化一个新的 BussinessBillQueryData 对象。
		/// </summary>
        public BussinessBillQueryData()
        {
            this.DataSetName = "BussinessBillQueryData";

            DataTable table = new DataTable(mTableBussinessBill);
            // Types are looked up by name; a misspelled name makes GetType return null and Add
            // then creates a string column without any error.
            table.Columns.Add(m_Sku       ,System.Type.GetType("System.String"));
            table.Columns.Add(m_PName     ,System.Type.GetType("System.String"));
            table.Columns.Add(m_Price     ,System.Type.GetType("System.Double"));
            table.Columns.Add(m_FPrice    ,System.Type.GetType("System.Double"));
            // DisRate and FAmount are double, so summing many lines can carry binary rounding
            // differences.
            table.Columns.Add(m_DisRate   ,System.Type.GetType("System.Double"));
            table.Columns.Add(m_Qty       ,System.Type.GetType("System.Int32"));
            table.Columns.Add(m_FAmount   ,System.Type.GetType("System.Double"));
            // Only one table is added, so Tables[0] and Tables[mTableBussinessBill] refer to the
            // same table.
            this.Tables.Add(table);
        }
		#endregion

        #region 数据表元素定义
		/// <summary>
		///    获取 BussinessBill 表的名称。
		/// </summary>
        public const string mTableBussinessBill = "TableBussinessBill";
		/// <summary>
		///    获取 Sku 列的名称。
		/// </summary>
        public const string m_Sku = "Sku";
		/// <summary>
		///    获取 PName 列的名称。
		/// </summary>
        public const string m_PName = "PName";
		/// <summary>
		///    获取 Price 列的名称。
		/// </summary>
        public const string m_Price = "Price";
		/// <summary>
		///    获取 FPrice 列的名称。
		/// </summary>
        public const string m_FPrice = "FPrice";
		/// <summary>
		///    获取 Qty 列的名称。
		/// </summary>
        public const string m_Qty = "Qty";
		/// <summary>
		///    获取 FAmount 列的名称。
		/// </summary>
        public const string m_FAmount = "FAmount";
		/// <summary>
		///    获取 DisRate 列的名称。
		/// </summary>
        public const string m_DisRate = "DisRate";
		#endregion
	}
}
