/*
 * Builds an in-memory DataSet named TAccVipData that holds one table, TAccVip, with sixteen typed
 * columns named by the public string constants above the constructor. Callers fill and read the
 * table through those constants rather than literal strings. Because the constants are const,
 * their values are copied into calling code at compile time, so a changed name takes effect in
 * other assemblies only after they are rebuilt. No primary key or constraint is set, so rows with
 * duplicate or null VipNo values are accepted.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TJieBuess
	// 功能: 对TAccVip表的操作类
	// 修改记录: 无
	//
	/// <summary>
	/// TAccVip 的摘要说明。
	/// </summary>
	public class TAccVipData: DataSet
	{
		//表对象名
		public const string mTableAccVip = "TAccVip";
		//列对象名
		public const string m_VipNo   = "VipNo";
		public const string m_EnterDate      = "EnterDate";
		public const string m_TAmount = "TAmount";
		public const string m_TAmountReal = "TAmountReal";
		public const string m_AverDis = "AverDis";
		public const string m_AverMAmount = "AverMAmount";
		public const string m_TTimes = "TTimes";
		public const string m_AmountTimes = "AmountTimes";
		public const string m_AverMTimes = "AverMTimes";
		public const string m_TQty = "TQty";
		public const string m_AverMQty = "AverMQty";
		public const string m_AmountQty = "AmountQty";		
		public const string m_LastDate       = "LastDate";
		public const string m_LastAmount  = "LastAmount";
		public const string m_ScoreAmount = "ScoreAmount";
		public const string m_VipTypeName   = "VipTypeName";
		
		/// <summary>
		/// Column order follows the order of the Add calls, which matters to any code that reads or
		/// fills rows by ItemArray position.
		/// </summary>
		public TAccVipData()
		{
			// TAccVip表
			this.DataSetName = "TAccVipData" ;
			DataTable md = new DataTable(mTableAccVip);
			//定义列
			md.Columns.Add(m_VipNo  ,typeof(string));
			md.Columns.Add(m_EnterDate     ,typeof(System.DateTime));
			md.Columns.Add(m_TAmount       ,typeof(double));
			md.Columns.Add(m_TAmountReal       ,typeof(double));
			md.Columns.Add(m_AverDis       ,typeof(double));
			md.Columns.Add(m_AverMAmount       ,typeof(double));
			// The numeric types are mixed: TTimes, AverMTimes, TQty and AverMQty are int, and the
			// other numeric columns are double, so values stored in the int columns must fit an
			// Int32.
			md.Columns.Add(m_TTimes       ,typeof(int));
			md.Columns.Add(m_AmountTimes       ,typeof(double));
			md.Columns.Add(m_AverMTimes       ,typeof(int));
			md.Columns.Add(m_TQty       ,typeof(int));
			md.Columns.Add(m_AverMQty       ,typeof(int));
			md.Columns.Add(m_AmountQty       ,typeof(double));
			md.Columns.Add(m_LastDate       ,typeof(System.DateTime));
			md.Columns.Add(m_LastAmount       ,typeof(double));
			md.Columns.Add(m_ScoreAmount       ,typeof(double));
			md.Columns.Add(m_VipTypeName       ,typeof(string));
			//加入到DataSet
			this.Tables.Add(md);
		}
  
	}
}
