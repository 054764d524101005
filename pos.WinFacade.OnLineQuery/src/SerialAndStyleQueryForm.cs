/*
 * Looks up a code in local data only, in three steps: first as a barcode with store price, then as
 * a print barcode mapped to its barcode, and finally as part of a style number or name. The first
 * hit fills the grid and the status label.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// SerialAndStyleQueryForm 条码、款号查询 (本地资料, 不用联网): 输入条码或打印条码时列出该条码和本店价格,
	/// 否则按款号或款名的一部分列出款式.
	/// </summary>
	public class SerialAndStyleQueryForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtKey;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Label lblInfo;

		public SerialAndStyleQueryForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.txtKey = new System.Windows.Forms.TextBox();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.grid = new System.Windows.Forms.DataGridView();
			this.lblInfo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.SuspendLayout();
			this.label1.Location = new System.Drawing.Point(8, 14);
			this.label1.Size = new System.Drawing.Size(100, 20);
			this.label1.Text = "条码/款号/款名";
			this.txtKey.Location = new System.Drawing.Point(110, 11);
			this.txtKey.Name = "txtKey";
			this.txtKey.Size = new System.Drawing.Size(180, 21);
			this.txtKey.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtKey_KeyDown);
			this.btnQuery.Location = new System.Drawing.Point(300, 9);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(382, 9);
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
			this.grid.Size = new System.Drawing.Size(624, 330);
			this.lblInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblInfo.Location = new System.Drawing.Point(8, 380);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(500, 20);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(640, 406);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtKey);
			this.Controls.Add(this.btnQuery);
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.lblInfo);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "SerialAndStyleQueryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "条码款号查询";
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private void Query()
		{
			string key = txtKey.Text.Trim();
			// Empty input does nothing and shows no message.
			if(key.Length == 0) return;
			DataTable result = null;
			try
			{
				tc_skuBL skubl = new tc_skuBL();
				tc_skuData sku = skubl.GetDataBySkuStoreIncPrice(key, GlobalVars.StoreId);
				if(sku == null || sku.Tables[tc_skuData.mTableTcSku].Rows.Count == 0)
				{
					// 打印条码: 换成条码再查
					tc_skuData print = skubl.GetDataByPrintSku(key);
					// Only the first print-barcode match is used.
					if(print != null && print.Tables[tc_skuData.mTableTcSku].Rows.Count > 0)
						sku = skubl.GetDataBySkuStoreIncPrice(Convert.ToString(print.Tables[tc_skuData.mTableTcSku].Rows[0][tc_skuData.m_sku]), GlobalVars.StoreId);
				}
				if(sku != null && sku.Tables[tc_skuData.mTableTcSku].Rows.Count > 0)
				{
					// A barcode hit shows only these six columns.
					result = sku.Tables[tc_skuData.mTableTcSku].DefaultView.ToTable(false, "sku", "style", "style_name", "clr", "size", "fprice");
					lblInfo.Text = "条码 " + key;
				}
				else
				{
					tc_styleData style = new tc_styleBL().GetDataByVagueText(key);
					// A style search that returns an empty table still counts as found: the grid
					// empties and the label shows 0.
					if(style != null && style.Tables.Count > 0)
					{
						result = style.Tables[0];
						lblInfo.Text = "款号或款名含 " + key + " 的款式: " + result.Rows.Count.ToString();
					}
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show("查询数据失败！" + ex.Message);
				return;
			}
			if(result == null)
			{
				MessageBox.Show("没有找到 " + key + ".");
				return;
			}
			grid.DataSource = result;
		}

		private void txtKey_KeyDown(object sender, KeyEventArgs e) { if(e.KeyCode == Keys.Enter) Query(); }
		private void btnQuery_Click(object sender, System.EventArgs e) { Query(); }
		/// <summary>
		/// btnClose has DialogResult Cancel and is the CancelButton, so a modal dialog closes
		/// through that result from the button or Esc. Close is called only when the form is shown
		/// modeless.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e) { if(!this.Modal) this.Close(); }
	}
}
