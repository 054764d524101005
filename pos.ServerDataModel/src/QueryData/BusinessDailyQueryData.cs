/*
 * Builds an empty in-memory data set holding one table whose name and seven column names are
 * public string constants. The constructor creates the table, adds each typed column through one
 * reused DataColumn variable, and attaches the table to the data set last, so a new instance can
 * take rows at once with no further setup. Callers index Tables and row cells by these constants,
 * so changing a constant's value renames the column for every caller that uses it.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

namespace pos.ServerDataModel.QueryData
{
	/// <summary>
	///		Represents a strongly typed in-memory cache of data.
	/// </summary>
    public class BusinessDailyQueryData : System.Data.DataSet
    {		
		
		#region 变量
		#region 表：BusinessDaily的列变量
		public const string mTableBusinessDaily = "TableBusinessDaily";

		public const string m_Style = "Style";

		public const string m_StyleName = "StyleName";

		public const string m_Clr = "Clr";

		public const string m_Size = "Size";

		public const string m_QtyIn = "QtyIn";

		public const string m_RetailQty = "RetailQty";

		public const string m_Qty = "Qty";
		#endregion
		#endregion
		#region 构造函数

		public BusinessDailyQueryData()
		{
			// DataSetName also becomes the root element name when the set is written to or read
			// from XML.
			this.DataSetName = "BusinessDailyQueryData";
 
			#region 初始化表格BusinessDaily的列

			DataTable table_BusinessDaily;
			DataColumn column_BusinessDaily;

			// The table is filled with columns before the Tables.Add at the end; adding a column
			// whose name is already in the table would throw DuplicateNameException.
			table_BusinessDaily = new DataTable(mTableBusinessDaily);
			
			#region TBusinessDaily
			// Style
			column_BusinessDaily = new DataColumn();
			// Type.GetType with the full type name gives the same type as typeof(string). The type
			// and the name are set before the column is added, because a column's DataType cannot
			// be changed once it holds data.
			column_BusinessDaily.DataType = System.Type.GetType("System.String");
			column_BusinessDaily.ColumnName = m_Style;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);
			// StyleName
			column_BusinessDaily = new DataColumn();
			column_BusinessDaily.DataType = System.Type.GetType("System.String");
			column_BusinessDaily.ColumnName = m_StyleName;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);
			// Clr
			column_BusinessDaily = new DataColumn();
			column_BusinessDaily.DataType = System.Type.GetType("System.String");
			column_BusinessDaily.ColumnName = m_Clr;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);
			// Size
			column_BusinessDaily = new DataColumn();
			column_BusinessDaily.DataType = System.Type.GetType("System.String");
			column_BusinessDaily.ColumnName = m_Size;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);
			// QtyIn
			column_BusinessDaily = new DataColumn();
			// QtyIn and RetailQty are 32-bit, while Qty at ordinal 6 is 64-bit. A value of
			// 3,000,000,000 fits in Qty, but assigning it to QtyIn fails because it exceeds
			// Int32.MaxValue, 2,147,483,647.
			column_BusinessDaily.DataType = System.Type.GetType("System.Int32");
			column_BusinessDaily.ColumnName = m_QtyIn;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);
			// RetailQty
			column_BusinessDaily = new DataColumn();
			column_BusinessDaily.DataType = System.Type.GetType("System.Int32");
			column_BusinessDaily.ColumnName = m_RetailQty;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);
			// Qty
			column_BusinessDaily = new DataColumn();
			column_BusinessDaily.DataType = System.Type.GetType("System.Int64");
			column_BusinessDaily.ColumnName = m_Qty;
			table_BusinessDaily.Columns.Add(column_BusinessDaily);

			this.Tables.Add(table_BusinessDaily);
			#endregion
			#endregion
		}
		#endregion 
	}
}
