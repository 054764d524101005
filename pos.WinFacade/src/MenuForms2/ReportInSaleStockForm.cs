/*
 * For a chosen date range, lists per barcode the quantity returned in, the quantity sold and the
 * sales amount from paid retail sales in the local database, next to this store's stock quantity.
 * LoadData runs when the form opens and on each query. It takes the sales totals from the nested
 * InSaleDA, reads all stock and style rows, and hands them to MergeStock, which builds the
 * displayed table. The result is bound through the table's sorted DefaultView, and a footer line
 * shows the column sums.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientDataAccess.DABase;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;

namespace pos.WinFacade
{
	/// <summary>
	/// ReportInSaleStockForm 进销存: 本地数据库中日期范围内已付款零售单的各条码退货入库数量 (数量为负的明细)、
	/// 销售数量和销售金额, 与本地库存表 tp_stock 中本店的库存数量并列; 只有库存没有销售的条码也列出.
	/// </summary>
	public class ReportInSaleStockForm : Form
	{
		/// <summary>
		/// 日期范围内的零售明细按条码汇总 (post_date 是 yyyy-MM-dd 文本, 值用参数传入).
		/// </summary>
		private class InSaleDA : _OleDbDABase
		{
			public InSaleDA() : base(true)
			{
			}

			public DataSet GetSaleTotal(string begDate, string endDate)
			{
				// Both dates are inclusive. Negative line quantities add to inqty as positive
				// numbers and positive ones add to saleqty, while saleamount sums every line,
				// returns included.
				return FillDataSet(new DataSet(),
					"select b.sku,b.style,c.style_name,b.clr,b.[size],"
					+ "sum(case when b.qty<0 then -b.qty else 0 end) as inqty,"
					+ "sum(case when b.qty>0 then b.qty else 0 end) as saleqty,"
					+ "total(b.amount) as saleamount "
					+ "from td_saled a inner join td_saled_dt b on a.ref_no=b.ref_no left join tc_style c on b.style=c.style "
					+ "where a.state=1 and a.post_date>=? and a.post_date<=? "
					+ "group by b.sku,b.style,c.style_name,b.clr,b.[size]",
					new OdbcParameter[] { new OdbcParameter("@beg", begDate), new OdbcParameter("@end", endDate) }, "SaleTotal");
			}
		}

		private DateTimePicker dtBegin;
		private DateTimePicker dtEnd;
		private MyDataGridView grid;
		private Label lblTotal;

		public ReportInSaleStockForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			Panel panelTop = new Panel();
			panelTop.Dock = DockStyle.Top;
			panelTop.Height = 40;
			Label l1 = new Label();
			l1.Text = "日期从";
			l1.Location = new Point(8, 12);
			l1.Size = new Size(48, 20);
			this.dtBegin = new DateTimePicker();
			this.dtBegin.Format = DateTimePickerFormat.Short;
			this.dtBegin.Location = new Point(58, 9);
			this.dtBegin.Size = new Size(110, 21);
			this.dtBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			Label l2 = new Label();
			l2.Text = "到";
			l2.Location = new Point(176, 12);
			l2.Size = new Size(20, 20);
			this.dtEnd = new DateTimePicker();
			this.dtEnd.Format = DateTimePickerFormat.Short;
			this.dtEnd.Location = new Point(198, 9);
			this.dtEnd.Size = new Size(110, 21);
			this.dtEnd.Value = DateTime.Today;
			Button btnQuery = new Button();
			btnQuery.Text = "查询";
			btnQuery.Location = new Point(320, 7);
			btnQuery.Size = new Size(70, 26);
			btnQuery.Click += new EventHandler(this.btnQuery_Click);
			Button btnClose = new Button();
			btnClose.Text = "关闭";
			btnClose.Location = new Point(396, 7);
			btnClose.Size = new Size(70, 26);
			btnClose.Click += new EventHandler(this.btnClose_Click);
			panelTop.Controls.AddRange(new Control[] { l1, this.dtBegin, l2, this.dtEnd, btnQuery, btnClose });

			this.grid = new MyDataGridView();
			this.grid.Dock = DockStyle.Fill;
			this.grid.ReadOnly = true;
			this.grid.AddTextBoxColumn("style", "款号", 100);
			this.grid.AddTextBoxColumn("style_name", "款名", 130);
			this.grid.AddTextBoxColumn("clr", "颜色", 60);
			this.grid.AddTextBoxColumn("size", "尺码", 60);
			this.grid.AddTextBoxColumn("sku", "条码", 130);
			this.grid.AddTextBoxColumn("inqty", "退货入库", 70);
			this.grid.AddTextBoxColumn("saleqty", "销售数量", 70);
			this.grid.AddTextBoxColumn("saleamount", "销售金额", 90).DefaultCellStyle.Format = "0.00";
			this.grid.AddTextBoxColumn("stockqty", "库存数量", 70);

			this.lblTotal = new Label();
			this.lblTotal.Dock = DockStyle.Bottom;
			this.lblTotal.Height = 24;
			this.lblTotal.TextAlign = ContentAlignment.MiddleLeft;

			this.Controls.Add(this.grid);
			this.Controls.Add(panelTop);
			this.Controls.Add(this.lblTotal);
			this.ClientSize = new Size(800, 520);
			this.Font = new Font("宋体", 9F);
			this.Name = "ReportInSaleStockForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "进销存";
			this.Load += new EventHandler(this.ReportInSaleStockForm_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// 把本店 (不区分大小写) 的库存并进销售汇总: 条码相同的行填库存数量 (同一条码的库存行相加),
		/// 只有库存的条码另加一行 (款名取款式资料); 没有库存的条码库存为 0. 按款号、颜色、尺码排序.
		/// </summary>
		public static DataTable MergeStock(DataTable sales, DataTable stock, DataTable styles, string store)
		{
			DataTable t = new DataTable("InSaleStock");
			foreach(string c in new string[] { "sku", "style", "style_name", "clr", "size" })
				t.Columns.Add(c, typeof(string));
			t.Columns.Add("inqty", typeof(int));
			t.Columns.Add("saleqty", typeof(int));
			t.Columns.Add("saleamount", typeof(decimal));
			t.Columns.Add("stockqty", typeof(int));
			// Case-insensitive, so barcodes that differ only in case share one row; if the sales
			// hold such a pair, stock is added to the later row.
			Dictionary<string, DataRow> bySku = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
			foreach(DataRow s in sales.Rows)
			{
				DataRow r = t.NewRow();
				foreach(string c in new string[] { "sku", "style", "style_name", "clr", "size" })
					r[c] = Convert.ToString(s[c]);
				r["inqty"] = s["inqty"] == DBNull.Value ? 0 : Convert.ToInt32(s["inqty"]);
				r["saleqty"] = s["saleqty"] == DBNull.Value ? 0 : Convert.ToInt32(s["saleqty"]);
				r["saleamount"] = s["saleamount"] == DBNull.Value ? 0m : Convert.ToDecimal(s["saleamount"]);
				// Starts at 0 so that stock rows can be added on top below.
				r["stockqty"] = 0;
				t.Rows.Add(r);
				bySku[Convert.ToString(s["sku"])] = r;
			}
			Dictionary<string, string> names = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
			foreach(DataRow s in styles.Rows)
				names[Convert.ToString(s[tc_styleData.m_style])] = Convert.ToString(s[tc_styleData.m_style_name]);
			string curStore = store == null ? string.Empty : store.Trim();
			foreach(DataRow k in stock.Rows)
			{
				// Rows of other stores are skipped; the comparison trims and ignores case, so a
				// stored "x01 " matches store "X01".
				if(string.Compare(Convert.ToString(k[tp_stockData.m_store]).Trim(), curStore, true) != 0) continue;
				string sku = Convert.ToString(k[tp_stockData.m_sku]);
				int qty = k[tp_stockData.m_qty] == DBNull.Value ? 0 : Convert.ToInt32(k[tp_stockData.m_qty]);
				DataRow r;
				if(!bySku.TryGetValue(sku, out r))
				{
					string style = Convert.ToString(k[tp_stockData.m_style]);
					string name;
					r = t.NewRow();
					r["sku"] = sku;
					r["style"] = style;
					r["style_name"] = names.TryGetValue(style, out name) ? name : string.Empty;
					r["clr"] = Convert.ToString(k[tp_stockData.m_clr]);
					r["size"] = Convert.ToString(k[tp_stockData.m_size]);
					r["inqty"] = 0;
					r["saleqty"] = 0;
					r["saleamount"] = 0m;
					r["stockqty"] = 0;
					t.Rows.Add(r);
					bySku[sku] = r;
				}
				// Example: a sold barcode with stock rows of 2 and 5 for this store ends with
				// stockqty 7; a barcode with stock but no sales gets a new row with zero sales and
				// the same sum.
				r["stockqty"] = Convert.ToInt32(r["stockqty"]) + qty;
			}
			// Only the view is sorted; LoadData binds the view, and Compute on the table is
			// unaffected by the order.
			t.DefaultView.Sort = "style,clr,size";
			return t;
		}

		private void ReportInSaleStockForm_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void LoadData()
		{
			// Compared by date only, so a range within a single day is allowed.
			if(dtBegin.Value.Date > dtEnd.Value.Date)
			{
				MessageBox.Show("开始日期不能晚于结束日期.", "提示");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			DataTable result = null;
			try
			{
				DataSet sales;
				using(InSaleDA da = new InSaleDA())
					sales = da.GetSaleTotal(StrFormat.GetDateShortDateString(dtBegin.Value), StrFormat.GetDateShortDateString(dtEnd.Value));
				tp_stockData stock = new tp_stockBL().GetDataAll();
				tc_styleData styles = new tc_styleBL().GetDataAll();
				// A null from any source, or any exception, leaves result null and shows a single
				// failure message.
				if(sales != null && stock != null && styles != null)
					result = MergeStock(sales.Tables["SaleTotal"], stock.Tables[tp_stockData.mTableTpStock], styles.Tables[tc_styleData.mTableTcStyle], GlobalVars.StoreId);
			}
			catch
			{
				result = null;
			}
			this.Cursor = Cursors.Default;
			if(result == null)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			grid.MyDataSource.DataSource = result.DefaultView;
			// With no rows the sums are DBNull and the totals print empty.
			lblTotal.Text = string.Format("合计  退货入库: {0}  销售数量: {1}  销售金额: {2:0.00}  库存数量: {3}",
				result.Compute("sum(inqty)", string.Empty), result.Compute("sum(saleqty)", string.Empty),
				result.Compute("sum(saleamount)", string.Empty), result.Compute("sum(stockqty)", string.Empty));
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			LoadData();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
