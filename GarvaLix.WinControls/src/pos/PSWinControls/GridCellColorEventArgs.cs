/*
 * Mutable event data for row color requests: a row index and a color that handlers may overwrite.
 * The delegates below pass it, or a format equivalent, to subscribers.
 */
using System;
using System.Drawing;

namespace pos.PSWinControls
{
	/// <summary>
	/// GridCellColorEventArgs 的摘要说明。
	/// </summary>
	public class GridCellColorEventArgs:EventArgs
	{
		private int _rowindex = 0;
		private Color _rowcolor = Color.White;
		public GridCellColorEventArgs(int row,Color rowcolor)
		{
			this._rowindex = row;
			this._rowcolor = rowcolor;
		}

		public int RowNo
		{
			get
			{
				return this._rowindex;
			}
			set
			{
				this._rowindex = value;
			}
		}

		public Color RowColor
		{
			get
			{
				return this._rowcolor;
			}
			set
			{
				this._rowcolor = value;
			}
		}

	}
	/// <summary>
	/// Two delegates share this signature: one for back color, one for text color.
	/// </summary>
	public delegate void CellColorEventHandler(object sender,GridCellColorEventArgs e);
	public delegate void CellFormatEventHandler(object sender,GridCellFormatEventArgs e);
	public delegate void TextForeColorEventHandler(object sender,GridCellColorEventArgs e);

}
