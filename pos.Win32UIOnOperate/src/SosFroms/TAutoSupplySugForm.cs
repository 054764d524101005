/*
 * Suggests reorder quantities from local data. Calculate reads each barcode's sales in the chosen
 * range and the current stock totals, BuildSuggestion compares them, and the result is kept in
 * _sug and shown in a read-only grid.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UIOnOperate.SosFroms;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TAutoSupplySugForm 补货建议: 按本地零售 (td_saled/td_saled_dt) 统计所选期间各条码的销量, 与本地库存
	/// (tp_stock) 比较, 库存不够再卖一个同样长的期间的, 建议补足差额.
	/// </summary>
	public class TAutoSupplySugForm : System.Windows.Forms.Form
	{
		protected Panel panelTop;
		protected DateTimePicker dateFrom;
		protected DateTimePicker dateTo;
		protected DataGridView grid;
		protected DataTable _sug = null;

		public TAutoSupplySugForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			panelTop = SosHelper.NewDatePanel(out dateFrom, out dateTo);
			dateFrom.Value = DateTime.Today.AddDays(-30);
			SosHelper.AddButton(panelTop, "计算", 344, 6, new EventHandler(btnQuery_Click));
			SosHelper.AddButton(panelTop, "关闭", 424, 6, new EventHandler(btnClose_Click));
			grid = SosHelper.NewGrid();
			this.Controls.Add(grid);
			this.Controls.Add(panelTop);
			this.ClientSize = new Size(700, 460);
			this.Font = new Font("宋体", 9F);
			this.Name = "TAutoSupplySugForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "补货建议";
		}

		/// <summary>
		/// 各条码的销量、库存和建议补货数 (只列建议数大于 0 的), 按建议数从多到少.
		/// sales: sku, style, clr, size, SaleQty; stock: sku, StockQty.
		/// </summary>
		public static DataTable BuildSuggestion(DataTable sales, DataTable stock)
		{
			DataTable t = new DataTable("Suggest");
			t.Columns.Add("Sku", typeof(string));
			t.Columns.Add("Style", typeof(string));
			t.Columns.Add("Clr", typeof(string));
			t.Columns.Add("Size", typeof(string));
			t.Columns.Add("SaleQty", typeof(int));
			t.Columns.Add("StockQty", typeof(int));
			t.Columns.Add("Qty", typeof(int));
			// Keys ignore letter case, so a barcode matches its stock row whatever its case. A
			// later row for the same barcode overwrites an earlier one.
			System.Collections.Generic.Dictionary<string, int> stocks = new System.Collections.Generic.Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
			foreach(DataRow r in stock.Rows)
			{
				if(r["StockQty"] != DBNull.Value) stocks[r["sku"].ToString()] = Convert.ToInt32(r["StockQty"]);
			}
			foreach(DataRow r in sales.Rows)
			{
				int sale = r["SaleQty"] == DBNull.Value ? 0 : Convert.ToInt32(r["SaleQty"]);
				int onhand;
				// Barcodes with no stock row count as zero stock.
				if(!stocks.TryGetValue(r["sku"].ToString(), out onhand)) onhand = 0;
				// Negative stock counts as zero, so a suggestion never exceeds sales. Example: 12
				// sold with stock 5 gives 7, with stock −3 gives 12, and with stock 15 the row is
				// skipped.
				int sug = sale - Math.Max(onhand, 0);
				if(sug <= 0) continue;
				t.Rows.Add(new object[] { r["sku"].ToString(), r["style"].ToString(), r["clr"].ToString(), r["size"].ToString(), sale, onhand, sug });
			}
			t.DefaultView.Sort = "Qty desc, Sku";
			// ToTable copies the sorted rows into a new table.
			return t.DefaultView.ToTable();
		}

		/// <summary>
		/// 从本地数据库算所选期间的建议.
		/// </summary>
		protected void Calculate()
		{
			DataTable sales, stock;
			try
			{
				sales = SosHelper.LocalTable("select d.sku,max(d.style) as style,max(d.clr) as clr,max(d.[size]) as [size],sum(d.qty) as SaleQty"
					+ " from td_saled_dt d inner join td_saled s on d.ref_no=s.ref_no where s.op_date>=? and s.op_date<? group by d.sku",
					dateFrom.Value.Date.ToString("yyyy-MM-dd"), dateTo.Value.Date.AddDays(1).ToString("yyyy-MM-dd"));
				stock = SosHelper.LocalTable("select sku,sum(qty) as StockQty from tp_stock group by sku");
			}
			catch(Exception ex)
			{
				// Any local read error stops here and keeps the previous suggestion in the grid.
				MessageBox.Show("读取本地数据失败: " + ex.Message, "提示");
				return;
			}
			_sug = BuildSuggestion(sales, stock);
			grid.DataSource = _sug;
			SosHelper.SetHeads(grid, "Sku", "条码", "Style", "款号", "Clr", "颜色", "Size", "尺码", "SaleQty", "期间销量", "StockQty", "库存", "Qty", "建议补货");
		}

		private void btnQuery_Click(object sender, EventArgs e) { Calculate(); }
		private void btnClose_Click(object sender, EventArgs e) { Close(); }
	}
}
