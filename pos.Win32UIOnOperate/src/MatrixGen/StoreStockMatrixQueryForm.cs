/*
 * Shows the current store's stock as a matrix with one row per style and colour and one column per
 * size group. Each query, including the automatic one when the form first appears, opens
 * StoreStockMatrixConForm for the conditions. It then builds a new MatrixQueryData for the matrix
 * table, fetches the stock rows for GlobalVars.StoreId, and folds them in with the static
 * FillMatrix before binding the grid. FillMatrix is also used by StockMatrixTabForm. If the sizes
 * or the stock cannot be loaded, a message box ends the query and the grid keeps its earlier
 * binding.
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
	/// StoreStockMatrixQueryForm 本店库存矩阵查询: 条件 (StoreStockMatrixConForm) 选款号后,
	/// 每款每色一行, 各尺码的库存数量放在尺码矩阵的列中 (MatrixQueryData).
	/// </summary>
	public class StoreStockMatrixQueryForm : System.Windows.Forms.Form
	{
		private System.Windows.Forms.DataGridView grid;
		private System.Windows.Forms.Panel panelTop;
		private System.Windows.Forms.Button btnQuery;
		private System.Windows.Forms.Label lblInfo;
		/// <summary>
		/// Replaced by a new MatrixQueryData on every query; the grid binds to its matrix table.
		/// </summary>
		private MatrixQueryData _matrix = null;

		public StoreStockMatrixQueryForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.grid = new System.Windows.Forms.DataGridView();
			this.panelTop = new System.Windows.Forms.Panel();
			this.btnQuery = new System.Windows.Forms.Button();
			this.lblInfo = new System.Windows.Forms.Label();
			((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
			this.panelTop.SuspendLayout();
			this.SuspendLayout();
			this.btnQuery.Location = new System.Drawing.Point(8, 8);
			this.btnQuery.Name = "btnQuery";
			this.btnQuery.Size = new System.Drawing.Size(75, 26);
			this.btnQuery.Text = "查询";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.lblInfo.Location = new System.Drawing.Point(96, 12);
			this.lblInfo.Name = "lblInfo";
			this.lblInfo.Size = new System.Drawing.Size(600, 20);
			this.panelTop.Controls.Add(this.btnQuery);
			this.panelTop.Controls.Add(this.lblInfo);
			this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelTop.Size = new System.Drawing.Size(800, 42);
			this.grid.AllowUserToAddRows = false;
			this.grid.AllowUserToDeleteRows = false;
			this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.grid.Name = "grid";
			this.grid.ReadOnly = true;
			this.ClientSize = new System.Drawing.Size(800, 540);
			this.Controls.Add(this.grid);
			this.Controls.Add(this.panelTop);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "StoreStockMatrixQueryForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "库存矩阵查询";
			this.Shown += new System.EventHandler(this.StoreStockMatrixQueryForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
			this.panelTop.ResumeLayout(false);
			this.ResumeLayout(false);
		}

		private void StoreStockMatrixQueryForm_Shown(object sender, System.EventArgs e)
		{
			// Runs the query as soon as the form appears, so the conditions dialog opens without a
			// click.
			btnQuery_Click(sender, e);
		}

		/// <summary>
		/// 把库存行放进矩阵表: 每款每色一行, 数量加到含该尺码的矩阵列和 Qty 合计列. 不含该尺码的矩阵列时只计入合计.
		/// styles 为 null 时取全部款号. 返回放入的行数.
		/// </summary>
		public static int FillMatrix(DataTable matrix, DataTable stock, string[] styles)
		{
			// A null list means no style filter; otherwise every stock row whose style is not
			// listed is skipped.
			ArrayList styleList = styles == null ? null : new ArrayList(styles);
			int n = 0;
			foreach(DataRow s in stock.Rows)
			{
				string style = Convert.ToString(s["Style"]);
				if(styleList != null && !styleList.Contains(style)) continue;
				string clr = Convert.ToString(s["Clr"]);
				// A DBNull quantity counts as 0, so the style and colour still get a row.
				int qty = s["Qty"] == DBNull.Value ? 0 : Convert.ToInt32(s["Qty"]);
				// Single quotes are doubled so that a style or colour containing a quote does not
				// break the Select filter expression.
				DataRow[] found = matrix.Select("Style='" + style.Replace("'", "''") + "' and Clr='" + clr.Replace("'", "''") + "'");
				DataRow row;
				// Only the first stock row of a style and colour creates the matrix row, so
				// StyleName and AttribName come from that row alone.
				if(found.Length == 0)
				{
					row = matrix.NewRow();
					row["Style"] = style;
					row["Clr"] = clr;
					row["Qty"] = 0;
					if(stock.Columns.Contains("StyleName")) row["StyleName"] = s["StyleName"];
					if(stock.Columns.Contains("AttribName")) row["AttribName"] = s["AttribName"];
					matrix.Rows.Add(row);
				}
				else row = found[0];
				// Qty is always increased, even when no size column matches below; such a size
				// shows only in the total.
				row["Qty"] = Convert.ToInt32(row["Qty"]) + qty;
				string size = Convert.ToString(s["Size"]);
				foreach(DataColumn c in matrix.Columns)
				{
					MatrixColumn mc = c as MatrixColumn;
					// Only a MatrixColumn with MatrixCol >= 0 whose SizeId contains the size takes
					// the quantity, and the loop stops at the first match. Example: (S1, Red, M,
					// 3) and (S1, Red, L, 2), with M and L in different columns, give one row with
					// Qty 5, "3" under M and "2" under L.
					if(mc == null || mc.MatrixCol < 0 || !mc.SizeId.Contains(size)) continue;
					// Matrix cells hold text, so the old value is parsed and the sum is written
					// back as a string.
					int old = row[mc] == DBNull.Value ? 0 : int.Parse(row[mc].ToString());
					row[mc] = (old + qty).ToString();
					break;
				}
				// Counts stock rows taken, not matrix rows created.
				n++;
			}
			return n;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			StoreStockMatrixConForm con = new StoreStockMatrixConForm();
			// Cancelling the conditions leaves the current grid as it is.
			if(con.ShowDialog(this) != DialogResult.OK) return;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				try
				{
					_matrix = new MatrixQueryData();
				}
				catch
				{
					// the size relations could not be read: the matrix table is missing
					_matrix = null;
				}
				if(_matrix == null || _matrix.IsError || _matrix.Tables[MatrixSizeData.mTableMatrix] == null)
				{
					MessageBox.Show("获取尺码数据失败.");
					return;
				}
				DataSet stock = null;
				try
				{
					stock = new ProxyTAccStock().GetDataByStore(GlobalVars.StoreId);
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
				// All styles, or no list, passes null; otherwise the comma-separated style codes
				// become the filter.
				string[] styles = con.IsSelectedAll || con.SelectedStyles == null ? null : con.SelectedStyles.Split(',');
				DataTable table = _matrix.Tables[MatrixSizeData.mTableMatrix];
				FillMatrix(table, stock.Tables["TAccStock"], styles);
				grid.DataSource = table;
				foreach(DataGridViewColumn c in grid.Columns)
				{
					// Grid headers take each matrix column's Caption instead of the raw column
					// name.
					if(table.Columns.Contains(c.DataPropertyName)) c.HeaderText = table.Columns[c.DataPropertyName].Caption;
				}
				lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    " + con.SelectedText + "    款色数: " + table.Rows.Count.ToString();
			}
			finally
			{
				// Runs on every return path above, so the wait cursor never stays on.
				this.Cursor = Cursors.Default;
			}
		}
	}
}
