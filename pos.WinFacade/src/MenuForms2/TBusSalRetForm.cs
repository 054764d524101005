/*
 * Two forms share this code. TBusSalRetForm lists the store's return-to-warehouse bills held at
 * head office for the last ListDayCount days and changes their states with guarded update
 * statements. TBusSalRetDtForm is a modal dialog that loads the lookup lists, header and lines,
 * lets lines be added by barcode from local item data, and saves header and lines in one SQL
 * batch. The list reloads only when the dialog returns OK. All head-office access goes through
 * ProxyTTDbHelper as SQL text, with every string value passed through SqlText.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using pos.Win32UIOnOperate.SosFroms;
using pos.WinWSProxy;

namespace pos.WinFacade
{
	/// <summary>
	/// TBusSalRetForm 退货返仓: 本店退回仓库的退货单 (总部的 TBusSalRet / TBusSalRetDt) 列表.
	/// 新增、编辑、查看打开 TBusSalRetDtForm; 审核、取消审核、作废直接改总部的单据状态.
	/// 总部的读写都经 ProxyTTDbHelper 的 SQL 文本, 文本中的值把单引号加倍.
	/// </summary>
	public class TBusSalRetForm : BillBaseForm
	{
		private ProxyTTDbHelper myhelper = new ProxyTTDbHelper();
		private DataSet mainData = null;

		public TBusSalRetForm()
		{
			Width = FORMWIDTH;
			Height = FORMHEIGHT;
			this.Name = "TBusSalRetForm";
			this.Text = "退货返仓";
			this.TabText = this.Text;
			// 前五列是隐藏的状态列和单据号 (InitGrid 的加入顺序)
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted = 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}

		/// <summary>
		/// SQL 文本中的字符串值: 单引号加倍, null 为空串.
		/// </summary>
		public static string SqlText(string value)
		{
			// For example, O'Brien becomes O''Brien. Null gives an empty string, so the SQL
			// receives '' rather than null.
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		/// <summary>
		/// 本店在日期范围内的退货单, 每单一行, 带明细数量和吊牌金额的合计.
		/// </summary>
		public static string GetListSql(string store, string begDate, string endDate)
		{
			// The left join keeps bills that have no lines; their sums are null. TDAmount is the
			// sum of PreQty × DPrice over the lines. BillDate is compared with the two date
			// strings, both ends inclusive, and the newest MasterId comes first. Any column added
			// to the select list must also be added to the group by.
			return "select a.Checked,a.Charged,a.Accepted,a.Abolished,a.MasterId,a.BillDate,a.ReturnType,a.Orig,a.Dest,a.Opr,a.OpDate,"
				+ "a.Checker,a.CheckDate,a.Remark,d.StoreName as DestName,e.EmpName as OprName,f.EmpName as CheckerName,"
				+ "case a.Abolished when 0 then '否' else '是' end as AbolishedText,"
				+ "sum(b.PreQty) as TPreQty,sum(b.QtyOut) as TQtyOut,sum(b.QtyIn) as TQtyIn,sum(b.PreQty * b.DPrice) as TDAmount "
				+ "from TBusSalRet a "
				+ "left join TBusSalRetDt b on a.MasterId = b.MasterId "
				+ "left join TDefStore d on a.Dest = d.Store "
				+ "left join TDefEmp e on a.Opr = e.EmpId "
				+ "left join TDefEmp f on a.Checker = f.EmpId "
				+ "where a.Orig='" + SqlText(store) + "' and a.BillDate>='" + SqlText(begDate) + "' and a.BillDate<='" + SqlText(endDate) + "' "
				+ "group by a.Checked,a.Charged,a.Accepted,a.Abolished,a.MasterId,a.BillDate,a.ReturnType,a.Orig,a.Dest,a.Opr,a.OpDate,"
				+ "a.Checker,a.CheckDate,a.Remark,d.StoreName,e.EmpName,f.EmpName "
				+ "order by a.MasterId desc";
		}

		protected override void InitGrid()
		{
			base.InitGrid();
			// The four hidden state columns and MasterId are added first so that their positions
			// 0–4 match the ColNo values set in the constructor. Reordering them breaks those
			// indexes.
			mainGrid.ReadOnly = true;
			mainGrid.MappingName = "TBusSalRet";
			mainGrid.AddHideTextColumn("Checked");
			mainGrid.AddHideTextColumn("Charged");
			mainGrid.AddHideTextColumn("Accepted");
			mainGrid.AddHideTextColumn("Abolished");
			mainGrid.AddTextColumn("MasterId", "单据号", 110);
			mainGrid.AddShortDateColumns("BillDate", "单据日期", 90);
			mainGrid.AddTextColumn("DestName", "退货仓库", 100);
			mainGrid.AddTextColumn("TPreQty", "退货数量", 60);
			mainGrid.AddTextMoneyColumns("TDAmount", "吊牌金额", 80);
			mainGrid.AddTextColumn("TQtyOut", "出库数量", 60);
			mainGrid.AddTextColumn("TQtyIn", "入库数量", 60);
			mainGrid.AddTextColumn("OprName", "制单", 70);
			mainGrid.AddShortDateColumns("OpDate", "制单日期", 90);
			mainGrid.AddTextColumn("CheckerName", "审核", 70);
			mainGrid.AddShortDateColumns("CheckDate", "审核日期", 90);
			mainGrid.AddTextColumn("AbolishedText", "作废", 40);
			mainGrid.AddTextColumn("Remark", "备注", 120);
		}

		protected override void BindMainGrid()
		{
			if(mainData == null)
			{
				// 还没有数据时绑一张空表, 列样式才有数据源
				mainData = new DataSet();
				DataTable t = mainData.Tables.Add("TBusSalRet");
				// These names match the columns InitGrid maps, so the grid can bind before any
				// real data has arrived. All of these columns are untyped strings.
				foreach(string c in new string[] { "Checked", "Charged", "Accepted", "Abolished", "MasterId", "BillDate", "DestName", "TPreQty", "TDAmount", "TQtyOut", "TQtyIn", "OprName", "OpDate", "CheckerName", "CheckDate", "AbolishedText", "Remark" })
					t.Columns.Add(c);
			}
			// The grid binds to the table named TBusSalRet, matching its MappingName. This is why
			// MethodRefreshButton renames the query result.
			mainGrid.BindGrid(mainData.Tables["TBusSalRet"].DefaultView);
		}

		public override void MethodForm_Load()
		{
			IsIncQuery = false;
			IsIncCharge = false;
			IsIncAccept = false;
			IsIncPrintPreview = false;
			SetButtonsVisible();
			// InitGrid runs before the first refresh, because binding depends on the MappingName
			// and column styles set there.
			InitGrid();
			MethodRefreshButton();
			base.MethodForm_Load();
		}

		public override void MethodRefreshButton()
		{
			Cursor = Cursors.WaitCursor;
			// 列出最近 ListDayCount (负数) 天到今天的单据
			string beg = StrFormat.GetDateShortDateString(DateTime.Now.AddDays(pos.ClientConfig.XmlPosConfig.ListDayCount));
			string end = StrFormat.GetDateShortDateString(DateTime.Now);
			DataSet ds = null;
			try
			{
				ds = myhelper.ExecuteDataSet(GetListSql(GlobalVars.StoreId, beg, end));
			}
			catch
			{
				ds = null;
			}
			// On failure, mainData keeps the previous result or the empty placeholder, so the grid
			// still has a source.
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("获取数据失败.");
			}
			else
			{
				// The table is renamed to match the grid's MappingName and the table lookup in
				// BindMainGrid.
				ds.Tables[0].TableName = "TBusSalRet";
				mainData = ds;
			}
			BindMainGrid();
			base.MethodRefreshButton();
			base.MethodForm_Load();
			Cursor = Cursors.Default;
		}

		private void ShowBill(BillOpState state)
		{
			// New passes an empty id, while Edit and View pass the selected bill id. The dialog is
			// disposed when it closes, and the list reloads only on OK, which the dialog sets only
			// after a successful save.
			using(TBusSalRetDtForm form = new TBusSalRetDtForm(state, state == BillOpState.New ? string.Empty : CurSelectedBillId))
			{
				if(form.ShowDialog(this) == DialogResult.OK)
					MethodRefreshButton();
			}
		}

		public override void MethodNewButton()
		{
			ShowBill(BillOpState.New);
		}

		public override bool MethodEditButton()
		{
			// The edit proceeds only when the base check passes and the edit button is enabled.
			if(!base.MethodEditButton() || !btnEdit.Enabled)
				return false;
			ShowBill(BillOpState.Edit);
			return true;
		}

		public override bool MethodViewButton()
		{
			if(!base.MethodViewButton())
				return false;
			ShowBill(BillOpState.View);
			return true;
		}

		/// <summary>
		/// 改总部单据状态的 SQL; 条件里带着原状态, 别处已改过的单据不会再改.
		/// </summary>
		public static string GetStateSql(BillButton state, string billid, string userid)
		{
			// Each update carries the allowed starting state in its where clause. Check applies
			// only to unchecked, unabolished bills; UnCheck only to checked bills that are not
			// charged; Abolish only to unchecked, unabolished bills.
			string id = "'" + SqlText(billid) + "'";
			switch(state)
			{
				case BillButton.Check:
					return "update TBusSalRet set Checked=1,Checker='" + SqlText(userid) + "',CheckDate=getdate() where MasterId=" + id + " and Checked=0 and Abolished=0";
				case BillButton.UnCheck:
					return "update TBusSalRet set Checked=0,Checker=null,CheckDate=null where MasterId=" + id + " and Checked=1 and Charged=0";
				case BillButton.Abolish:
					return "update TBusSalRet set Abolished=1 where MasterId=" + id + " and Checked=0 and Abolished=0";
			}
			// Any other BillButton value produces empty SQL.
			return string.Empty;
		}

		private void ChangeState(BillButton state, Button btn)
		{
			// Nothing happens without a selected bill or with a disabled button, and the user must
			// confirm before any SQL runs.
			if(CurSelectedBillId.Length == 0 || !btn.Enabled)
				return;
			if(MessageBox.Show("确定" + btn.Text + "单据" + CurSelectedBillId + "?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			bool ok = false;
			try
			{
				ok = myhelper.ExecuteNonQuery(GetStateSql(state, CurSelectedBillId, GlobalVars.UserId));
			}
			catch
			{
				ok = false;
			}
			MessageBox.Show(btn.Text + (ok ? "成功！" : "失败！"), "提示");
			// The list reloads whether the change succeeded or failed, so it shows the state now
			// stored at head office.
			MethodRefreshButton();
		}

		public override void MethodCheckButton()
		{
			base.MethodCheckButton();
			ChangeState(BillButton.Check, btnCheck);
		}

		public override void MethodUnCheckButton()
		{
			base.MethodUnCheckButton();
			ChangeState(BillButton.UnCheck, btnUnCheck);
		}

		public override void MethodAbolishButton()
		{
			base.MethodAbolishButton();
			ChangeState(BillButton.Abolish, btnAbolish);
		}
	}

	/// <summary>
	/// TBusSalRetDtForm 退货单: 新增(New)、编辑(Edit)或查看(View).
	/// 明细按条码从本地商品资料加入, 吊牌价取本地款式价格; 保存把表头和全部明细写到总部.
	/// </summary>
	public class TBusSalRetDtForm : Form
	{
		private ProxyTTDbHelper myhelper = new ProxyTTDbHelper();
		private BillOpState _opstate;
		private string _billid;
		/// <summary>
		/// The bill's lines are kept locally. LoadData replaces this table, and Load creates an
		/// empty one if loading failed, so it is never null after Load.
		/// </summary>
		private DataTable dtTable = null;

		private TextBox txtMasterId;
		private DateTimePicker dateBillDate;
		private ComboBox cbDest;
		private ComboBox cbRetType;
		private TextBox txtRemark;
		private TextBox txtSku;
		private NumericUpDown numQty;
		private Button btnAdd;
		private Button btnDelete;
		private Button btnSave;
		private Button btnClose;
		private Label lblTotal;
		private GarvaLix.WinControls.ExtraGrid dtGrid;

		public TBusSalRetDtForm(BillOpState state, string billid)
		{
			_opstate = state;
			// A null bill id becomes empty, so SqlText and the string checks never see null.
			_billid = billid == null ? string.Empty : billid;
			InitializeComponent();
		}

		private void AddLabeled(string text, Control c, int x, int y, int width)
		{
			Label l = new Label();
			l.Text = text;
			// The label sits 4 pixels lower than its control to line up with it, and the control
			// starts 62 pixels to the right of the label.
			l.Location = new Point(x, y + 4);
			l.Size = new Size(60, 20);
			c.Location = new Point(x + 62, y);
			c.Size = new Size(width, 21);
			this.Controls.Add(l);
			this.Controls.Add(c);
		}

		private Button NewButton(string text, int x, int y, EventHandler click)
		{
			Button b = new Button();
			b.Text = text;
			b.Location = new Point(x, y);
			b.Size = new Size(72, 26);
			b.Click += click;
			this.Controls.Add(b);
			return b;
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.txtMasterId = new TextBox();
			this.txtMasterId.ReadOnly = true;
			AddLabeled("单据号", this.txtMasterId, 8, 10, 140);
			this.dateBillDate = new DateTimePicker();
			this.dateBillDate.Format = DateTimePickerFormat.Short;
			AddLabeled("单据日期", this.dateBillDate, 220, 10, 110);
			this.cbDest = new ComboBox();
			this.cbDest.DropDownStyle = ComboBoxStyle.DropDownList;
			AddLabeled("退货仓库", this.cbDest, 400, 10, 140);
			this.cbRetType = new ComboBox();
			this.cbRetType.DropDownStyle = ComboBoxStyle.DropDownList;
			AddLabeled("退货类型", this.cbRetType, 8, 40, 140);
			this.txtRemark = new TextBox();
			AddLabeled("备注", this.txtRemark, 220, 40, 320);
			this.txtSku = new TextBox();
			this.txtSku.KeyDown += new KeyEventHandler(this.txtSku_KeyDown);
			AddLabeled("条码", this.txtSku, 8, 70, 140);
			this.numQty = new NumericUpDown();
			this.numQty.Minimum = 1;
			this.numQty.Maximum = 9999;
			this.numQty.Value = 1;
			AddLabeled("数量", this.numQty, 220, 70, 60);
			this.btnAdd = NewButton("添加", 360, 68, new EventHandler(this.btnAdd_Click));
			this.btnDelete = NewButton("删除", 440, 68, new EventHandler(this.btnDelete_Click));
			this.dtGrid = new GarvaLix.WinControls.ExtraGrid();
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
			this.dtGrid.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.dtGrid.DataMember = "";
			this.dtGrid.HeaderForeColor = SystemColors.ControlText;
			this.dtGrid.Location = new Point(8, 100);
			this.dtGrid.Name = "dtGrid";
			this.dtGrid.Size = new Size(690, 300);
			this.Controls.Add(this.dtGrid);
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
			this.lblTotal = new Label();
			this.lblTotal.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			this.lblTotal.Location = new Point(8, 414);
			this.lblTotal.Size = new Size(400, 20);
			this.Controls.Add(this.lblTotal);
			this.btnSave = NewButton("保存", 540, 410, new EventHandler(this.btnSave_Click));
			this.btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClose = NewButton("关闭", 624, 410, new EventHandler(this.btnClose_Click));
			this.btnClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.btnClose.DialogResult = DialogResult.Cancel;
			this.CancelButton = this.btnClose;
			this.ClientSize = new Size(706, 444);
			this.Font = new Font("宋体", 9F);
			this.Name = "TBusSalRetDtForm";
			this.StartPosition = FormStartPosition.CenterParent;
			this.Text = "退货单";
			this.Load += new EventHandler(this.TBusSalRetDtForm_Load);
			this.ResumeLayout(false);
		}

		private DataTable Query(string sql)
		{
			DataSet ds = myhelper.ExecuteDataSet(sql);
			return (ds == null || ds.Tables.Count == 0) ? null : ds.Tables[0];
		}

		private void TBusSalRetDtForm_Load(object sender, EventArgs e)
		{
			// The title suffix is looked up by the numeric value of the state.
			this.Text = "退货单-" + EldaLor.UtilityLibrary.BillState.BillOperationStateText[(int)_opstate];
			bool loaded = false;
			try
			{
				loaded = LoadData();
			}
			catch
			{
				loaded = false;
			}
			if(!loaded)
			{
				MessageBox.Show("获取数据失败.");
				// A failed load forces View mode, so the inputs and the save button are disabled
				// below.
				_opstate = BillOpState.View;
			}
			if(dtTable == null) dtTable = NewDtTable();
			dtGrid.CurTableStyle.GridColumnStyles.Clear();
			dtGrid.MappingName = "TBusSalRetDt";
			dtGrid.AddTextColumn("Sku", "条码", 120);
			dtGrid.AddTextColumn("Style", "款号", 90);
			dtGrid.AddTextColumn("StyleName", "款名", 120);
			dtGrid.AddTextColumn("Clr", "颜色", 60);
			dtGrid.AddTextColumn("Size", "尺码", 50);
			dtGrid.AddTextColumn("PreQty", "退货数量", 60, !CanEdit);
			dtGrid.AddTextColumn("QtyOut", "出库数量", 60);
			dtGrid.AddTextColumn("QtyIn", "入库数量", 60);
			dtGrid.AddTextMoneyColumns("DPrice", "吊牌价", 70);
			dtGrid.ReadOnly = !CanEdit;
			// With AllowNew off, lines enter only through AddSku and never as a blank grid row.
			dtTable.DefaultView.AllowNew = false;
			dtGrid.BindGrid(dtTable.DefaultView);
			// The handler is attached after dtTable is final, so edits to PreQty in the grid keep
			// the footer total current.
			dtTable.ColumnChanged += new DataColumnChangeEventHandler(dt_ColumnChanged);
			// Every input and the save button follow CanEdit, so View mode only displays the bill.
			foreach(Control c in new Control[] { dateBillDate, cbDest, cbRetType, txtSku, numQty, btnAdd, btnDelete, btnSave })
				c.Enabled = CanEdit;
			txtRemark.ReadOnly = !CanEdit;
			ShowTotal();
		}

		private bool CanEdit
		{
			get { return _opstate == BillOpState.New || _opstate == BillOpState.Edit; }
		}

		private static DataTable NewDtTable()
		{
			DataTable t = new DataTable("TBusSalRetDt");
			t.Columns.Add("Sku", typeof(string));
			t.Columns.Add("Style", typeof(string));
			t.Columns.Add("StyleName", typeof(string));
			t.Columns.Add("Clr", typeof(string));
			t.Columns.Add("Size", typeof(string));
			t.Columns.Add("PreQty", typeof(int));
			t.Columns.Add("QtyOut", typeof(int));
			t.Columns.Add("QtyIn", typeof(int));
			// DPrice is a double here, and GetTotalAmount, AddSku and GetSaveSql all use it as a
			// double.
			t.Columns.Add("DPrice", typeof(double));
			return t;
		}

		/// <summary>
		/// 读退货仓库 (可收货的其它店仓, 总仓在前) 和退货类型; 编辑和查看再读表头和明细.
		/// </summary>
		private bool LoadData()
		{
			string store = TBusSalRetForm.SqlText(GlobalVars.StoreId);
			// Destinations exclude the store's own id and list stores with a higher Center value
			// first.
			DataTable dest = Query("select Store,StoreName from TDefStore where CanDest=1 and Store<>'" + store + "' order by Center desc,Store");
			DataTable types = Query("select RetType,RetTypeName from VDefSaleRetType order by RetType");
			if(dest == null || types == null) return false;
			cbDest.DisplayMember = "StoreName";
			cbDest.ValueMember = "Store";
			cbDest.DataSource = dest;
			cbRetType.DisplayMember = "RetTypeName";
			cbRetType.ValueMember = "RetType";
			cbRetType.DataSource = types;
			if(_opstate == BillOpState.New)
			{
				// A new bill starts with no lines. Its number is only a placeholder until
				// btnSave_Click generates one.
				dtTable = NewDtTable();
				txtMasterId.Text = "(保存时生成)";
				return true;
			}
			string id = TBusSalRetForm.SqlText(_billid);
			DataTable head = Query("select * from TBusSalRet where MasterId='" + id + "'");
			DataTable dt = Query("select a.Sku,c.Style,c.StyleName,b.Clr,b.Size,a.PreQty,a.QtyOut,a.QtyIn,a.DPrice from TBusSalRetDt a "
				+ "left join TDefSku b on a.Sku = b.Sku left join TDefStyle c on c.Style = b.Style where a.MasterId='" + id + "' order by a.DetailId");
			// A missing header counts as a failure, which switches the form to View.
			if(head == null || dt == null || head.Rows.Count == 0) return false;
			DataRow r = head.Rows[0];
			txtMasterId.Text = Convert.ToString(r["MasterId"]);
			DateTime d;
			// An unparsable BillDate leaves the picker at its default value.
			if(DateTime.TryParse(Convert.ToString(r["BillDate"]), out d)) dateBillDate.Value = d;
			if(r["Dest"] != DBNull.Value) cbDest.SelectedValue = Convert.ToString(r["Dest"]);
			// SelectedValue is given an int; the guard skips it when the type list is empty.
			if(r["ReturnType"] != DBNull.Value && types.Rows.Count > 0) cbRetType.SelectedValue = Convert.ToInt32(r["ReturnType"]);
			txtRemark.Text = Convert.ToString(r["Remark"]);
			dtTable = NewDtTable();
			// Merging into NewDtTable keeps the fixed column types and ignores any extra columns.
			// A Sku that has no TDefSku or TDefStyle row arrives with blank style, colour and
			// size.
			dtTable.Merge(dt, false, MissingSchemaAction.Ignore);
			return true;
		}

		private void dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			ShowTotal();
		}

		private void ShowTotal()
		{
			lblTotal.Text = "合计  退货数量: " + TBusSaleDtForm.SumColumn(dtTable, "PreQty") + "  吊牌金额: " + GetTotalAmount(dtTable).ToString("0.00");
		}

		public static double GetTotalAmount(DataTable dt)
		{
			double total = 0;
			foreach(DataRow r in dt.Rows)
			{
				// Deleted rows are skipped, because reading their current values throws.
				if(r.RowState == DataRowState.Deleted) continue;
				if(r["PreQty"] != DBNull.Value && r["DPrice"] != DBNull.Value)
					total += Convert.ToInt32(r["PreQty"]) * Convert.ToDouble(r["DPrice"]);
			}
			return total;
		}

		/// <summary>
		/// 加一个条码: 已有的行加数量, 否则新增一行.
		/// </summary>
		public static void AddSku(DataTable dt, string sku, string style, string stylename, string clr, string size, double dprice, int qty)
		{
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				// Barcodes match without regard to case. For example, an existing ABC with
				// quantity 2 plus abc with quantity 3 gives one line of 5, keeping the stored
				// spelling and price.
				if(string.Compare(Convert.ToString(r["Sku"]), sku, true) == 0)
				{
					r["PreQty"] = (r["PreQty"] == DBNull.Value ? 0 : Convert.ToInt32(r["PreQty"])) + qty;
					return;
				}
			}
			DataRow row = dt.NewRow();
			row["Sku"] = sku;
			row["Style"] = style;
			row["StyleName"] = stylename;
			row["Clr"] = clr;
			row["Size"] = size;
			row["PreQty"] = qty;
			// A new line starts with nothing shipped out or received.
			row["QtyOut"] = 0;
			row["QtyIn"] = 0;
			row["DPrice"] = dprice;
			dt.Rows.Add(row);
		}

		private void txtSku_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode == Keys.Enter) btnAdd_Click(sender, e);
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			string sku = txtSku.Text.Trim();
			if(sku.Length == 0) return;
			tc_skuData skuData = null;
			tc_styleData styleData = null;
			try
			{
				// An exception in either lookup leaves skuData null, and the code then treats the
				// barcode as not found.
				skuData = new tc_skuBL().GetDataBySku(sku);
				styleData = new tc_styleBL().GetDataBySku(sku);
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
			string stylename = string.Empty;
			double price = 0;
			// When the style is not found locally, the name stays blank and the price stays 0.
			if(styleData != null && styleData.Tables[tc_styleData.mTableTcStyle].Rows.Count > 0)
			{
				DataRow st = styleData.Tables[tc_styleData.mTableTcStyle].Rows[0];
				stylename = Convert.ToString(st[tc_styleData.m_style_name]);
				if(st[tc_styleData.m_price] != DBNull.Value) price = Convert.ToDouble(st[tc_styleData.m_price]);
			}
			AddSku(dtTable, Convert.ToString(s[tc_skuData.m_sku]), Convert.ToString(s[tc_skuData.m_style]), stylename,
				Convert.ToString(s[tc_skuData.m_clr]), Convert.ToString(s[tc_skuData.m_size]), price, (int)numQty.Value);
			ShowTotal();
			txtSku.Text = string.Empty;
			txtSku.Focus();
		}

		private void btnDelete_Click(object sender, EventArgs e)
		{
			// The CurrencyManager for dtTable.DefaultView gives the current row position. The
			// method does nothing when the view is empty or has no current position.
			CurrencyManager cm = (CurrencyManager)this.BindingContext[dtTable.DefaultView];
			if(cm.Count == 0 || cm.Position < 0) return;
			((DataRowView)cm.Current).Row.Delete();
			ShowTotal();
		}

		/// <summary>
		/// 新单号: 门店 + T + 8 位流水, 接着该店退货单已有的最大号.
		/// </summary>
		public static string NextMasterId(string store, object maxId)
		{
			// For example, store S01 with maxId S01T00000041 gives prefix S01T, then 41 + 1, then
			// S01T00000042. A null, DBNull, too short or non-numeric maxId starts again at
			// S01T00000001.
			string prefix = (store == null ? string.Empty : store) + "T";
			long next = 1;
			string max = (maxId == null || maxId == DBNull.Value) ? string.Empty : maxId.ToString();
			long last;
			if(max.Length > prefix.Length && long.TryParse(max.Substring(prefix.Length), out last)) next = last + 1;
			return prefix + next.ToString("00000000");
		}

		/// <summary>
		/// 保存的 SQL: 新单插入表头, 旧单更新未审核的表头并删去原明细; 再插入全部明细.
		/// </summary>
		public static string GetSaveSql(bool isNew, string masterId, string billDate, object retType, string orig, string dest, string opr, string remark, DataTable dt)
		{
			string id = "'" + TBusSalRetForm.SqlText(masterId) + "'";
			// A missing return type is written as SQL null; otherwise it is written as an integer,
			// for example 3.
			string type = (retType == null || retType == DBNull.Value) ? "null" : Convert.ToInt32(retType).ToString();
			StringBuilder sb = new StringBuilder();
			if(isNew)
			{
				// A new header starts with every state flag at 0 and uses the server's time for
				// OpDate.
				sb.Append("insert into TBusSalRet(MasterId,BillDate,ReturnType,Orig,Dest,Opr,OpDate,Checked,Accepted,Charged,Abolished,Picked,TransState,Remark) values(")
					.Append(id).Append(",'").Append(TBusSalRetForm.SqlText(billDate)).Append("',").Append(type).Append(",'").Append(TBusSalRetForm.SqlText(orig)).Append("','")
					.Append(TBusSalRetForm.SqlText(dest)).Append("','").Append(TBusSalRetForm.SqlText(opr)).Append("',getdate(),0,0,0,0,0,0,'").Append(TBusSalRetForm.SqlText(remark)).Append("');");
			}
			else
			{
				// The update is limited to bills still unchecked and unabolished, and the line
				// delete checks the same condition. A bill checked or abolished elsewhere in the
				// meantime therefore keeps its header and lines.
				sb.Append("update TBusSalRet set BillDate='").Append(TBusSalRetForm.SqlText(billDate)).Append("',ReturnType=").Append(type)
					.Append(",Dest='").Append(TBusSalRetForm.SqlText(dest)).Append("',Opr='").Append(TBusSalRetForm.SqlText(opr)).Append("',OpDate=getdate(),Remark='")
					.Append(TBusSalRetForm.SqlText(remark)).Append("' where MasterId=").Append(id).Append(" and Checked=0 and Abolished=0;");
				sb.Append("delete from TBusSalRetDt where MasterId=").Append(id)
					.Append(" and exists(select 1 from TBusSalRet where MasterId=").Append(id).Append(" and Checked=0 and Abolished=0);");
			}
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				int qty = r["PreQty"] == DBNull.Value ? 0 : Convert.ToInt32(r["PreQty"]);
				double price = r["DPrice"] == DBNull.Value ? 0 : Convert.ToDouble(r["DPrice"]);
				// Each line insert carries the same exists guard, so lines are added only where
				// the header is still editable. DetailId is not written, and lines go in the order
				// of dt.Rows.
				sb.Append("insert into TBusSalRetDt(MasterId,Sku,PreQty,QtyOut,QtyIn,DPrice) select ").Append(id).Append(",'")
					.Append(TBusSalRetForm.SqlText(Convert.ToString(r["Sku"]))).Append("',").Append(qty).Append(",0,0,")
					.Append(price.ToString(System.Globalization.CultureInfo.InvariantCulture))
					.Append(" where exists(select 1 from TBusSalRet where MasterId=").Append(id).Append(" and Checked=0 and Abolished=0);");
			}
			return sb.ToString();
		}

		/// <summary>
		/// 保存前检查: 要有退货仓库和明细, 数量都大于 0. 返回空串表示通过.
		/// </summary>
		public static string CheckBill(object dest, DataTable dt)
		{
			// The checks run in order: destination first, then the first line with a quantity that
			// is null or not above 0, then a bill with no lines.
			if(dest == null || Convert.ToString(dest).Length == 0) return "请选择退货仓库.";
			int lines = 0;
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				if(r["PreQty"] == DBNull.Value || Convert.ToInt32(r["PreQty"]) <= 0)
					return "条码" + Convert.ToString(r["Sku"]) + "的退货数量必须大于0.";
				lines++;
			}
			if(lines == 0) return "单据没有明细.";
			return string.Empty;
		}

		private void btnSave_Click(object sender, EventArgs e)
		{
			// 正在编辑的单元格先结束编辑 (Mono 的 DataGrid.EndEdit 不接受空的列样式)
			if(dtGrid.CurrentRowIndex >= 0 && dtGrid.CurrentCell.ColumnNumber < dtGrid.CurTableStyle.GridColumnStyles.Count)
				dtGrid.EndEdit(dtGrid.CurTableStyle.GridColumnStyles[dtGrid.CurrentCell.ColumnNumber], dtGrid.CurrentRowIndex, false);
			// This commits any pending row edit to dtTable, so the check and the SQL see the last
			// typed quantity.
			BindingContext[dtTable.DefaultView].EndCurrentEdit();
			string msg = CheckBill(cbDest.SelectedValue, dtTable);
			if(msg.Length != 0)
			{
				MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			bool ok = false;
			// Edit keeps the loaded id. New gets a number computed just before saving, from the
			// highest id of the same shape.
			string masterId = _billid;
			try
			{
				if(_opstate == BillOpState.New)
					masterId = NextMasterId(GlobalVars.StoreId, myhelper.ExecuteScalar("select max(MasterId) from TBusSalRet where MasterId like '"
						+ TBusSalRetForm.SqlText(GlobalVars.StoreId) + "T________'"));
				ok = myhelper.ExecuteNonQuery(GetSaveSql(_opstate == BillOpState.New, masterId, StrFormat.GetDateShortDateString(dateBillDate.Value),
					cbRetType.SelectedValue, GlobalVars.StoreId, Convert.ToString(cbDest.SelectedValue), GlobalVars.UserId, txtRemark.Text.Trim(), dtTable));
			}
			catch
			{
				ok = false;
			}
			this.Cursor = Cursors.Default;
			MessageBox.Show(ok ? "保存成功！单据号: " + masterId : "保存失败！", "提示");
			// Setting DialogResult to OK closes the modal dialog and makes the list refresh. After
			// a failure the dialog stays open.
			if(ok) this.DialogResult = DialogResult.OK;
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			// btnClose carries DialogResult.Cancel, so a modal dialog closes through that; Close
			// is needed only when the form is shown modeless.
			if(!this.Modal) this.Close();
		}
	}
}
