/*
 * Shows the lines returned by ProxyTBusPand.GetDataDtForMargin for one stock-count bill in a
 * read-only grid, with the Qty total below it. Columns are added on Load. A service error or a
 * missing TBusPandDt table shows a message and leaves the grid empty. The total uses
 * TBusPandEditForm.SumColumn, so deleted rows are skipped and blank values count as 0.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandMarginForm 盘点差异: 一张盘点单中盘点数与账面数不同的条码 (ProxyTBusPand.GetDataDtForMargin).
	/// </summary>
	public class TBusPandMarginForm : System.Windows.Forms.Form
	{
		private string _billid;
		private GarvaLix.WinControls.ExtraGrid grid;
		private System.Windows.Forms.Label lblTotal;

		public TBusPandMarginForm(string billid)
		{
			// _billid must be set before InitializeComponent, which uses it in the window title.
			_billid = billid;
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.grid = new GarvaLix.WinControls.ExtraGrid();
			this.lblTotal = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.DataMember = "";
			this.grid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.lblTotal.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(700, 24);
			this.lblTotal.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.ClientSize = new System.Drawing.Size(700, 480);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.lblTotal);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "TBusPandMarginForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "盘点差异-" + _billid;
			this.Load += new System.EventHandler(this.TBusPandMarginForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
		}

		private void TBusPandMarginForm_Load(object sender, System.EventArgs e)
		{
			grid.MappingName = "TBusPandDt";
			grid.AddTextColumn("Sku", "条码", 120);
			grid.AddTextColumn("StyleName", "款名", 110);
			grid.AddTextColumn("PreQty", "盘点数", 60);
			grid.AddTextColumn("DocQty", "账面数", 60);
			grid.AddTextColumn("Qty", "差异数", 60);
			grid.AddTextMoneyColumns("MarginPrice", "差异金额", 80);
			DataSet ds = null;
			try
			{
				ds = new ProxyTBusPand().GetDataDtForMargin(_billid);
			}
			catch
			{
				ds = null;
			}
			if(ds == null || ds.Tables["TBusPandDt"] == null)
			{
				MessageBox.Show("获取盘点差异数据失败.");
				return;
			}
			grid.BindGrid(ds.Tables["TBusPandDt"].DefaultView);
			int qty = TBusPandEditForm.SumColumn(ds.Tables["TBusPandDt"], "Qty");
			lblTotal.Text = "差异数量合计: " + qty.ToString();
		}
	}
}
