using System;
using System.Collections;
using System.Data;

namespace pos.Win32UIOnOperate.MatrixGen
{
	/// <summary>
	/// 尺码矩阵的列: 一个矩阵列位置(MatrixCol)可合并几个尺码, 其 ID 和名称依次放在 SizeId 和 SizeName 中.
	/// 不是尺码的列(款号、颜色、数量等) MatrixCol 为 -1.
	/// </summary>
	public class MatrixColumn : DataColumn
	{
		private ArrayList _sizeid = new ArrayList();
		private ArrayList _sizename = new ArrayList();
		private int _matrixcol = -1;

		public MatrixColumn(string columnName, Type dataType) : base(columnName, dataType)
		{
		}

		/// <summary>
		/// 这一列的尺码ID
		/// </summary>
		public ArrayList SizeId
		{
			get { return _sizeid; }
		}

		/// <summary>
		/// 这一列的尺码名称
		/// </summary>
		public ArrayList SizeName
		{
			get { return _sizename; }
		}

		/// <summary>
		/// 矩阵列位置
		/// </summary>
		public int MatrixCol
		{
			get { return _matrixcol; }
			set { _matrixcol = value; }
		}
	}
}
