/*
 * Looks up one style in the head-office report PRptPos020 for the current store and shows whatever
 * columns the first returned table has, with the store, style and row count below the grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade
{
	/// <summary>
	/// PRptPos020Form 款号报表查询: 输入款号, 列出总部报表 PRptPos020 对本店和该款给出的结果 (列由总部报表决定).
	/// </summary>
	public class PRptPos020Form : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtStyle;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Label lblInfo;

		public PRptPos020Form()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtStyle = new System.Windows.Forms.TextBox();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grid = new System.Windows.Forms.DataGridView();
			this.lblInfo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 14);
			this.label1.Size = new System.Drawing.Size(50, 20);
			this.label1.Text = "款号：";
			this.txtStyle.Location = new System.Drawing.Point(60, 11);
			this.txtStyle.Name = "txtStyle";
			this.txtStyle.Size = new System.Drawing.Size(150, 21);
			this.txtStyle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtStyle_KeyDown);
			this.btnQuery.Location = new System.Drawing.Point(220, 9);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnClose.Location = new System.Drawing.Point(302, 9);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
				| System.Windows.Forms.AnchorStyles.Left)
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grid.Location = new System.Drawing.Point(8, 44);
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.grid.Size = new System.Drawing.Size(704, 380);
			this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblInfo.Location = new System.Drawing.Point(8, 430);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(500, 20);
			this.lblInfo.Text = "店铺: " + GlobalVars.StoreName;
			this.ClientSize = new System.Drawing.Size(720, 456);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtStyle);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.lblInfo);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "PRptPos020Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "款号报表查询";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Query()
		{
			string style = txtStyle.Text.Trim();
			// Blank or whitespace-only input never reaches the service; focus returns to the box.
			if(style.Length == 0)
			{
				MessageBox.Show("请输入款号.", "提示");
				txtStyle.Focus();
				return;
			}
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ds = new ProxyCommonQuery().GetDataByPRptPos020(GlobalVars.StoreId, style);
			}
			catch
			{
				// Any failure of the service call is treated like an empty answer, so both cases
				// end in the same error box.
				ds = null;
			}
			this.Cursor = Cursors.Default;
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Only the first table is shown; any other tables in the DataSet are ignored.
			grid.DataSource = ds.Tables[0];
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    款号: " + style + "    行数: " + ds.Tables[0].Rows.Count.ToString();
		}

		private void txtStyle_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) Query(); }
		private void btnQuery_Click(object sender, System.EventArgs e) { Query(); }
		private void btnClose_Click(object sender, System.EventArgs e) { Close(); }
	}
}
