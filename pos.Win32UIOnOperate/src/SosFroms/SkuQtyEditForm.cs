/*
 * A dialog for entering a store, a remark and barcode lines with quantities, which are returned
 * through StoreId, Remark and Lines when it closes with OK. AddSku looks barcodes up in the local
 * tc_sku table and merges a repeated barcode into its existing line. The constructor uses the same
 * method for any starting lines. The grid is bound straight to _lines, so quantity edits and row
 * deletions change the data that Lines later filters.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// SkuQtyEditForm 单据录入: 选店仓, 扫条码加数量, 备注. 补货申请、订货、自动补货共用.
	/// 条码在本地 tc_sku 中查; 同一条码再扫时加数量.
	/// </summary>
	public class SkuQtyEditForm : System.Windows.Forms.Form
	{
		private ComboBox cbStore;
		private TextBox txtRemark;
		private TextBox txtSku;
		private NumericUpDown numQty;
		private DataGridView grid;
		private Label lblTotal;
		private DataTable _lines;

		/// <param name="title">窗口标题</param>
		/// <param name="storeLabel">店仓的标签文字 (如 发货店仓)</param>
		/// <param name="stores">可选的店仓 (Store, StoreName)</param>
		/// <param name="lines">已有的明细 (Sku, Qty), 为 null 时从空开始</param>
		public SkuQtyEditForm(string title, string storeLabel, DataTable stores, DataTable lines)
		{
			_lines = NewLines();
			if(lines != null)
			{
				// Starting lines go through AddSku, so duplicates are merged and barcodes not
				// found locally are dropped.
				foreach(DataRow r in lines.Rows) AddSku(r["Sku"].ToString(), Convert.ToInt32(r["Qty"]));
			}
			InitializeComponent(storeLabel);
			this.Text = title;
			cbStore.DataSource = stores;
			cbStore.DisplayMember = "StoreName";
			cbStore.ValueMember = "Store";
			grid.DataSource = _lines;
			ShowTotal();
		}

		/// <summary>
		/// 表格的列在窗口显示时才生成: 此时设表头, 只有数量可改.
		/// </summary>
		private void SkuQtyEditForm_Load(object sender, EventArgs e)
		{
			SosHelper.SetHeads(grid, "Sku", "条码", "StyleName", "款名", "Clr", "颜色", "Size", "尺码", "Qty", "数量");
			foreach(DataGridViewColumn c in grid.Columns) c.ReadOnly = c.Name != "Qty";
			txtSku.Focus();
		}

		/// <summary>
		/// 明细表: Sku, StyleName, Clr, Size, Qty
		/// </summary>
		public static DataTable NewLines()
		{
			DataTable t = new DataTable("Lines");
			t.Columns.Add("Sku", typeof(string));
			t.Columns.Add("StyleName", typeof(string));
			t.Columns.Add("Clr", typeof(string));
			t.Columns.Add("Size", typeof(string));
			t.Columns.Add("Qty", typeof(int));
			// Sku is the key so that Rows.Find can merge a repeated barcode.
			t.PrimaryKey = new DataColumn[] { t.Columns["Sku"] };
			return t;
		}

		public string StoreId
		{
			get { return cbStore.SelectedValue == null ? string.Empty : cbStore.SelectedValue.ToString(); }
		}

		public string Remark
		{
			get { return txtRemark.Text.Trim(); }
		}

		/// <summary>
		/// 数量大于 0 的明细
		/// </summary>
		public DataTable Lines
		{
			get
			{
				// Clone copies only the columns. Rows with a null or non-positive quantity, such
				// as a line edited down to 0, are left out.
				DataTable t = _lines.Clone();
				foreach(DataRow r in _lines.Rows)
				{
					if(r.RowState != DataRowState.Deleted && r["Qty"] != DBNull.Value && Convert.ToInt32(r["Qty"]) > 0) t.ImportRow(r);
				}
				return t;
			}
		}

		private void InitializeComponent(string storeLabel)
		{
			Panel top = new Panel();
			top.Dock = DockStyle.Top;
			top.Height = 72;
			SosHelper.AddLabel(top, storeLabel, 8, 8, 70);
			cbStore = new ComboBox();
			cbStore.DropDownStyle = ComboBoxStyle.DropDownList;
			cbStore.Location = new Point(80, 8);
			cbStore.Size = new Size(160, 20);
			top.Controls.Add(cbStore);
			SosHelper.AddLabel(top, "备注", 256, 8, 40);
			txtRemark = new TextBox();
			txtRemark.Location = new Point(300, 8);
			txtRemark.Size = new Size(260, 21);
			txtRemark.MaxLength = 50;
			top.Controls.Add(txtRemark);
			SosHelper.AddLabel(top, "条码", 8, 40, 70);
			txtSku = new TextBox();
			txtSku.Location = new Point(80, 40);
			txtSku.Size = new Size(160, 21);
			txtSku.KeyDown += new KeyEventHandler(txtSku_KeyDown);
			top.Controls.Add(txtSku);
			SosHelper.AddLabel(top, "数量", 256, 40, 40);
			numQty = new NumericUpDown();
			numQty.Location = new Point(300, 40);
			numQty.Size = new Size(70, 21);
			numQty.Minimum = 1;
			numQty.Maximum = 99999;
			top.Controls.Add(numQty);
			SosHelper.AddButton(top, "添加", 380, 38, new EventHandler(btnAdd_Click));
			SosHelper.AddButton(top, "删除行", 460, 38, new EventHandler(btnDel_Click));

			Panel bottom = new Panel();
			bottom.Dock = DockStyle.Bottom;
			bottom.Height = 40;
			lblTotal = SosHelper.AddLabel(bottom, "", 8, 8, 300);
			Button ok = SosHelper.AddButton(bottom, "确定", 400, 7, new EventHandler(btnOk_Click));
			Button cancel = SosHelper.AddButton(bottom, "取消", 480, 7, null);
			cancel.DialogResult = DialogResult.Cancel;

			grid = SosHelper.NewGrid();
			grid.ReadOnly = false;
			grid.SelectionMode = DataGridViewSelectionMode.CellSelect;
			grid.CellEndEdit += new DataGridViewCellEventHandler(grid_CellEndEdit);
			grid.DataError += new DataGridViewDataErrorEventHandler(grid_DataError);

			this.Controls.Add(grid);
			this.Controls.Add(top);
			this.Controls.Add(bottom);
			this.CancelButton = cancel;
			this.ClientSize = new Size(600, 440);
			this.Font = new Font("宋体", 9F);
			this.Name = "SkuQtyEditForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Load += new EventHandler(SkuQtyEditForm_Load);
		}

		/// <summary>
		/// 加一个条码: 已有时加数量, 否则在本地 tc_sku 查到才加. 返回是否加上.
		/// </summary>
		public bool AddSku(string sku, int qty)
		{
			sku = sku.Trim();
			// Empty barcodes and non-positive quantities are rejected.
			if(sku.Length == 0 || qty <= 0) return false;
			DataRow old = _lines.Rows.Find(sku);
			if(old != null)
			{
				// A barcode already listed with 2, added again with 3, becomes one line of 5
				// without a new lookup.
				old["Qty"] = Convert.ToInt32(old["Qty"]) + qty;
				return true;
			}
			DataTable t = SosHelper.LocalTable("select a.sku,b.style_name,a.clr,a.[size] from tc_sku a left join tc_style b on a.style=b.style where a.sku=?", sku);
			// If the barcode is not found locally, nothing is added and false is returned, which
			// btnAdd_Click reports as a missing barcode.
			if(t.Rows.Count == 0) return false;
			DataRow r = t.Rows[0];
			// The stored barcode comes from the database row, not from the typed text.
			_lines.Rows.Add(new object[] { r["sku"].ToString(), r["style_name"].ToString(), r["clr"].ToString(), r["size"].ToString(), qty });
			return true;
		}

		private void ShowTotal()
		{
			int total = 0;
			foreach(DataRow r in _lines.Rows)
			{
				if(r.RowState != DataRowState.Deleted && r["Qty"] != DBNull.Value) total += Convert.ToInt32(r["Qty"]);
			}
			// The null check lets this run before the label exists. The count shown is the number
			// of lines.
			if(lblTotal != null) lblTotal.Text = "款数: " + _lines.Rows.Count.ToString() + "    合计数量: " + total.ToString();
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			if(!AddSku(txtSku.Text, (int)numQty.Value))
			{
				MessageBox.Show("条码[" + txtSku.Text.Trim() + "]不存在！", "提示");
			}
			else
			{
				// The quantity goes back to 1 only after a successful add. The barcode text is
				// selected for the next scan in both cases.
				numQty.Value = 1;
			}
			txtSku.SelectAll();
			txtSku.Focus();
			ShowTotal();
		}

		private void txtSku_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter) btnAdd_Click(sender, e);
		}

		private void btnDel_Click(object sender, EventArgs e)
		{
			if(grid.CurrentRow == null) return;
			// Removes the bound row itself from _lines.
			_lines.Rows.Remove(((DataRowView)grid.CurrentRow.DataBoundItem).Row);
			ShowTotal();
		}

		private void grid_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			ShowTotal();
		}

		private void grid_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			MessageBox.Show("数量须为整数！", "提示");
			e.Cancel = true;
		}

		private void btnOk_Click(object sender, EventArgs e)
		{
			if(StoreId.Length == 0)
			{
				MessageBox.Show("请选择店仓！", "提示");
				return;
			}
			if(Lines.Rows.Count == 0)
			{
				MessageBox.Show("没有明细！", "提示");
				return;
			}
			// Setting DialogResult closes the modal dialog. The checks above keep it open until a
			// store and at least one positive line exist.
			this.DialogResult = DialogResult.OK;
		}
	}
}
