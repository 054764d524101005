/*
 * A text column whose SetCellFormat subscribers decide, per cell, how it is drawn and whether it
 * may be edited. Paint records the grid's brushes and builds args with the row, the stored column
 * number, the grid font and those brushes. It raises the event, then either defers to base
 * painting or fills and draws the text itself using the args' brush and font. Edit raises the same
 * event with the last recorded brushes and an extra true flag, and skips base editing when the
 * handler clears CellEnable.
 */
using System.Drawing;
using System.Windows.Forms;

namespace pos.PSWinControls
{
	public class ExtraGridTextBoxFormatColumn: ExtraGridTextBoxColumnBase
	{
		/// <summary>
		/// Set only by the constructor and passed to handlers as given; nothing here checks it
		/// against the column's real position.
		/// </summary>
		private int _col=0;

        // -- Start  定义单元格格式事件
        private CellFormatEventHandler CellEventHandler;
        public event CellFormatEventHandler SetCellFormat
        {
            add
            {
                CellEventHandler += value;
            }
            remove
            {
                CellEventHandler -= value;
            }
        }
        //--- End

        Brush _backbrush=new SolidBrush(Color.White);
        /// <summary>
        /// These start as white and black and are overwritten on every Paint, so Edit and the
        /// ExBackBrush and ExForeBrush getters see the brushes from the last paint.
        /// </summary>
        Brush _forebrush=new SolidBrush(Color.Black);

        /// <summary>
        /// The base parameterless constructor runs implicitly, so no property descriptor or format
        /// is set by this constructor.
        /// </summary>
        public ExtraGridTextBoxFormatColumn(int colno)
        {
            _col = colno;
        }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            _backbrush = backBrush;
            _forebrush = foreBrush;

            GridCellFormatEventArgs gce = new GridCellFormatEventArgs(rowNum, _col, this.DataGridTableStyle.DataGrid.Font, backBrush, foreBrush);

            if (CellEventHandler != null)
            {
                CellEventHandler(this, gce);
            }
            // On the base path the grid's original brushes are used, not any brushes the handler
            // put on the args.
            if (gce.UseBaseClassDrawing)
                base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
            else
            {
                g.FillRectangle(gce.BackBrush, bounds);
                // Custom drawing puts unformatted, unaligned text at the cell's top-left; a null
                // cell value would throw on ToString.
                g.DrawString(this.GetColumnValueAtRow(source, rowNum).ToString(), gce.TextFont, gce.ForeBrush, bounds.X, bounds.Y);
            }
            // A substituted font is disposed after each paint, so a handler should supply a new
            // Font per event rather than a shared one.
            if (gce.TextFont != this.DataGridTableStyle.DataGrid.Font) gce.TextFont.Dispose();    
        }

        //实现单元格编辑功能
        protected override void Edit(System.Windows.Forms.CurrencyManager source, int rowNum, System.Drawing.Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
        {
            if (CellEventHandler != null)
            {
                GridCellFormatEventArgs gce = new GridCellFormatEventArgs(rowNum, _col,  this.DataGridTableStyle.DataGrid.Font,_backbrush, _forebrush,true);
                CellEventHandler(this, gce);
                // Returning before base.Edit keeps the text box from appearing, making that cell
                // read-only; with no subscribers, editing always proceeds.
                if (!gce.CellEnable)
                    return;
            }
            base.Edit(source, rowNum, bounds, readOnly, instantText, cellIsVisible);
        }
		public int ExColNo
		{
			get { return _col; }
		}
		public Brush ExBackBrush
		{
			get { return this._backbrush; }
		}
		public Brush ExForeBrush
		{
			get { return this._forebrush; }
		}
	}
}
