/*
 * Lists the current store's stock quantities per barcode from GetDataOnlyQtyByStore in fixed
 * columns. Once loaded, typing in the barcode box filters the rows already loaded, through the
 * table's DefaultView, without calling the service again. The row count and the totals in lblInfo
 * follow the filter.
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
	/// StoreQtyStockQuery 门店库存数量查询: 本店在总部库存不为零的条码和数量 (只取数量, 不连商品资料, 查得快);
	/// 可按条码的开头筛选.
	/// </summary>
	public class StoreQtyStockQuery : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbSku;
		private DataTable _data = null;

		public StoreQtyStockQuery()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbSku = new System.Windows.Forms.TextBox();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(80, 23);
			this.label1.Text = "条码筛选：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbSku.Location = new System.Drawing.Point(100, 17);
			this.tbSku.MaxLength = 30;
			this.tbSku.Size = new System.Drawing.Size(180, 21);
			this.tbSku.TextChanged += new System.EventHandler(this.tbSku_TextChanged);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tbSku);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "StoreQtyStockQuery";
			this.Text = "门店库存数量查询";
			this.Load += new System.EventHandler(this.StoreQtyStockQuery_Load);
		}

		private void StoreQtyStockQuery_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// Matches the name of the table bound after a query, so the columns set up here apply
			// to it.
			ListGrid.MappingName = "TAccStock";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Sku", "条码", 150);
			ListGrid.AddTextColumn("Qty", "库存数量", 90);
			ListGrid.AddTextColumn("PreQty", "期初", 80);
			ListGrid.AddTextColumn("QtyIn", "入库", 80);
			ListGrid.AddTextColumn("QtyOut", "出库", 80);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ds = new ProxyTAccStock().GetDataOnlyQtyByStore(GlobalVars.StoreId);
			}
			catch
			{
				ds = null;
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
			if(ds == null || ds.Tables["TAccStock"] == null)
			{
				MessageBox.Show("查询店仓库存数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			_data = ds.Tables["TAccStock"];
			// Rows are shown in barcode order.
			_data.DefaultView.Sort = "Sku";
			ListGrid.BindGrid(_data.DefaultView);
			// Reapplies the box's current text, so a prefix typed before the query takes effect at
			// once.
			ApplyFilter();
		}

		private void tbSku_TextChanged(object sender, System.EventArgs e)
		{
			ApplyFilter();
		}

		private void ApplyFilter()
		{
			// Before the first successful query there is nothing to filter.
			if(_data == null) return;
			string sku = tbSku.Text.Trim();
			// An empty box clears the filter; otherwise the prefix is matched literally, e.g. "A1"
			// gives "Sku like 'A1%'".
			_data.DefaultView.RowFilter = sku.Length == 0 ? string.Empty : StockQueryHelper.LikeFilter("Sku", sku);
			// Qty, QtyIn and QtyOut are summed over the filtered rows only.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
