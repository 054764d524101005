/*
 * Looks up this store's stock at head office from a Sku or style prefix typed in by the user. The
 * trimmed text and the store id go to GetDataByRptStoc009. The result is bound with
 * StockQueryHelper.BindAuto, so the grid columns come from whatever columns the query returns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// StoreStockQueryForm 门店库存查询 (联网): 按条码或款号的开头查本店在总部的库存 (总部 PRptPosStoc009).
	/// </summary>
	public class StoreStockQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbSku;
		private DataTable _data = null;

		public StoreStockQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbSku = new System.Windows.Forms.TextBox();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(80, 23);
			this.label1.Text = "条码/款号：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// Input is upper-cased as it is typed and limited to 30 characters.
			this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbSku.Location = new System.Drawing.Point(100, 17);
			this.tbSku.MaxLength = 30;
			this.tbSku.Size = new System.Drawing.Size(180, 21);
			this.tbSku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tbSku_KeyDown);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tbSku);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "StoreStockQueryForm";
			this.Text = "门店库存查询";
			this.Load += new System.EventHandler(this.StoreStockQueryForm_Load);
		}

		private void StoreStockQueryForm_Load(object sender, System.EventArgs e)
		{
			// No column styles are set up here; the columns are left to BindAuto when a query
			// runs.
			SetGridSize();
			ListGrid.ReadOnly = true;
		}

		private void tbSku_KeyDown(object sender, KeyEventArgs e)
		{
			// Pressing Enter in the box runs the same query as the button.
			if(e.KeyCode == Keys.Enter) btnQuery_Click(sender, e);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			string sku = tbSku.Text.Trim();
			// Text that is empty after trimming gets a prompt and focus back in the box, and no
			// request is sent.
			if(sku.Length == 0)
			{
				MessageBox.Show("请输入条码或款号！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Information);
				tbSku.Focus();
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				_data = StockQueryHelper.ToQueryTable(new ProxyCommonQuery().GetDataByRptStoc009(sku, GlobalVars.StoreId));
			}
			catch
			{
				// Any exception is handled like a null result and shows the same error message.
				_data = null;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			StockQueryHelper.BindAuto(ListGrid, _data);
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
