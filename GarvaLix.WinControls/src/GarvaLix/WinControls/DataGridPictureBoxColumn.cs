/*
 * Keeps image file paths in the bound data and shows each one as a picture in the grid.
 * GetColumnValueAtRow turns the stored path into a freshly loaded Bitmap, or null if the file is
 * absent. Paint fills the background, draws that bitmap and disposes it. One PictureBox, hosted
 * inside the grid by SetDataGridInColumn, is moved over the cell during Edit. Commit clears it and
 * writes the image's text back through SetColumnValueAtRow, which builds a Bitmap from that text
 * before handing it to the base. Rows are sized at 100 pixels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvaLix.WinControls
{
	public class DataGridPictureBoxColumn : DataGridColumnStyle
	{
		/// <summary>
		/// A single PictureBox is shared by every row and moved to whichever cell is being edited.
		/// </summary>
		private PictureBox pic = new PictureBox();
		
		private bool isEditing;
		public DataGridPictureBoxColumn()
		{
			pic.Visible = true;
			pic.SizeMode = PictureBoxSizeMode.StretchImage;

			isEditing= false;
		}

		protected override void Abort(int rowNum)
		{
			isEditing=false;
			// The click handler attached in Edit is detached here, and the column is repainted.
			pic.Click -= new EventHandler(PictureBoxClick);
			Invalidate();
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			// The box is collapsed and unhooked even when no edit is active, so it never stays
			// over a cell after a commit.
			pic.Bounds = Rectangle.Empty;
			pic.Click -= new EventHandler(PictureBoxClick);
			if(!isEditing)
				return true;
			isEditing=false;
			try
			{
				string name = pic.Image.ToString();
				SetColumnValueAtRow(dataSource, rowNum,name);
			}
			catch
			{
				// Any exception, for example a null Image or text that cannot be loaded as a file,
				// aborts the edit and reports false.
				Abort(rowNum);
				return false;
			}
			Invalidate();
			return true;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			// The value is already a Bitmap or null because GetColumnValueAtRow is overridden
			// below.
			Bitmap photo = (Bitmap)GetColumnValueAtRow(source, rowNum);

			if(cellIsVisible) 
			{
				// Insets the box by 2 pixels per side: a 100x100 cell at (10,20) gives a 96x96 box
				// at (12,22).
				pic.Bounds = new Rectangle(bounds.X+2, bounds.Y+2,bounds.Width-4, bounds.Height-4);
				pic.Image = photo;
				pic.Visible = true;
				pic.SizeMode = PictureBoxSizeMode.StretchImage;
				// A handler is added on each visible Edit and removed once per Abort or Commit;
				// removal works with a new delegate because delegates compare equal by target and
				// method.
				pic.Click += new EventHandler(PictureBoxClick);
			}
			else
			{
				pic.Image = photo;
				pic.Visible=false;
				
				
			}
			// Only the cell's rectangle is invalidated, and only while the box is showing.
			if(pic.Visible) 
				DataGridTableStyle.DataGrid.Invalidate(bounds);
		}

		/// <summary>
		/// Minimum height, preferred height and preferred size all use 100 pixels, giving image
		/// rows a fixed height.
		/// </summary>
		protected override int GetMinimumHeight()
		{
			return 100;
		}

		protected override int GetPreferredHeight(Graphics graph, object ovalue)
		{
			return 100;
		}

		protected override Size GetPreferredSize(Graphics graph, object ovalue)
		{
			return new Size(100,100);
		}
 
		protected override void Paint(Graphics graph, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(graph, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics graph, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			Paint(graph, bounds, source, rowNum, Brushes.White, Brushes.Black, alignToRight);
		}

		protected override void Paint(Graphics graph, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)

		{
			// The image file is loaded again on every paint. An empty path or a missing file gives
			// no image, and the cell is painted blank.
			Bitmap photo = (Bitmap)GetColumnValueAtRow(source, rowNum);

			Rectangle paintBounds = bounds;
			// The background is filled before the null check, so cells without an image still show
			// the row color.
			graph.FillRectangle(backBrush, paintBounds);
			if(photo == null)
				return;
			graph.DrawImageUnscaled(photo, paintBounds.X, paintBounds.Y, paintBounds.Width, paintBounds.Height);
			// A Bitmap loaded from a path keeps the file open until disposed, and one is loaded on
			// every paint.
			photo.Dispose();
		}

		protected override void SetColumnValueAtRow(CurrencyManager source, int rowNum, object ovalue)
		{
			// Throws if the text does not name a loadable image file; Commit catches this.
			base.SetColumnValueAtRow (source , rowNum, new Bitmap (ovalue.ToString(),false));
		}

		protected override object GetColumnValueAtRow(CurrencyManager source, int rowNum)
		{
			// A null cell value would throw on ToString here. A path that File.Exists rejects
			// yields null instead of an exception.
			string fieldName =  base.GetColumnValueAtRow(source , rowNum).ToString() ; 
			if(!System.IO.File.Exists(fieldName))
				return null;
			return new Bitmap (fieldName ,false);
		}

		private void PictureBoxClick(object sender, EventArgs e)
		{
		}
		/// <summary>
		/// Moves the shared box out of any previous parent and into the new grid so it can be
		/// placed over cells; a null grid just detaches it.
		/// </summary>
		protected override void SetDataGridInColumn(System.Windows.Forms.DataGrid grid)
		{
			base.SetDataGridInColumn(grid);
			if(pic.Parent!=null)
				pic.Parent.Controls.Remove(pic);
			if(grid != null)
				grid.Controls.Add(pic);
		}

		/// <summary>
		/// Edit resets the mode to StretchImage on each visible edit, so a value set here only
		/// lasts until the next edit.
		/// </summary>
		public System.Windows.Forms.PictureBoxSizeMode SizeMode
		{
			get { return pic.SizeMode; }
			set{pic.SizeMode = value;}
			
		}
		
	}
}
