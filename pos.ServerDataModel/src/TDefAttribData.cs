/*
 * Builds a DataSet named TDefAttribData holding two tables: TDefAttribDef, which holds attribute
 * definitions, and TDefAttrib, which holds attribute values. The tables share the AttribDefId
 * column name and type, Int16, so each value row can carry the id of its definition. No
 * DataRelation is created, so that link exists only by matching values.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TCommon
	// 功能: 对定义TDefAttr表的操作类
	// 修改记录: 无
	/// <summary>
	/// TDefAttrib 的摘要说明。
	/// </summary>
	public class TDefAttribData : DataSet
	{
		#region 表对象名定义
		public const string mTableAttribDef = "TDefAttribDef";
		public const string m_AttribDefId = "AttribDefId";
		public const string m_AttribDefName = "AttribDefName";
		public const string m_Length = "Length";
		public const string m_FreeCode = "FreeCode";
		public const string m_Level = "Level";
		public const string m_RowVers = "RowVers";
		
		public const string mTableAttrib = "TDefAttrib";
		public const string m_FlowNo = "FlowNo";
		public const string m_AttribCode = "AttribCode";
		public const string m_AttribName = "AttribName";
		#endregion		

		public TDefAttribData()
		{
			//TDefAttribDef表
			this.DataSetName = "TDefAttribData" ;
			DataTable md = new DataTable(mTableAttribDef);
			//定义列
			md.Columns.Add(m_AttribDefId ,typeof(Int16));
			md.Columns.Add(m_AttribDefName ,typeof(string));
			md.Columns.Add(m_Length ,typeof(int));
			md.Columns.Add(m_FreeCode ,typeof(byte));
			md.Columns.Add(m_Level ,typeof(Int16));
			// RowVers is byte[] in both tables, so any comparison of versions has to compare array
			// contents, not references.
			md.Columns.Add(m_RowVers ,typeof(byte[]));
			//加入到DataSet
			this.Tables.Add(md);

			//TDefAttrib表
			DataTable dt = new DataTable(mTableAttrib);
			//定义列
			dt.Columns.Add(m_FlowNo ,typeof(decimal));
			dt.Columns.Add(m_AttribDefId ,typeof(Int16));			
			dt.Columns.Add(m_AttribCode ,typeof(string));
			dt.Columns.Add(m_AttribName ,typeof(string));
			dt.Columns.Add(m_RowVers ,typeof(byte[]));
			//加入到DataSet
			this.Tables.Add(dt);
		}
		//构造函数结束
	}//类结束
}//名空间结束
