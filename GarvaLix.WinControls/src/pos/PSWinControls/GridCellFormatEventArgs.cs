using System;
using System.Drawing;

namespace pos.PSWinControls
{
	/// <summary>
	/// 单元格格式事件参数：SetCellFormat 的处理者可改变单元格的背景、文字颜色、字体，
	/// 或交给表格自己绘制，编辑前还可禁止编辑该单元格。
	/// </summary>
	public class GridCellFormatEventArgs:EventArgs
	{
		private int _row = 0;
		private int _col = 0;
		private Font _textfont;
		private Brush _backbrush;
		private Brush _forebrush;
		/// <summary>
		/// False by default, so the brushes and font held here paint the cell; a handler sets it
		/// to let the grid paint the cell as usual.
		/// </summary>
		private bool _usebaseclassdrawing = false;
		private bool _cellenable = true;

		public GridCellFormatEventArgs(int row,int col,Font textFont,Brush backBrush,Brush foreBrush)
		{
			this._row = row;
			this._col = col;
			this._textfont = textFont;
			this._backbrush = backBrush;
			this._forebrush = foreBrush;
		}

		/// <summary>
		/// cellEnable is the starting value of CellEnable, which the column reads before editing.
		/// </summary>
		public GridCellFormatEventArgs(int row,int col,Font textFont,Brush backBrush,Brush foreBrush,bool cellEnable)
			: this(row,col,textFont,backBrush,foreBrush)
		{
			this._cellenable = cellEnable;
		}

		public int RowNo
		{
			get { return this._row; }
		}

		public int ColNo
		{
			get { return this._col; }
		}

		public Font TextFont
		{
			get { return this._textfont; }
			set { this._textfont = value; }
		}

		public Brush BackBrush
		{
			get { return this._backbrush; }
			set { this._backbrush = value; }
		}

		public Brush ForeBrush
		{
			get { return this._forebrush; }
			set { this._forebrush = value; }
		}

		public bool UseBaseClassDrawing
		{
			get { return this._usebaseclassdrawing; }
			set { this._usebaseclassdrawing = value; }
		}

		public bool CellEnable
		{
			get { return this._cellenable; }
			set { this._cellenable = value; }
		}
	}
}
