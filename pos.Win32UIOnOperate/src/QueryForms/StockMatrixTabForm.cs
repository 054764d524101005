/*
 * Shows the same store stock matrix as StoreStockMatrixQueryForm, split into one tab per value of
 * a product attribute chosen in the conditions dialog. When that dialog gives a numeric attribute
 * id, the style-to-attribute names are read by SQL. SetStockAttrib then stamps a name on every
 * stock row, the shared FillMatrix copies it into the matrix rows, and ShowTabs builds one
 * filtered grid per distinct name. SetStockAttrib must run before FillMatrix, because FillMatrix
 * copies AttribName only when it creates a matrix row.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.MatrixGen
{
	/// <summary>
	/// StockMatrixTabForm 按属性分页的库存矩阵: 条件 (StoreStockMatrixConForm) 选一个商品属性和款号后,
	/// 本店库存按款号的该属性值分页, 每页每款每色一行, 各尺码的数量在尺码矩阵列中 (MatrixQueryData).
	/// </summary>
	public class StockMatrixTabForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TabControl tabAttrib;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Label lblInfo;
		private MatrixQueryData _matrix = null;

		/// <summary>
		/// 款号没有该属性值时的分页名
		/// </summary>
		public const string NoAttribText = "(未定义)";

		/// <summary>
		/// 不按属性分页时唯一一页的页名
		/// </summary>
		public const string AllText = "全部";

		public StockMatrixTabForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.tabAttrib = new System.Windows.Forms.TabControl();
			this.panelTop = new System.Windows.Forms.Panel();
			this.btnQuery = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			this.btnQuery.Location = new System.Drawing.Point(8, 8);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.lblInfo.Location = new System.Drawing.Point(96, 12);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(680, 20);
			this.panelTop.Controls.Add(this.btnQuery);
			this.panelTop.Controls.Add(this.lblInfo);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Size = new System.Drawing.Size(800, 42);
			this.tabAttrib.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabAttrib.Name = "tabAttrib";
			this.ClientSize = new System.Drawing.Size(800, 540);
			this.Controls.Add(this.tabAttrib);
			this.Controls.Add(this.panelTop);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "StockMatrixTabForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "属性库存矩阵查询";
			this.Shown += new System.EventHandler(this.StockMatrixTabForm_Shown);
			this.panelTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void StockMatrixTabForm_Shown(object sender, System.EventArgs e)
		{
			btnQuery_Click(sender, e);
		}

		/// <summary>
		/// 取各款号的属性值名称 (款号资料的 Attrib{defid} 列对 TDefAttrib 的名称) 的 SQL.
		/// </summary>
		public static string BuildAttribSQL(int defid)
		{
			// The left join keeps every style, so a style without a matching attribute row returns
			// a null name. Example: defid 3 joins AttribDefId=3 with column Attrib3. defid is an
			// int, so only digits enter the SQL.
			return "select a.Style,b.AttribName from TDefStyle a left join TDefAttrib b on b.AttribDefId=" + defid.ToString()
				+ " and b.AttribCode=a.Attrib" + defid.ToString();
		}

		/// <summary>
		/// 给库存行加上 AttribName 列: 款号在 attribs (Style, AttribName) 中的属性值名称, 没有时为 NoAttribText;
		/// attribs 为 null (不按属性分页) 时都为 AllText.
		/// </summary>
		public static void SetStockAttrib(DataTable stock, DataTable attribs)
		{
			// Maps style to attribute name. An empty or DBNull name (Convert.ToString gives an
			// empty string) is not stored, so that style falls to NoAttribText. If a style appears
			// twice, the last non-empty name wins.
			Hashtable names = new Hashtable();
			if(attribs != null) foreach(DataRow r in attribs.Rows)
			{
				string style = Convert.ToString(r["Style"]);
				string name = Convert.ToString(r["AttribName"]);
				if(name.Length > 0) names[style] = name;
			}
			// Adds the column when it is missing, so the table can come straight from the stock
			// service.
			if(!stock.Columns.Contains("AttribName")) stock.Columns.Add("AttribName", typeof(string));
			foreach(DataRow r in stock.Rows)
			{
				object name = names[Convert.ToString(r["Style"])];
				r["AttribName"] = attribs == null ? AllText : (name == null ? NoAttribText : (string)name);
			}
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			StoreStockMatrixConForm con = new StoreStockMatrixConForm();
			if(con.ShowDialog(this) != DialogResult.OK) return;
			// 没有可选的属性时 (属性列表为空) 全部库存在一页
			int defid;
			// defid is used only when the id parses; otherwise no attribute SQL is run.
			bool byAttrib = int.TryParse(con.SelectedDefId, out defid);
			this.Cursor = Cursors.WaitCursor;
			try
			{
				try
				{
					_matrix = new MatrixQueryData();
				}
				catch
				{
					_matrix = null;
				}
				if(_matrix == null || _matrix.IsError || _matrix.Tables[MatrixSizeData.mTableMatrix] == null)
				{
					MessageBox.Show("获取尺码数据失败.");
					return;
				}
				DataSet stock = null;
				DataSet attribs = null;
				try
				{
					stock = new ProxyTAccStock().GetDataByStore(GlobalVars.StoreId);
					// Shares the try with the stock call, so a failure of the attribute query also
					// sets stock to null and is reported as a stock error.
					if(byAttrib) attribs = new ProxyTTDbHelper().ExecuteDataSet(BuildAttribSQL(defid));
				}
				catch
				{
					stock = null;
				}
				if(stock == null || stock.Tables["TAccStock"] == null)
				{
					MessageBox.Show("查询店仓库存数据出错.");
					return;
				}
				// The attribute query came back without a table.
				if(byAttrib && (attribs == null || attribs.Tables.Count == 0))
				{
					MessageBox.Show("获取商品属性出错.");
					return;
				}
				DataTable stockTable = stock.Tables["TAccStock"];
				// Passing null tags every row with AllText, which gives a single tab.
				SetStockAttrib(stockTable, byAttrib ? attribs.Tables[0] : null);
				string[] styles = con.IsSelectedAll || con.SelectedStyles == null ? null : con.SelectedStyles.Split(',');
				DataTable table = _matrix.Tables[MatrixSizeData.mTableMatrix];
				StoreStockMatrixQueryForm.FillMatrix(table, stockTable, styles);
				ShowTabs(table);
				lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    属性: " + (byAttrib ? con.SelectedText : AllText) + "    款色数: " + table.Rows.Count.ToString();
			}
			finally
			{
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// 每个属性值一页, 页名为属性值和该页的数量合计.
		/// </summary>
		private void ShowTabs(DataTable table)
		{
			// Old tabs are removed on every query, so the tabs always match the latest result.
			tabAttrib.TabPages.Clear();
			ArrayList names = new ArrayList();
			foreach(DataRow r in table.Rows)
			{
				string name = Convert.ToString(r["AttribName"]);
				// Collects distinct names; Sort then orders the tabs with the default comparer,
				// NoAttribText and AllText included.
				if(!names.Contains(name)) names.Add(name);
			}
			names.Sort();
			foreach(string name in names)
			{
				// Quotes in the name are doubled for the filter expression; each tab shows its
				// rows sorted by style, then colour.
				DataView view = new DataView(table, "AttribName = '" + name.Replace("'", "''") + "'", "Style,Clr", DataViewRowState.CurrentRows);
				int qty = 0;
				// The tab title carries the tab's total. Example: rows with Qty 5 and 7 under name
				// X give "X (12)".
				foreach(DataRowView r in view) qty += Convert.ToInt32(r["Qty"]);
				TabPage page = new TabPage(name + " (" + qty.ToString() + ")");
				DataGridView grid = new DataGridView();
				grid.AllowUserToAddRows = false;
				grid.AllowUserToDeleteRows = false;
				grid.ReadOnly = true;
				grid.Dock = DockStyle.Fill;
				page.Controls.Add(grid);
				tabAttrib.TabPages.Add(page);
				// Columns are set before binding, so only the chosen columns appear and AttribName
				// stays hidden.
				SetColumns(grid, table);
				grid.DataSource = view;
			}
		}

		/// <summary>
		/// 表格的列: 款号、品名、颜色, 各尺码矩阵列 (标题为尺码名称), 合计.
		/// </summary>
		private static void SetColumns(DataGridView grid, DataTable table)
		{
			// Stops the grid from adding every table column when DataSource is set.
			grid.AutoGenerateColumns = false;
			AddColumn(grid, "Style", "款号");
			AddColumn(grid, "StyleName", "品名");
			AddColumn(grid, "Clr", "颜色");
			foreach(DataColumn c in table.Columns)
			{
				MatrixColumn mc = c as MatrixColumn;
				// Uses the same MatrixCol >= 0 test as FillMatrix, so exactly the size columns
				// that can hold quantities are shown, under their captions.
				if(mc != null && mc.MatrixCol >= 0) AddColumn(grid, mc.ColumnName, mc.Caption);
			}
			AddColumn(grid, "Qty", "合计");
		}

		private static void AddColumn(DataGridView grid, string name, string header)
		{
			DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
			col.Name = name;
			// DataPropertyName binds the column to the table column of the same name.
			col.DataPropertyName = name;
			col.HeaderText = header;
			grid.Columns.Add(col);
		}
	}
}
