/*
 * A DataGrid column style that paints dates as yyyy-MM-dd text and edits them with one shared
 * DateTimePicker. Edit loads the cell's date into the picker and lays it over the cell. A user
 * change flips isEditing and tells the grid editing began. Commit then writes the picked date
 * back. Abort and a failed write hide the picker and discard the change.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GarvaLix.WinControls
{
	/// <summary>
	/// 日期列：单元格显示日期，编辑时在单元格上放一个 DateTimePicker。
	/// An empty (null) value shows NullText; a date picked is written back on Commit.
	/// </summary>
	public class DataGridTimePickerColumn : DataGridColumnStyle
	{
		/// <summary>
		/// One picker serves every row; it is moved over whichever cell is being edited.
		/// </summary>
		private DateTimePicker picker = new DateTimePicker();
		/// <summary>
		/// Set only by PickerValueChanged. Commit writes a value only while this is true, so an
		/// untouched empty cell stays empty.
		/// </summary>
		private bool isEditing;

		public DataGridTimePickerColumn()
		{
			picker.Visible = false;
			picker.Format = DateTimePickerFormat.Short;
			picker.ValueChanged += new EventHandler(PickerValueChanged);
			isEditing = false;
		}

		/// <summary>
		/// Discards any picked value; the cell repaints from its stored data.
		/// </summary>
		protected override void Abort(int rowNum)
		{
			isEditing = false;
			picker.Bounds = Rectangle.Empty;
			picker.Visible = false;
			Invalidate();
		}

		protected override bool Commit(CurrencyManager dataSource, int rowNum)
		{
			// The picker is hidden before the checks, so it disappears whatever the outcome.
			picker.Bounds = Rectangle.Empty;
			picker.Visible = false;
			if (!isEditing)
				return true;
			isEditing = false;
			try
			{
				// .Date drops the time part, so 14:30 on a day is stored as that day's midnight.
				SetColumnValueAtRow(dataSource, rowNum, picker.Value.Date);
			}
			catch (Exception)
			{
				// A rejected write is handled as an abort, and false tells the grid the commit
				// failed.
				Abort(rowNum);
				return false;
			}
			Invalidate();
			return true;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
			// A cell without a date starts the picker at today.
			object value = GetColumnValueAtRow(source, rowNum);
			// The picker is still hidden here, so this assignment does not mark the cell as
			// edited.
			picker.Value = (value is DateTime) ? (DateTime)value : DateTime.Today;
			if (cellIsVisible && !readOnly && !this.ReadOnly)
			{
				// A 2-pixel inset on each side: a cell at (10, 40) sized 100×20 gets a picker at
				// (12, 42) sized 96×16.
				picker.Bounds = new Rectangle(bounds.X + 2, bounds.Y + 2, bounds.Width - 4, bounds.Height - 4);
				picker.Visible = true;
				DataGridTableStyle.DataGrid.Invalidate(bounds);
			}
			else
			{
				picker.Visible = false;
			}
		}

		protected override int GetMinimumHeight()
		{
			// The extra 4 pixels match the 2-pixel inset above and below the picker.
			return picker.PreferredHeight + 4;
		}

		protected override int GetPreferredHeight(Graphics g, object value)
		{
			return picker.PreferredHeight + 4;
		}

		protected override Size GetPreferredSize(Graphics g, object value)
		{
			return new Size(100, picker.PreferredHeight + 4);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum)
		{
			Paint(g, bounds, source, rowNum, false);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, bool alignToRight)
		{
			Paint(g, bounds, source, rowNum, Brushes.White, Brushes.Black, alignToRight);
		}

		protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
			object value = GetColumnValueAtRow(source, rowNum);
			// Null, DBNull or any other non-DateTime value paints as NullText.
			string text = (value is DateTime) ? ((DateTime)value).ToString("yyyy-MM-dd") : NullText;
			g.FillRectangle(backBrush, bounds);
			g.DrawString(text, DataGridTableStyle.DataGrid.Font, foreBrush, bounds.X + 2, bounds.Y + 2);
		}

		/// <summary>
		/// The picker moves into the new grid's controls so it can lie over the cell being edited.
		/// </summary>
		protected override void SetDataGridInColumn(DataGrid grid)
		{
			base.SetDataGridInColumn(grid);
			// Removing the picker from the old grid first keeps it in at most one grid's controls.
			if (picker.Parent != null)
				picker.Parent.Controls.Remove(picker);
			if (grid != null)
				grid.Controls.Add(picker);
		}

		private void PickerValueChanged(object sender, EventArgs e)
		{
			// Only a change made while editing counts; Edit setting the start value does not.
			if (!picker.Visible)
				return;
			isEditing = true;
			// Tells the grid an edit is under way so it later calls Commit or Abort.
			base.ColumnStartedEditing(picker);
		}
	}
}
