/*
 * Creates, edits or views one adjustment bill held in two TBusAdjData sets: mainData with the
 * header row and dtData with the detail lines. On Load the type combo is filled from VDefAdjType
 * first, then LoadData builds or fetches the data, InitGrid and BindData display it, and the
 * inputs are enabled only in New or Edit. Lines are added by barcode: the SKU is looked up with
 * the store price through tc_skuBL, then AddSku either adds to an existing line or appends a new
 * one. Save copies the form fields into the header row and sends only the changes of both sets to
 * ProxyTBusAdj.SaveData. A new bill then closes with DialogResult.OK, and an edited bill reloads.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.SosFroms;
using pos.ClientLogic;
using pos.ClientDataModel;
using pos.ServerDataModel;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TBusAdjDtForm 物理调整单明细: 新增(New)、编辑(Edit)或查看(View)一张调整单.
	/// 保存时表头写入 TBusAdj, 明细写入 TBusAdjDt (ProxyTBusAdj.SaveData).
	/// </summary>
	public class TBusAdjDtForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private ProxyTBusAdj myadj = new ProxyTBusAdj();
		/// <summary>
		/// Header set with one row; loaded data is accepted, so GetChanges later covers only edits
		/// made in this form.
		/// </summary>
		private TBusAdjData mainData = null;
		/// <summary>
		/// Detail set bound through its DefaultView; deleted lines stay in the table with Deleted
		/// state so the save can send them.
		/// </summary>
		private TBusAdjData dtData = null;
		private BillOpState _opstate = BillOpState.View;
		private string _billid = string.Empty;

		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.TextBox txtMasterId;
		private System.Windows.Forms.DateTimePicker dateBillDate;
		private System.Windows.Forms.ComboBox cbAdjType;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.TextBox txtSku;
		private System.Windows.Forms.NumericUpDown numQty;
		private System.Windows.Forms.Button btnAdd;
		private System.Windows.Forms.Button btnDelete;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;
		private System.Windows.Forms.Label lblTotalQty;
		private GarvaLix.WinControls.ExtraGrid dtGrid;

		public TBusAdjDtForm(BillOpState state, string billid)
		{
			InitializeComponent();
			_opstate = state;
			// A null bill id becomes empty; in New mode this id is written into the header
			// MasterId, so the caller supplies the new number.
			_billid = billid == null ? string.Empty : billid;
		}

		/// <summary>
		/// 当前操作状态; 新单保存成功后仍为 New, 调用方据此刷新列表.
		/// </summary>
		public BillOpState CurOpState
		{
			get { return _opstate; }
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// The quantity box allows -99999 to 99999 with a default of 1, so negative quantities can
		/// be entered, while AddSku rejects zero. Close is also the CancelButton and returns
		/// DialogResult.Cancel.
		/// </summary>
		private void InitializeComponent()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.txtMasterId = new System.Windows.Forms.TextBox();
			this.dateBillDate = new System.Windows.Forms.DateTimePicker();
			this.cbAdjType = new System.Windows.Forms.ComboBox();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.txtSku = new System.Windows.Forms.TextBox();
			this.numQty = new System.Windows.Forms.NumericUpDown();
			this.btnAdd = new System.Windows.Forms.Button();
			this.btnDelete = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.lblTotalQty = new System.Windows.Forms.Label();
			this.dtGrid = new GarvaLix.WinControls.ExtraGrid();
			((System.ComponentModel.ISupportInitialize)(this.numQty)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// label1..label6
			// 
			this.label1.Location = new System.Drawing.Point(8, 12);
			this.label1.Size = new System.Drawing.Size(60, 20);
			this.label1.Text = "单据号";
			this.label2.Location = new System.Drawing.Point(240, 12);
			this.label2.Size = new System.Drawing.Size(60, 20);
			this.label2.Text = "单据日期";
			this.label3.Location = new System.Drawing.Point(470, 12);
			this.label3.Size = new System.Drawing.Size(60, 20);
			this.label3.Text = "调整类型";
			this.label4.Location = new System.Drawing.Point(8, 42);
			this.label4.Size = new System.Drawing.Size(60, 20);
			this.label4.Text = "备注";
			this.label5.Location = new System.Drawing.Point(8, 72);
			this.label5.Size = new System.Drawing.Size(60, 20);
			this.label5.Text = "条码";
			this.label6.Location = new System.Drawing.Point(240, 72);
			this.label6.Size = new System.Drawing.Size(60, 20);
			this.label6.Text = "数量";
			// 
			// txtMasterId
			// 
			this.txtMasterId.Location = new System.Drawing.Point(70, 8);
			this.txtMasterId.Name = "txtMasterId";
			this.txtMasterId.ReadOnly = true;
			this.txtMasterId.Size = new System.Drawing.Size(160, 21);
			// 
			// dateBillDate
			// 
			this.dateBillDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dateBillDate.Location = new System.Drawing.Point(302, 8);
			this.dateBillDate.Name = "dateBillDate";
			this.dateBillDate.Size = new System.Drawing.Size(150, 21);
			// 
			// cbAdjType
			// 
			this.cbAdjType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cbAdjType.Location = new System.Drawing.Point(532, 8);
			this.cbAdjType.Name = "cbAdjType";
			this.cbAdjType.Size = new System.Drawing.Size(150, 20);
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(70, 38);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(612, 21);
			// 
			// txtSku
			// 
			this.txtSku.Location = new System.Drawing.Point(70, 68);
			this.txtSku.Name = "txtSku";
			this.txtSku.Size = new System.Drawing.Size(160, 21);
			this.txtSku.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSku_KeyDown);
			// 
			// numQty
			// 
			this.numQty.Location = new System.Drawing.Point(302, 68);
			this.numQty.Maximum = new decimal(new int[] { 99999, 0, 0, 0 });
			this.numQty.Minimum = new decimal(new int[] { 99999, 0, 0, -2147483648 });
			this.numQty.Name = "numQty";
			this.numQty.Size = new System.Drawing.Size(80, 21);
			this.numQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
			// 
			// btnAdd
			// 
			this.btnAdd.Location = new System.Drawing.Point(392, 66);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(72, 24);
			this.btnAdd.Text = "添加";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDelete
			// 
			this.btnDelete.Location = new System.Drawing.Point(470, 66);
			this.btnDelete.Name = "btnDelete";
			this.btnDelete.Size = new System.Drawing.Size(72, 24);
			this.btnDelete.Text = "删除行";
			this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
			// 
			// dtGrid
			// 
			this.dtGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dtGrid.DataMember = "";
			this.dtGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dtGrid.Location = new System.Drawing.Point(8, 98);
			this.dtGrid.Name = "dtGrid";
			this.dtGrid.Size = new System.Drawing.Size(676, 300);
			// 
			// lblTotalQty
			// 
			this.lblTotalQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblTotalQty.Location = new System.Drawing.Point(8, 412);
			this.lblTotalQty.Name = "lblTotalQty";
			this.lblTotalQty.Size = new System.Drawing.Size(300, 20);
			// 
			// btnSave
			// 
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(530, 408);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(72, 26);
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(610, 408);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 26);
			this.btnClose.Text = "关闭";
			// 
			// TBusAdjDtForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(692, 442);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.txtMasterId);
			this.Controls.Add(this.dateBillDate);
			this.Controls.Add(this.cbAdjType);
			this.Controls.Add(this.txtRemark);
			this.Controls.Add(this.txtSku);
			this.Controls.Add(this.numQty);
			this.Controls.Add(this.btnAdd);
			this.Controls.Add(this.btnDelete);
			this.Controls.Add(this.dtGrid);
			this.Controls.Add(this.lblTotalQty);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "TBusAdjDtForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "物理调整单";
			this.Load += new System.EventHandler(this.TBusAdjDtForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.numQty)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		private void TBusAdjDtForm_Load(object sender, System.EventArgs e)
		{
			// The title suffix is looked up by the integer value of the operation state.
			this.Text = "物理调整单-" + EldaLor.UtilityLibrary.BillState.BillOperationStateText[(int)_opstate];
			// Types must be bound before BindData so the header's AdjType can select a combo item.
			LoadAdjType();
			// On failure LoadData leaves empty data sets, so the grid still binds and the form
			// opens blank.
			if(!LoadData())
			{
				MessageBox.Show("获取数据失败.");
			}
			InitGrid();
			BindData();
			bool canEdit = _opstate == BillOpState.New || _opstate == BillOpState.Edit;
			dateBillDate.Enabled = canEdit;
			cbAdjType.Enabled = canEdit;
			txtRemark.ReadOnly = !canEdit;
			txtSku.Enabled = canEdit;
			numQty.Enabled = canEdit;
			btnAdd.Enabled = canEdit;
			btnDelete.Enabled = canEdit;
			btnSave.Enabled = canEdit;
			dtGrid.ReadOnly = !canEdit;
		}

		private void LoadAdjType()
		{
			DataSet ds = null;
			try
			{
				ds = new ProxyTTDbHelper().ExecuteDataSet("select AdjType,AdjTypeName from VDefAdjType order by AdjType");
			}
			catch
			{
				ds = null;
			}
			if(ds != null && ds.Tables.Count > 0)
			{
				cbAdjType.DisplayMember = "AdjTypeName";
				cbAdjType.ValueMember = "AdjType";
				cbAdjType.DataSource = ds.Tables[0];
			}
		}

		/// <summary>
		/// 新单建一行表头; 编辑和查看从总部读表头和明细.
		/// </summary>
		private bool LoadData()
		{
			// A new bill gets a header row with today's date, the store, the user and an empty
			// remark; AdjType stays unset until save. The row stays Added, so GetChanges includes
			// it at save time.
			if(_opstate == BillOpState.New)
			{
				mainData = new TBusAdjData();
				dtData = new TBusAdjData();
				DataRow row = mainData.Tables[TBusAdjData.mTableBusAdj].NewRow();
				row[TBusAdjData.m_MasterId] = _billid;
				row[TBusAdjData.m_BillDate] = StrFormat.GetDateShortDateString(DateTime.Now);
				row[TBusAdjData.m_Store] = GlobalVars.StoreId;
				row[TBusAdjData.m_Opr] = GlobalVars.UserId;
				row[TBusAdjData.m_OpDate] = DateTime.Now;
				row[TBusAdjData.m_Remark] = string.Empty;
				mainData.Tables[TBusAdjData.mTableBusAdj].Rows.Add(row);
				return true;
			}
			try
			{
				mainData = ToAdjData(myadj.GetDataByBillId(_billid), TBusAdjData.mTableBusAdj);
				dtData = ToAdjData(myadj.GetListDtByBillId(_billid), TBusAdjData.mTableBusAdjDt);
			}
			catch
			{
				mainData = null;
			}
			// If either part is missing or no header row came back, both sets are reset to empty
			// ones, which keeps later table lookups from failing.
			if(mainData == null || dtData == null || mainData.Tables[TBusAdjData.mTableBusAdj].Rows.Count == 0)
			{
				mainData = new TBusAdjData();
				dtData = new TBusAdjData();
				return false;
			}
			// Marking the loaded rows Unchanged means a save with no edits sends only the header
			// fields that btnSave_Click rewrites.
			mainData.AcceptChanges();
			dtData.AcceptChanges();
			return true;
		}

		/// <summary>
		/// 把返回的数据并入一个新的 TBusAdjData, 使表结构总是完整的.
		/// </summary>
		private static TBusAdjData ToAdjData(DataSet ds, string table)
		{
			// DataTableCollection returns null for an unknown table name, so a response without
			// that table yields null.
			if(ds == null || ds.Tables[table] == null) return null;
			TBusAdjData data = new TBusAdjData();
			// Merging into a fresh TBusAdjData keeps its column schema; MissingSchemaAction.Ignore
			// drops returned columns that schema does not have.
			data.Tables[table].Merge(ds.Tables[table], false, MissingSchemaAction.Ignore);
			return data;
		}

		private void InitGrid()
		{
			dtGrid.CurTableStyle.GridColumnStyles.Clear();
			dtGrid.MappingName = TBusAdjData.mTableBusAdjDt;
			dtGrid.AddTextColumn(TBusAdjData.m_Sku, "条码", 120);
			dtGrid.AddTextColumn("Style", "款号", 100);
			dtGrid.AddTextColumn("StyleName", "款名", 120);
			dtGrid.AddTextColumn("Clr", "颜色", 60);
			dtGrid.AddTextColumn("Size", "尺码", 60);
			dtGrid.AddTextColumn(TBusAdjData.m_Qty, "数量", 60, false);
		}

		private void BindData()
		{
			// With no header row, as after a failed load, the header fields stay blank.
			DataRow row = mainData.Tables[TBusAdjData.mTableBusAdj].Rows.Count > 0 ? mainData.Tables[TBusAdjData.mTableBusAdj].Rows[0] : null;
			if(row != null)
			{
				txtMasterId.Text = Convert.ToString(row[TBusAdjData.m_MasterId]);
				DateTime d;
				if(DateTime.TryParse(Convert.ToString(row[TBusAdjData.m_BillDate]), out d)) dateBillDate.Value = d;
				if(row[TBusAdjData.m_AdjType] != DBNull.Value && cbAdjType.DataSource != null)
					cbAdjType.SelectedValue = Convert.ChangeType(row[TBusAdjData.m_AdjType], ((DataTable)cbAdjType.DataSource).Columns["AdjType"].DataType);
				txtRemark.Text = Convert.ToString(row[TBusAdjData.m_Remark]);
			}
			// 明细只由条码添加
			dtData.Tables[TBusAdjData.mTableBusAdjDt].DefaultView.AllowNew = false;
			dtGrid.BindGrid(dtData.Tables[TBusAdjData.mTableBusAdjDt].DefaultView);
			// Removing before adding keeps the handler attached at most once to this table when
			// BindData runs again.
			dtData.Tables[TBusAdjData.mTableBusAdjDt].ColumnChanged -= new DataColumnChangeEventHandler(dt_ColumnChanged);
			dtData.Tables[TBusAdjData.mTableBusAdjDt].ColumnChanged += new DataColumnChangeEventHandler(dt_ColumnChanged);
			ShowTotal();
		}

		private void dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			ShowTotal();
		}

		private void ShowTotal()
		{
			lblTotalQty.Text = "合计数量: " + GetTotalQty(dtData.Tables[TBusAdjData.mTableBusAdjDt]).ToString();
		}

		/// <summary>
		/// 明细数量合计 (删除的行不计).
		/// </summary>
		public static int GetTotalQty(DataTable dt)
		{
			// Deleted rows are skipped because reading their fields throws; lines of 3 and -1 plus
			// a deleted 5 give 2.
			int total = 0;
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				if(r[TBusAdjData.m_Qty] != DBNull.Value) total += Convert.ToInt32(r[TBusAdjData.m_Qty]);
			}
			return total;
		}

		/// <summary>
		/// 加一个条码: 已有的行加数量, 否则按本地商品资料新增一行, 带店铺价格的 fob.
		/// </summary>
		public static bool AddSku(DataTable dt, string masterid, string sku, string style, string stylename, string clr, string size, int qty, double fob)
		{
			// An empty barcode or a zero quantity adds nothing and returns false.
			if(sku == null || sku.Length == 0 || qty == 0) return false;
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				// Barcodes match ignoring case, so "abc" adds to an existing "ABC" line instead of
				// making a second one.
				if(string.Compare(Convert.ToString(r[TBusAdjData.m_Sku]), sku, true) == 0)
				{
					int old = r[TBusAdjData.m_Qty] == DBNull.Value ? 0 : Convert.ToInt32(r[TBusAdjData.m_Qty]);
					r[TBusAdjData.m_Qty] = old + qty;
					return true;
				}
			}
			DataRow row = dt.NewRow();
			row[TBusAdjData.m_MasterId] = masterid;
			row[TBusAdjData.m_Sku] = sku;
			row[TBusAdjData.m_Qty] = qty;
			// fob is set only when a line is created; later additions to the same barcode keep the
			// first price.
			row[TBusAdjData.m_Fob] = fob;
			row["Style"] = style;
			row["StyleName"] = stylename;
			row["Clr"] = clr;
			row["Size"] = size;
			dt.Rows.Add(row);
			return true;
		}

		private void txtSku_KeyDown(object sender, KeyEventArgs e)
		{
			// Enter in the barcode box works like the add button, so a scanner that ends with
			// Enter adds each scan.
			if(e.KeyCode == Keys.Enter) btnAdd_Click(sender, e);
		}

		private void btnAdd_Click(object sender, System.EventArgs e)
		{
			string sku = txtSku.Text.Trim();
			if(sku.Length == 0) return;
			tc_skuData skuData = null;
			try
			{
				// The lookup includes the store's price, which supplies the "fob" column read
				// below.
				skuData = new tc_skuBL().GetDataBySkuStoreIncPrice(sku, GlobalVars.StoreId);
			}
			catch
			{
				skuData = null;
			}
			if(skuData == null || skuData.Tables[tc_skuData.mTableTcSku].Rows.Count == 0)
			{
				MessageBox.Show("条码" + sku + "不存在.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				txtSku.SelectAll();
				return;
			}
			DataRow s = skuData.Tables[tc_skuData.mTableTcSku].Rows[0];
			// Mono's DataGrid moves to the first row of an empty list before its rows exist, so the grid is rebound after the add.
			dtGrid.DataSource = null;
			// The quantity box value is truncated to int; it has no decimal places, so nothing is
			// lost.
			AddSku(dtData.Tables[TBusAdjData.mTableBusAdjDt], txtMasterId.Text,
				Convert.ToString(s[tc_skuData.m_sku]), Convert.ToString(s[tc_skuData.m_style]),
				Convert.ToString(s[tc_skuData.m_pname]), Convert.ToString(s[tc_skuData.m_clr]),
				Convert.ToString(s[tc_skuData.m_size]), (int)numQty.Value, Convert.ToDouble(s["fob"]));
			dtGrid.BindGrid(dtData.Tables[TBusAdjData.mTableBusAdjDt].DefaultView);
			ShowTotal();
			txtSku.Text = string.Empty;
			txtSku.Focus();
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			DataTable dt = dtData.Tables[TBusAdjData.mTableBusAdjDt];
			// The row removed is the current position of the detail view in the form's binding
			// context.
			CurrencyManager cm = (CurrencyManager)this.BindingContext[dt.DefaultView];
			if(cm.Count == 0 || cm.Position < 0) return;
			((DataRowView)cm.Current).Row.Delete();
			ShowTotal();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			DataTable dt = dtData.Tables[TBusAdjData.mTableBusAdjDt];
			if(cbAdjType.SelectedValue == null)
			{
				MessageBox.Show("请选择调整类型.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			// CurrentRows leaves out deleted lines, so a bill whose lines were all deleted counts
			// as having no details.
			if(dt.Select(string.Empty, string.Empty, DataViewRowState.CurrentRows).Length == 0)
			{
				MessageBox.Show("单据没有明细.", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			DataRow row = mainData.Tables[TBusAdjData.mTableBusAdj].Rows[0];
			row[TBusAdjData.m_BillDate] = StrFormat.GetDateShortDateString(dateBillDate.Value);
			// The type is stored as Int16 whatever the type of the combo value.
			row[TBusAdjData.m_AdjType] = Convert.ToInt16(cbAdjType.SelectedValue);
			row[TBusAdjData.m_Opr] = GlobalVars.UserId;
			row[TBusAdjData.m_OpDate] = DateTime.Now;
			row[TBusAdjData.m_Remark] = txtRemark.Text.Trim();
			this.Cursor = Cursors.WaitCursor;
			bool ok = false;
			try
			{
				// GetChanges returns null when nothing changed, so an empty TBusAdjData is sent in
				// its place and SaveData always gets two sets.
				ok = myadj.SaveData(mainData.GetChanges() == null ? new TBusAdjData() : mainData.GetChanges(),
					dtData.GetChanges() == null ? new TBusAdjData() : dtData.GetChanges());
			}
			catch
			{
				ok = false;
			}
			this.Cursor = Cursors.Default;
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			if(!ok) return;
			// For a new bill, setting DialogResult closes a modal form and tells the caller to
			// refresh.
			if(_opstate == BillOpState.New)
			{
				this.DialogResult = DialogResult.OK;
				return;
			}
			// An edited bill is read back from the server, so its rows are Unchanged again and a
			// second save sends only new edits.
			LoadData();
			BindData();
		}
	}
}
