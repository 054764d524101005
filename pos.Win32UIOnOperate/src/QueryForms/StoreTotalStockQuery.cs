/*
 * Shows this store's full stock ledger from head office, filtered on the client by style prefix.
 * btnQuery_Click fetches everything into _data once. tbStyle_TextChanged then only reapplies a
 * RowFilter through ApplyFilter, so typing never triggers a new request. The totals label is
 * rewritten after every query and every filter change.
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
	/// StoreTotalStockQuery 门店库存总账查询: 本店在总部的库存明细账, 含在途 (总部 PPOSstock_detail);
	/// 可按款号的开头筛选已查出的行.
	/// </summary>
	public class StoreTotalStockQuery : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox tbStyle;
		/// <summary>
		/// The full result of the last query, kept so the filter can be reapplied on each
		/// keystroke.
		/// </summary>
		private DataTable _data = null;

		public StoreTotalStockQuery()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.tbStyle = new System.Windows.Forms.TextBox();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(80, 23);
			this.label1.Text = "款号筛选：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbStyle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbStyle.Location = new System.Drawing.Point(100, 17);
			this.tbStyle.MaxLength = 20;
			this.tbStyle.Size = new System.Drawing.Size(160, 21);
			this.tbStyle.TextChanged += new System.EventHandler(this.tbStyle_TextChanged);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.tbStyle);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "StoreTotalStockQuery";
			this.Text = "门店库存总账查询";
			this.Load += new System.EventHandler(this.StoreTotalStockQuery_Load);
		}

		private void StoreTotalStockQuery_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				_data = StockQueryHelper.ToQueryTable(new ProxyCommonQuery().GetDataPPOSStock_Detail(GlobalVars.StoreId));
			}
			catch
			{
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
			// The filter is applied right after binding, so text already in the box also filters
			// the newly fetched data.
			ApplyFilter();
		}

		private void tbStyle_TextChanged(object sender, System.EventArgs e)
		{
			ApplyFilter();
		}

		/// <summary>
		/// 按款号的开头筛选 (结果里没有款号列时不筛选), 并刷新合计.
		/// </summary>
		private void ApplyFilter()
		{
			// Typing before the first successful query does nothing.
			if(_data == null) return;
			string style = tbStyle.Text.Trim();
			// Some results may not have a Style column. In that case the filter is cleared instead
			// of naming a column that does not exist; an empty box also clears it.
			if(_data.Columns.Contains("Style") && style.Length > 0)
				_data.DefaultView.RowFilter = StockQueryHelper.LikeFilter("Style", style);
			else
				_data.DefaultView.RowFilter = string.Empty;
			// The label is rebuilt after every filter change, using TotalText over _data.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
