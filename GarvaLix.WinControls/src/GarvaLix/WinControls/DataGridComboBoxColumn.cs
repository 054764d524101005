/*
 * A DataGrid column style whose members are overridden with fixed results. Edit and every Paint
 * overload have empty bodies, Commit reports success, and the sizes are constants. The private
 * combo box is created hidden and is not added to any grid here.
 */
using System.Drawing;
using System.Windows.Forms;

namespace GarvaLix.WinControls
{
	public class DataGridComboBoxColumn : DataGridColumnStyle
	{
		private System.Windows.Forms.ComboBox combox = new System.Windows.Forms.ComboBox();
		private bool isEditing;
		public DataGridComboBoxColumn()
		{
			combox.Visible = false;
			isEditing = false;
		}

		protected override void Abort(int rowNum)
		{
			isEditing = false;
		}

		/// <summary>
		/// Both branches return true, so the grid treats every commit on this column as successful
		/// whether or not an edit was under way.
		/// </summary>
		protected override bool Commit(System.Windows.Forms.CurrencyManager dataSource, int rowNum)
		{
			if(!isEditing)
				return true;
			return true;
		}

		protected override void Edit(CurrencyManager source, int rowNum, Rectangle bounds, bool readOnly, string instantText, bool cellIsVisible)
		{
		}

		/// <summary>
		/// Minimum and preferred height are both 0, so this column asks for no row height of its
		/// own.
		/// </summary>
		protected override int GetMinimumHeight()
		{
			return 0;
		}

		protected override int GetPreferredHeight(Graphics graph, object ovalue)
		{
			return 0;
		}

		protected override Size GetPreferredSize(Graphics graph, object ovalue)
		{
			// The preferred size is 10x10 for every value.
			return new Size(10,10);
		}

		/// <summary>
		/// All three Paint overloads leave the cell area untouched by this column.
		/// </summary>
		protected override void Paint(Graphics graph, Rectangle rect, CurrencyManager source, int rowNum)
		{
		}

		protected override void Paint(Graphics graph, Rectangle rect, CurrencyManager source, int rowNum, bool alignToRight)
		{
		}

		protected override void Paint(Graphics graph, Rectangle rect, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
		{
		}
		
	}
}
