/*
 * Builds a DataSet named TBusBoxData with a header table, TBusBox, and a line table, TBusBoxDt,
 * which share the MasterId column name. Both tables are defined by name and type only, with no
 * key, relation or column expression. Header and line rows therefore stay linked only through the
 * MasterId values that callers write.
 */
using System;
using System.Data;
namespace pos.ServerDataModel
{
	//**********************************************
	// 模块: TBus
	// 功能: 对TBusBox,TBusBoxDt表的操作类
	// 
	// 修改记录: 无
	//
	/// <summary>
	/// TBusBoxData 的摘要说明。
	/// </summary>
	public class TBusBoxData : DataSet
	{		
		//表对象名
		public const string mTableTBusBox = "TBusBox";
		//列对象名
		public const string m_MasterId="MasterId";
		public const string m_BoxId="BoxId";
		public const string m_SendAddress = "SendAddress";
		public const string m_BoxCount="BoxCount";
		public const string m_Opr="Opr";
		public const string m_OpDate="OpDate";
		public const string m_Remark="Remark";

		//表对象名
		public const string mTableTBusBoxDt = "TBusBoxDt";
		//列对象名
		public const string m_DetailId="DetailId";
		public const string m_BoxNo="BoxNo";
		public const string m_Sku="Sku";
		public const string m_Qty="Qty";
		public const string m_QtyIn="QtyIn";
		public const string m_Style = "Style";
		public const string m_Clr = "Clr";
		public const string m_Size = "Size";
		public const string m_StyleName = "StyleName";
		public const string m_fprice = "fprice";
		public const string m_famount  = "famount";
		public const string m_QtyStock = "QtyStock";		
		public const string m_QtyDifferent = "QtyDifferent";
		/// <summary>
		/// Tables are added in the order header then lines, which fixes their index positions in
		/// Tables.
		/// </summary>
		public TBusBoxData()
		{
			this.DataSetName = "TBusBoxData" ;

			DataTable md = new DataTable(mTableTBusBox);
			//定义列
			md.Columns.Add(m_MasterId,typeof(string));
			md.Columns.Add(m_BoxId,typeof(string));
			md.Columns.Add(m_SendAddress,typeof(string));
			// BoxCount is Int32; nothing here keeps it in step with the number of distinct BoxNo
			// values in the line table.
			md.Columns.Add(m_BoxCount,typeof(Int32));
			md.Columns.Add(m_Opr,typeof(string));
			md.Columns.Add(m_OpDate,typeof(DateTime));
			md.Columns.Add(m_Remark,typeof(string));
			//加入到DataSet
			this.Tables.Add(md);


			// The md variable is reused for the second table; the first table stays reachable
			// through this.Tables because it was added before the reassignment.
			md = new DataTable(mTableTBusBoxDt);
			//定义列
			md.Columns.Add(m_DetailId,typeof(decimal));
			md.Columns.Add(m_MasterId,typeof(string));
			// BoxNo is Int32, unlike the string BoxId in the header, so the two are not compared
			// directly by this model.
			md.Columns.Add(m_BoxNo,typeof(Int32));
			md.Columns.Add(m_Sku,typeof(string));
			md.Columns.Add(m_Qty,typeof(Int32));
			md.Columns.Add(m_QtyIn,typeof(Int32));
			md.Columns.Add(m_Style,typeof(string));
			md.Columns.Add(m_Clr,typeof(string));
			md.Columns.Add(m_Size,typeof(string));
			md.Columns.Add(m_StyleName,typeof(string));
			// fprice and famount are plain double columns with no Expression, so any amount must
			// be computed and stored by the caller.
			md.Columns.Add(m_fprice,typeof(double));
			md.Columns.Add(m_famount,typeof(double));
			// QtyStock and QtyDifferent are also plain int columns, so the DataSet does not derive
			// QtyDifferent from Qty, QtyIn or QtyStock.
			md.Columns.Add(m_QtyStock,typeof(int));
			md.Columns.Add(m_QtyDifferent,typeof(int));
			//加入到DataSet
			this.Tables.Add(md);
		}		
	}
}
