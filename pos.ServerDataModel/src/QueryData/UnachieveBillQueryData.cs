/*
 * Builds a data set with one nine-column table in which each row carries a bill type, a master id,
 * a bill date, an employee name, a remark and four text columns. Every column is a string except
 * BillDate, which is DateTime, so the four status columns hold display text rather than numeric
 * flags. The constructor creates the table, adds the columns in the order the constants are
 * declared, and attaches the table last, so nothing else is needed before rows are added.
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
    public class UnachieveBillQueryData : System.Data.DataSet
    {		
		
		#region 变量
		#region 表：UnachieveBillQuery的列变量
		/// <summary>
		/// The constructor and callers share these names. Changing a value renames the column for
		/// every user of the constant, but any literal string elsewhere would then no longer match.
		/// </summary>
		public const string mTableUnachieveBillQuery = "UnachieveBillQuery";
		public const string m_BillType ="BillType";
		public const string m_MasterId = "MasterId";
		public const string m_BillDate = "BillDate";
		public const string m_EmpName = "EmpName";
		public const string m_Remark = "Remark";
		public const string m_CheckedText = "CheckedText";
		public const string m_AcceptedText = "AcceptedText";
		public const string m_ChargedText = "ChargedText";
		public const string m_AbolishedText = "AbolishedText";
		#endregion
		#endregion
		#region 构造函数

		public UnachieveBillQueryData()
		{
			this.DataSetName = "UnachieveBillQueryData";
 
			#region 初始化表格UnachieveBillQuery的列

			DataTable table_UnachieveBillQuery;
			DataColumn column_UnachieveBillQuery;

			// Columns are added in the order below, giving ordinals from BillType 0 to
			// AbolishedText 8. An object array passed to Rows.Add must follow that order.
			table_UnachieveBillQuery = new DataTable(mTableUnachieveBillQuery);
			
			#region TUnachieveBillQuery
			// BillType
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_BillType;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// MasterId
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_MasterId;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// BillDate
			column_UnachieveBillQuery = new DataColumn();
			// This is the only DateTime column. Assigning a value that cannot be converted to
			// DateTime makes the assignment throw. An unset cell holds DBNull.Value rather than a
			// default date, because AllowDBNull keeps its default of true.
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.DateTime");
			column_UnachieveBillQuery.ColumnName = m_BillDate;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// EmpName
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_EmpName;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// Remark
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_Remark;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// CheckedText
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_CheckedText;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// AcceptedText
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_AcceptedText;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// ChargedText
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_ChargedText;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			// AbolishedText
			column_UnachieveBillQuery = new DataColumn();
			column_UnachieveBillQuery.DataType = System.Type.GetType("System.String");
			column_UnachieveBillQuery.ColumnName = m_AbolishedText;
			table_UnachieveBillQuery.Columns.Add(column_UnachieveBillQuery);
			this.Tables.Add(table_UnachieveBillQuery);
			#endregion
			#endregion
		}
		#endregion 
	}
}
