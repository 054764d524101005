/*
 * Builds a DataSet named TRptRptColData with a report table, TRptRpt, and a column table, TRptCol.
 * Both tables use a short ReportId, so column rows can be matched to their report by value; no
 * relation is defined. The column-table constants are declared after the constructor, which is
 * allowed because const members do not depend on declaration order.
 */
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TCommon
	// 功能: 对TRptRpt,TRptCol表的操作类
	// 修改记录: 无
	//
	/// <summary>
	/// TRptRpt
	/// </summary>
	public class TRptRptColData : DataSet
	{
		public const string mTableRptRpt = "TRptRpt";	
		public const string m_ReportId = "ReportId";	
		public const string m_PeportName= "PeportName";	
		public TRptRptColData()
		{
			this.DataSetName = "TRptRptColData" ;
			DataTable md = new DataTable(mTableRptRpt);
			md.Columns.Add(m_ReportId,typeof(short));
			md.Columns.Add(m_PeportName,typeof(string));
			this.Tables.Add(md);

			// mTableRptCol, m_ColName and m_ColTitle are used here before their declarations
			// further down the class, which compiles because they are constants.
			DataTable mdt = new DataTable(mTableRptCol);
			mdt.Columns.Add(m_ReportId,typeof(short));
			mdt.Columns.Add(m_ColName,typeof(string));
			mdt.Columns.Add(m_ColTitle,typeof(string));
			// PeportName is repeated in the column table, so a column row can carry its report's
			// name without a lookup in TRptRpt.
			mdt.Columns.Add(m_PeportName,typeof(string));
			this.Tables.Add(mdt);
		}		
		public const string mTableRptCol = "TRptCol";	
		public const string m_ColName = "ColName";	
		public const string m_ColTitle= "ColTitle";	
	}
}
