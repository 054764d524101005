/*
 * Shows a bill's detail rows in a read-only grid, with a footer label giving the row count and, if
 * the named quantity column exists, the summed quantity.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// BillDtViewForm 单据明细查看: 只读列表和数量合计.
	/// </summary>
	public class BillDtViewForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Label lblTotal;

		/// <param name="title">窗口标题</param>
		/// <param name="table">明细</param>
		/// <param name="qtyColumn">合计的数量列, 为空时不合计</param>
		public BillDtViewForm(string title, DataTable table, string qtyColumn)
		{
			InitializeComponent();
			this.Text = title;
			grid.DataSource = table;
			int total = 0;
			if(qtyColumn != null && table.Columns.Contains(qtyColumn))
			{
				foreach(DataRow r in table.Rows)
				{
					// Convert.ToInt32 rounds half to even, so 2.5 adds 2; deleted rows are left
					// out of the sum but still counted in Rows.Count.
					if(r.RowState != DataRowState.Deleted && r[qtyColumn] != DBNull.Value) total += Convert.ToInt32(r[qtyColumn]);
				}
				lblTotal.Text = "行数: " + table.Rows.Count.ToString() + "    合计数量: " + total.ToString();
			}
			else lblTotal.Text = "行数: " + table.Rows.Count.ToString();
		}

		private void InitializeComponent()
		{
			this.grid = new System.Windows.Forms.DataGridView();
			this.lblTotal = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(700, 24);
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ClientSize = new System.Drawing.Size(700, 460);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.lblTotal);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "BillDtViewForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}
	}
}
