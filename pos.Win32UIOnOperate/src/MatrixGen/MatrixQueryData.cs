/*
 * Extends the size-matrix DataSet so that its TableMatrix table also holds item data. The base
 * constructor first builds the size columns from server data, and MakeNewTable then appends style,
 * colour, quantity, name and price columns after them.
 */
using System.Data;

namespace pos.Win32UIOnOperate.MatrixGen
{
	/// <summary>
	/// MatrixQueryData 保存矩阵查询数据
	/// </summary>
	public class MatrixQueryData : MatrixSizeData
	{
		/// <summary>
		/// 构造函数
		/// </summary>        
		public MatrixQueryData()
		{
			// Runs after the chained base constructor and its '|' separator, so the size columns
			// already exist when this adds its own.
			MakeNewTable();
		}

		/// <summary>
		/// 构造函数
		/// </summary>        
		public MatrixQueryData(string spstr) : base(spstr)
		{
			
			MakeNewTable();
		}

		/// <summary>
		/// 创建一个自己用的Table表
		/// </summary>
		private void MakeNewTable()
		{
			// The indexer gives null when the base left no matrix table, as after a failed size
			// load with IsError set. In that case no columns are added.
			DataTable table = this.Tables[mTableMatrix];
			if (table == null)
				return;

			MatrixColumn column1 = new MatrixColumn("Style",typeof(string));
			table.Columns.Add(column1);
			MatrixColumn column0 = new MatrixColumn("Clr",typeof(string));
			table.Columns.Add(column0);
			//尺码通过引用传递。
			MatrixColumn column00 = new MatrixColumn("Qty",typeof(int));
			table.Columns.Add(column00);
			MatrixColumn column2 = new MatrixColumn("StyleName",typeof(string));
			table.Columns.Add(column2);
			MatrixColumn column3 = new MatrixColumn("AttribCode",typeof(string));
			table.Columns.Add(column3);
			MatrixColumn column4 = new MatrixColumn("AttribName",typeof(string));
			table.Columns.Add(column4);
			MatrixColumn column5 = new MatrixColumn("AttribDefName",typeof(string));
			table.Columns.Add(column5);
			MatrixColumn column6 = new MatrixColumn("PName",typeof(string));
			table.Columns.Add(column6);
			MatrixColumn column7 = new MatrixColumn("ClrName",typeof(string));
			table.Columns.Add(column7);
	
			MatrixColumn column12 = new MatrixColumn("DPrice",typeof(decimal));
			table.Columns.Add(column12);
		}
	}
}
