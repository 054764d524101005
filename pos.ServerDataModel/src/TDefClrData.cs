using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TCommon
	// 功能: 对TDefClr表的操作类
	// 修改记录: 无
	//
	/// <summary>
	/// DefClrData
	/// </summary>

	public class TDefClrData : DataSet
	{
		//表对象名
		public const string mTableTDefClr = "TDefClr";
		//列对象名
		public const string m_Clr = "Clr";
		public const string m_ClrName = "ClrName";
		public const string m_IsClose = "IsClose";

		public TDefClrData()
		{
			//TDefClr表
			this.DataSetName = "TDefClrData" ;
			DataTable md = new DataTable(mTableTDefClr);
			//定义列
			md.Columns.Add(m_Clr,typeof(String));
			md.Columns.Add(m_ClrName,typeof(String));
			md.Columns.Add(m_IsClose,typeof(System.Byte));
			//加入到DataSet
			this.Tables.Add(md);
		}
	}
}
