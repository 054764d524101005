/*
 * Builds a DataSet named TDefStoreMTargetData holding one table, TDefStoreMTarget, with a decimal
 * FlowNo, a Store code, a Month and a double Target, with no key that stops one store from having
 * two rows for the same month.
 */
using System.Data;
namespace pos.ServerDataModel
{   
	//**********************************************
	// 模块: TPosSales
	// 功能: 对TDefStoreMTarget表的操作类
	// 修改记录: 无
	//
	/// <summary>
	/// 定义TDefStoreMTarget到业务之间的映射
	/// </summary>
	public class TDefStoreMTargetData : DataSet
	{
		//表对象名
		public const string mTableStoreMTarget  = "TDefStoreMTarget";
		//列对象名
		public const string m_FlowNo="FlowNo";
		public const string m_Store="Store";
		public const string m_Month="Month";
		public const string m_Target="Target";

		public TDefStoreMTargetData()
		{
            //定义TDefStoreMTarget表	
			this.DataSetName = "TDefStoreMTargetData" ;
			DataTable md = new DataTable(mTableStoreMTarget);
			//定义列
			md.Columns.Add(m_FlowNo,typeof(decimal));	
			md.Columns.Add(m_Store,typeof(string));	
			// Month is a string column, so month values are compared as text.
			md.Columns.Add(m_Month,typeof(string));
			md.Columns.Add(m_Target,typeof(double));
			//加入到DataSet
			this.Tables.Add(md);
		}//构造函数结束
	}//类结束
}//名空间结束
