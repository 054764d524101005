/*
 * Builds a DataSet named TSysTransData holding one table, TSysTrans, keyed by nothing but shaped
 * for one row per Store. The MinRow, MaxRow and CurrentRow columns hold byte arrays, the LastDate
 * and LastUp columns hold times, and the remaining state fields are byte columns. Callers set and
 * read all of them through the constants.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TCommon
	// 功能: 对TSysTrans表的操作类
	// 修改记录: 无
	//
	/// <summary>
	///  定义TSysTrans到业务之间的映射
	/// </summary>
	public class TSysTransData : DataSet
	{

		//表对象名
		public const string mTableSysTrans  = "TSysTrans";

		//列对象名
		public const string m_Store  = "Store";
		public const string m_MinRow  = "MinRow";
		public const string m_MaxRow  = "MaxRow";
		public const string m_CurrentRow  = "CurrentRow";
		public const string m_LastDate  = "LastDate";
		public const string m_TransState  = "TransState";
		public const string m_IsSetup  = "IsSetup";
		public const string m_LastUp  = "LastUp";
		public const string m_StyleCondition  = "StyleCondition";
		public const string m_SkuCondition  = "SkuCondition";
		public const string m_SkuState  = "SkuState";
		public const string m_StyleState  = "StyleState";
		public const string m_PriceState  = "PriceState";
		public const string m_VipState  = "VipState";

		public TSysTransData()
		{
			//TSysTrans表	
			this.DataSetName = "TSysTransData" ;
			DataTable md = new DataTable(mTableSysTrans);
			//定义列
			md.Columns.Add(m_Store,typeof(string));	
			// MinRow, MaxRow and CurrentRow are byte[], so comparing or ordering them needs an
			// element-by-element comparison, not ==.
			md.Columns.Add(m_MinRow,typeof(byte[]));	
			md.Columns.Add(m_MaxRow,typeof(byte[]));	
			md.Columns.Add(m_CurrentRow,typeof(byte[]));	
			// LastDate and LastUp are both DateTime and may be DBNull in new rows, because columns
			// accept nulls by default.
			md.Columns.Add(m_LastDate,typeof(DateTime));	
			// TransState, IsSetup and the four State columns below are byte values, read as
			// numbers rather than as bool.
			md.Columns.Add(m_TransState,typeof(byte));
			md.Columns.Add(m_IsSetup,typeof(byte));
			md.Columns.Add(m_LastUp,typeof(DateTime));
			// StyleCondition and SkuCondition are free string columns; the DataSet does not parse
			// or check their content.
			md.Columns.Add(m_StyleCondition,typeof(string));
			md.Columns.Add(m_SkuCondition,typeof(string));
			md.Columns.Add(m_SkuState,typeof(byte));
			md.Columns.Add(m_StyleState,typeof(byte));
			md.Columns.Add(m_PriceState,typeof(byte));
			md.Columns.Add(m_VipState,typeof(byte));
			//加入到DataSet
			this.Tables.Add(md);
	}
	//构造函数结束
	}//类结束
}//名空间结束
