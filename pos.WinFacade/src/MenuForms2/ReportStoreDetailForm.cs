/*
 * Builds an in-memory stock table for the current store by joining every local stock row to the
 * local style table, and shows it through that table's DefaultView. Pressing Enter in the key box
 * changes only the view's RowFilter, while Query reloads both source tables and rebuilds the
 * table. The footer sums use the same filter string as the view, so they match the rows on screen.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;

namespace pos.WinFacade
{
	/// <summary>
	/// ReportStoreDetailForm 库存明细: 本地库存表 tp_stock 中本店的各条码库存 (tp_stockBL),
	/// 带款名和吊牌价 (tc_styleBL); 可按款号、款名或条码筛选, 底部是数量和吊牌金额的合计.
	/// </summary>
	public class ReportStoreDetailForm : Form
	{
		private TextBox txtKey;
		private MyDataGridView grid;
		private Label lblTotal;
		private DataTable _detail = null;

		public ReportStoreDetailForm()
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
			l1.Text = "款号/款名/条码";
			l1.Location = new Point(8, 12);
			l1.Size = new Size(100, 20);
			this.txtKey = new TextBox();
			this.txtKey.Location = new Point(110, 9);
			this.txtKey.Size = new Size(150, 21);
			this.txtKey.KeyDown += new KeyEventHandler(this.txtKey_KeyDown);
			Button btnQuery = new Button();
			btnQuery.Text = "查询";
			btnQuery.Location = new Point(270, 7);
			btnQuery.Size = new Size(70, 26);
			btnQuery.Click += new EventHandler(this.btnQuery_Click);
			Button btnClose = new Button();
			btnClose.Text = "关闭";
			btnClose.Location = new Point(346, 7);
			btnClose.Size = new Size(70, 26);
			btnClose.Click += new EventHandler(this.btnClose_Click);
			panelTop.Controls.AddRange(new Control[] { l1, this.txtKey, btnQuery, btnClose });

			this.grid = new MyDataGridView();
			this.grid.Dock = DockStyle.Fill;
			this.grid.ReadOnly = true;
			this.grid.AddTextBoxColumn("style", "款号", 100);
			this.grid.AddTextBoxColumn("style_name", "款名", 140);
			this.grid.AddTextBoxColumn("clr", "颜色", 60);
			this.grid.AddTextBoxColumn("size", "尺码", 60);
			this.grid.AddTextBoxColumn("sku", "条码", 130);
			this.grid.AddTextBoxColumn("qty", "库存数量", 70);
			this.grid.AddTextBoxColumn("price", "吊牌价", 70).DefaultCellStyle.Format = "0.00";
			this.grid.AddTextBoxColumn("amount", "吊牌金额", 90).DefaultCellStyle.Format = "0.00";

			this.lblTotal = new Label();
			this.lblTotal.Dock = DockStyle.Bottom;
			this.lblTotal.Height = 24;
			this.lblTotal.TextAlign = ContentAlignment.MiddleLeft;

			this.Controls.Add(this.grid);
			this.Controls.Add(panelTop);
			this.Controls.Add(this.lblTotal);
			this.ClientSize = new Size(760, 520);
			this.Font = new Font("宋体", 9F);
			this.Name = "ReportStoreDetailForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "库存明细";
			this.Load += new EventHandler(this.ReportStoreDetailForm_Load);
			this.ResumeLayout(false);
		}

		/// <summary>
		/// RowFilter 的 like 中的文字: * % [ ] 放进方括号, 单引号加倍.
		/// </summary>
		public static string RowFilterLike(string key)
		{
			// The key is trimmed first, and null counts as empty, which ApplyFilter treats as no
			// filter. For example, a*b' becomes a[*]b'' so it can sit inside '%...%' as literal
			// text.
			StringBuilder k = new StringBuilder();
			foreach(char c in (key == null ? string.Empty : key.Trim()))
			{
				if(c == '*' || c == '%' || c == '[' || c == ']') k.Append('[').Append(c).Append(']');
				else if(c == '\'') k.Append("''");
				else k.Append(c);
			}
			return k.ToString();
		}

		/// <summary>
		/// 本店 (不区分大小写) 的库存行, 按款号、颜色、尺码排好, 带款名、吊牌价和吊牌金额; 款式不在本地时款名为空、价格为 0.
		/// </summary>
		public static DataTable BuildDetail(DataTable stock, DataTable styles, string store)
		{
			// Style keys match without regard to case. If a style appears twice, the later row
			// wins.
			Dictionary<string, DataRow> styleMap = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
			foreach(DataRow s in styles.Rows)
				styleMap[Convert.ToString(s[tc_styleData.m_style])] = s;
			DataTable t = new DataTable("StoreDetail");
			t.Columns.Add("style", typeof(string));
			t.Columns.Add("style_name", typeof(string));
			t.Columns.Add("clr", typeof(string));
			t.Columns.Add("size", typeof(string));
			t.Columns.Add("sku", typeof(string));
			t.Columns.Add("qty", typeof(int));
			t.Columns.Add("price", typeof(decimal));
			t.Columns.Add("amount", typeof(decimal));
			foreach(DataRow r in stock.Rows)
			{
				// Rows of other stores are skipped, comparing trimmed values without regard to
				// case. A null store matches only rows whose store is blank after trimming.
				if(string.Compare(Convert.ToString(r[tp_stockData.m_store]).Trim(), store == null ? string.Empty : store.Trim(), true) != 0) continue;
				string style = Convert.ToString(r[tp_stockData.m_style]);
				DataRow s;
				decimal price = 0;
				string name = string.Empty;
				if(styleMap.TryGetValue(style, out s))
				{
					name = Convert.ToString(s[tc_styleData.m_style_name]);
					if(s[tc_styleData.m_price] != DBNull.Value) price = Convert.ToDecimal(s[tc_styleData.m_price]);
				}
				// A null quantity counts as 0. The amount is qty × price, for example 3 × 199.00 =
				// 597.00, and a negative stock quantity gives a negative amount.
				int qty = r[tp_stockData.m_qty] == DBNull.Value ? 0 : Convert.ToInt32(r[tp_stockData.m_qty]);
				t.Rows.Add(style, name, Convert.ToString(r[tp_stockData.m_clr]), Convert.ToString(r[tp_stockData.m_size]),
					Convert.ToString(r[tp_stockData.m_sku]), qty, price, qty * price);
			}
			// The sort is set on the DefaultView, which is the same view that ApplyFilter filters
			// and binds.
			t.DefaultView.Sort = "style,clr,size";
			return t;
		}

		private void ReportStoreDetailForm_Load(object sender, EventArgs e)
		{
			LoadData();
		}

		private void LoadData()
		{
			this.Cursor = Cursors.WaitCursor;
			try
			{
				tp_stockData stock = new tp_stockBL().GetDataAll();
				tc_styleData styles = new tc_styleBL().GetDataAll();
				// If either table is null, _detail becomes null and LoadData shows the failure
				// message instead of filtering.
				_detail = (stock == null || styles == null) ? null
					: BuildDetail(stock.Tables[tp_stockData.mTableTpStock], styles.Tables[tc_styleData.mTableTcStyle], GlobalVars.StoreId);
			}
			catch
			{
				_detail = null;
			}
			this.Cursor = Cursors.Default;
			if(_detail == null)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			ApplyFilter();
		}

		private void ApplyFilter()
		{
			if(_detail == null) return;
			// The grid is rebound on every call so that it follows a _detail rebuilt by LoadData.
			grid.MyDataSource.DataSource = _detail.DefaultView;
			string k = RowFilterLike(txtKey.Text);
			_detail.DefaultView.RowFilter = k.Length == 0 ? string.Empty
				: string.Format("style like '%{0}%' or style_name like '%{0}%' or sku like '%{0}%'", k);
			// Compute uses the same filter expression as the view. When no rows match it returns
			// DBNull, which is shown as 0.
			object qty = _detail.Compute("sum(qty)", _detail.DefaultView.RowFilter);
			object amount = _detail.Compute("sum(amount)", _detail.DefaultView.RowFilter);
			lblTotal.Text = string.Format("合计  条码数: {0}  库存数量: {1}  吊牌金额: {2:0.00}", _detail.DefaultView.Count,
				qty == DBNull.Value ? 0 : qty, amount == DBNull.Value ? 0m : amount);
		}

		private void txtKey_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter) ApplyFilter();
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
