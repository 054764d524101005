/*
 * Provides a dockable bill-list window: a grid of bills fills the space above a flow panel of
 * action buttons. Subclasses set the ColNo* column indexes and IsInc* flags, fill the grid through
 * their overrides, and override the Method* hooks that the private click handlers forward to. On
 * load, on every current-cell change and in several base hooks, SetButtonsEnabled refreshes the
 * Cur* fields through SetCurStatusValue. It then asks the static GetButtonState rule table whether
 * each button is enabled. Nothing in the base calls SetButtonsVisible, InitGrid or BindMainGrid,
 * so subclasses must call them themselves.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// BillBaseForm 单据列表窗口基类: 上方单据列表(mainGrid), 下方操作按钮.
	/// 子类设定 ColNo* (隐藏的状态列和单据号列的列号), IsInc* (按钮是否出现), 并重载 Method* 方法.
	/// 按钮是否可用由当前行单据的审核/记账/验收/作废状态决定 (GetButtonState).
	/// </summary>
	public class BillBaseForm : DockContent
	{
		/// <summary>
		/// 默认窗口大小
		/// </summary>
		public const int FORMWIDTH = 800;
		public const int FORMHEIGHT = 520;

		#region 控件
		/// <summary>
		/// The grid's [row, col] indexer feeds GetCurCell, and its DataSource and DataMember key
		/// the binding lookup in HasCurrentRow.
		/// </summary>
		protected GarvaLix.WinControls.ExtraGrid mainGrid;
		protected System.Windows.Forms.FlowLayoutPanel panelButtons;
		protected System.Windows.Forms.Button btnQuery;
		protected System.Windows.Forms.Button btnRefresh;
		protected System.Windows.Forms.Button btnNew;
		protected System.Windows.Forms.Button btnEdit;
		protected System.Windows.Forms.Button btnView;
		protected System.Windows.Forms.Button btnCheck;
		protected System.Windows.Forms.Button btnUnCheck;
		protected System.Windows.Forms.Button btnCharge;
		protected System.Windows.Forms.Button btnAccept;
		protected System.Windows.Forms.Button btnAbolish;
		protected System.Windows.Forms.Button btnPrintPreview;
		protected System.Windows.Forms.Button btnClose;
		/// <summary>
		/// InitializeComponent never assigns this, so Dispose disposes it only if something else
		/// does.
		/// </summary>
		private System.ComponentModel.Container components = null;
		#endregion

		#region 按钮是否出现
		/// <summary>
		/// These flags are read only by SetButtonsVisible, so a change takes effect only when that
		/// method runs again.
		/// </summary>
		public bool IsIncQuery = true;
		public bool IsIncRefresh = true;
		public bool IsIncNew = true;
		public bool IsIncEdit = true;
		public bool IsIncView = true;
		public bool IsIncCheck = true;
		public bool IsIncUnCheck = true;
		public bool IsIncCharge = true;
		public bool IsIncAccept = true;
		public bool IsIncAbolish = true;
		public bool IsIncPrintPreview = true;
		#endregion

		#region 状态列的列号 (-1: 表中无此列)
		/// <summary>
		/// These are column indexes in the current row; a negative value makes GetCurCell return
		/// null, which IsFlagSet treats as false.
		/// </summary>
		public int ColNoChecked = -1;
		public int ColNoCharged = -1;
		public int ColNoAccepted = -1;
		public int ColNoAbolished = -1;
		/// <summary>
		/// If this stays -1, CurSelectedBillId stays empty, so every row counts as no bill and only
		/// Query, Refresh and New are enabled.
		/// </summary>
		public int ColNoBillId = -1;
		#endregion

		#region 当前行单据的状态
		/// <summary>
		/// 当前选中的单据号, 无选中行时为空串
		/// </summary>
		public string CurSelectedBillId = string.Empty;
		/// <summary>
		/// SetCurStatusValue resets these caches and then rereads them, so between calls they may
		/// describe a row that is no longer current.
		/// </summary>
		public bool CurChecked = false;
		public bool CurCharged = false;
		public bool CurAccepted = false;
		public bool CurAbolished = false;
		#endregion

		public BillBaseForm()
		{
			InitializeComponent();
			// The list adds no rows; Mono's read-only DataGrid edits cell (0,0) of an empty list that allows new rows.
			mainGrid.DataSourceChanged += delegate { DataView v = mainGrid.DataSource as DataView; if(v != null) v.AllowNew = false; };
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
		/// The grid is added before the bottom-docked panel, so docking places the panel first and
		/// the Fill grid takes the remaining area.
		/// </summary>
		private void InitializeComponent()
		{
			this.mainGrid = new GarvaLix.WinControls.ExtraGrid();
			this.panelButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.btnQuery = new System.Windows.Forms.Button();
			this.btnRefresh = new System.Windows.Forms.Button();
			this.btnNew = new System.Windows.Forms.Button();
			this.btnEdit = new System.Windows.Forms.Button();
			this.btnView = new System.Windows.Forms.Button();
			this.btnCheck = new System.Windows.Forms.Button();
			this.btnUnCheck = new System.Windows.Forms.Button();
			this.btnCharge = new System.Windows.Forms.Button();
			this.btnAccept = new System.Windows.Forms.Button();
			this.btnAbolish = new System.Windows.Forms.Button();
			this.btnPrintPreview = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).BeginInit();
			this.panelButtons.SuspendLayout();
			this.SuspendLayout();
			// 
			// mainGrid
			// 
			// 填满按钮区以上的部分 (子类设的位置和大小不起作用)
			this.mainGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.mainGrid.DataMember = "";
			this.mainGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.mainGrid.Location = new System.Drawing.Point(5, 4);
			this.mainGrid.Name = "mainGrid";
			this.mainGrid.Size = new System.Drawing.Size(FORMWIDTH - 20, FORMHEIGHT - 100);
			this.mainGrid.TabIndex = 1;
			this.mainGrid.CurrentCellChanged += new System.EventHandler(this.mainGrid_CurrentCellChanged);
			this.mainGrid.DoubleClick += new System.EventHandler(this.mainGrid_DoubleClick);
			// 
			// panelButtons
			// 
			this.panelButtons.Controls.Add(this.btnQuery);
			this.panelButtons.Controls.Add(this.btnRefresh);
			this.panelButtons.Controls.Add(this.btnNew);
			this.panelButtons.Controls.Add(this.btnEdit);
			this.panelButtons.Controls.Add(this.btnView);
			this.panelButtons.Controls.Add(this.btnCheck);
			this.panelButtons.Controls.Add(this.btnUnCheck);
			this.panelButtons.Controls.Add(this.btnCharge);
			this.panelButtons.Controls.Add(this.btnAccept);
			this.panelButtons.Controls.Add(this.btnAbolish);
			this.panelButtons.Controls.Add(this.btnPrintPreview);
			this.panelButtons.Controls.Add(this.btnClose);
			this.panelButtons.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelButtons.Name = "panelButtons";
			this.panelButtons.Padding = new System.Windows.Forms.Padding(4, 8, 4, 4);
			this.panelButtons.Size = new System.Drawing.Size(FORMWIDTH, 48);
			this.panelButtons.TabIndex = 0;
			InitButton(this.btnQuery, "btnQuery", "查询", new System.EventHandler(this.btnQuery_Click));
			InitButton(this.btnRefresh, "btnRefresh", "刷新", new System.EventHandler(this.btnRefresh_Click));
			InitButton(this.btnNew, "btnNew", "新增", new System.EventHandler(this.btnNew_Click));
			InitButton(this.btnEdit, "btnEdit", "编辑", new System.EventHandler(this.btnEdit_Click));
			InitButton(this.btnView, "btnView", "查看", new System.EventHandler(this.btnView_Click));
			InitButton(this.btnCheck, "btnCheck", "审核", new System.EventHandler(this.btnCheck_Click));
			InitButton(this.btnUnCheck, "btnUnCheck", "取消审核", new System.EventHandler(this.btnUnCheck_Click));
			InitButton(this.btnCharge, "btnCharge", "记账", new System.EventHandler(this.btnCharge_Click));
			InitButton(this.btnAccept, "btnAccept", "验收", new System.EventHandler(this.btnAccept_Click));
			InitButton(this.btnAbolish, "btnAbolish", "作废", new System.EventHandler(this.btnAbolish_Click));
			InitButton(this.btnPrintPreview, "btnPrintPreview", "打印预览", new System.EventHandler(this.btnPrintPreview_Click));
			InitButton(this.btnClose, "btnClose", "关闭", new System.EventHandler(this.btnClose_Click));
			// 
			// BillBaseForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(FORMWIDTH, FORMHEIGHT);
			this.Controls.Add(this.mainGrid);
			this.Controls.Add(this.panelButtons);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "BillBaseForm";
			this.Text = "BillBaseForm";
			this.Load += new System.EventHandler(this.BillBaseForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.mainGrid)).EndInit();
			this.panelButtons.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// All buttons share one 72x26 size, and the flow panel shows them in the order they were
		/// added to it.
		/// </summary>
		private void InitButton(Button btn, string name, string text, EventHandler click)
		{
			btn.Name = name;
			btn.Text = text;
			btn.Size = new System.Drawing.Size(72, 26);
			btn.Click += click;
		}

		#region 状态
		/// <summary>
		/// 单据在给定状态下各按钮是否可用.
		/// 未选中单据时只有查询、刷新、新增可用; 作废的单据只能查看和打印;
		/// 编辑、审核、作废要求未审核; 取消审核要求已审核未记账; 记账要求已审核未记账; 验收要求已记账未验收.
		/// </summary>
		public static bool GetButtonState(BillButton button, bool hasBill, bool isChecked, bool isCharged, bool isAccepted, bool isAbolished)
		{
			// These three buttons are available even when the list is empty.
			switch(button)
			{
				case BillButton.Query:
				case BillButton.Refresh:
				case BillButton.New:
					return true;
			}
			if(!hasBill) return false;
			switch(button)
			{
				case BillButton.View:
				case BillButton.PrintPreview:
					return true;
			}
			// An abolished bill disables every remaining button, whatever its checked or charged
			// flags say.
			if(isAbolished) return false;
			// For example, a bill that is checked and charged but not accepted gives Edit false,
			// UnCheck false, Charge false and Accept true.
			switch(button)
			{
				case BillButton.Edit:
				case BillButton.Check:
				case BillButton.Abolish:
					return !isChecked;
				case BillButton.UnCheck:
				case BillButton.Charge:
					return isChecked && !isCharged;
				case BillButton.Accept:
					return isCharged && !isAccepted;
			}
			// This is reached only for a value outside the listed enum members, such as an int
			// cast to BillButton.
			return false;
		}

		/// <summary>
		/// 单元格的值是否为真: DBNull 和空值为假, 数字非 0 为真.
		/// </summary>
		public static bool IsFlagSet(object value)
		{
			if(value == null || value == DBNull.Value) return false;
			if(value is bool) return (bool)value;
			// The value is trimmed first, so " true " reads as true; a string such as "Y" fails
			// both parses and is false.
			string s = value.ToString().Trim();
			if(s.Length == 0) return false;
			bool b;
			if(bool.TryParse(s, out b)) return b;
			decimal d;
			// For example, "0.00" gives false and "-1" gives true; decimal parsing uses the
			// current culture.
			if(decimal.TryParse(s, out d)) return d != 0;
			return false;
		}

		private object GetCurCell(int col)
		{
			// A negative column means the table has no such column, and a negative row index means
			// there is no current row.
			if(col < 0 || mainGrid.CurrentRowIndex < 0) return null;
			// Any exception from the grid indexer becomes null, so a bad column number reads as an
			// unset flag.
			try
			{
				return mainGrid[mainGrid.CurrentRowIndex, col];
			}
			catch
			{
				return null;
			}
		}

		private bool HasCurrentRow()
		{
			// The count check rejects a CurrentRowIndex outside the bound list, for example index
			// 0 when the list is empty.
			if(mainGrid.DataSource == null || mainGrid.CurrentRowIndex < 0) return false;
			CurrencyManager cm = null;
			try
			{
				// A data source that is not a list yields a PropertyManager, so the cast throws
				// and the catch reports no row.
				cm = (CurrencyManager)this.BindingContext[mainGrid.DataSource, mainGrid.DataMember];
			}
			catch
			{
				return false;
			}
			return cm != null && cm.Count > 0 && mainGrid.CurrentRowIndex < cm.Count;
		}

		/// <summary>
		/// 读当前行单据的单据号和状态.
		/// </summary>
		public virtual void SetCurStatusValue()
		{
			// Everything is cleared first, so any early return leaves the "no bill" state.
			CurSelectedBillId = string.Empty;
			CurChecked = CurCharged = CurAccepted = CurAbolished = false;
			if(!HasCurrentRow()) return;
			object billid = GetCurCell(ColNoBillId);
			// The id is trimmed, so a whitespace-only id becomes empty and counts as no bill.
			CurSelectedBillId = (billid == null || billid == DBNull.Value) ? string.Empty : billid.ToString().Trim();
			CurChecked = IsFlagSet(GetCurCell(ColNoChecked));
			CurCharged = IsFlagSet(GetCurCell(ColNoCharged));
			CurAccepted = IsFlagSet(GetCurCell(ColNoAccepted));
			CurAbolished = IsFlagSet(GetCurCell(ColNoAbolished));
		}

		/// <summary>
		/// 按当前行单据的状态设置按钮是否可用.
		/// </summary>
		protected virtual void SetButtonsEnabled()
		{
			// The cached status is reread first, so the rules always see the row that is current
			// now.
			SetCurStatusValue();
			// A selected row only counts as a bill if its id cell is non-empty; HasCurrentRow
			// alone is not enough.
			bool has = CurSelectedBillId.Length != 0;
			btnQuery.Enabled = GetButtonState(BillButton.Query, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnRefresh.Enabled = GetButtonState(BillButton.Refresh, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnNew.Enabled = GetButtonState(BillButton.New, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnEdit.Enabled = GetButtonState(BillButton.Edit, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnView.Enabled = GetButtonState(BillButton.View, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnCheck.Enabled = GetButtonState(BillButton.Check, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnUnCheck.Enabled = GetButtonState(BillButton.UnCheck, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnCharge.Enabled = GetButtonState(BillButton.Charge, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnAccept.Enabled = GetButtonState(BillButton.Accept, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnAbolish.Enabled = GetButtonState(BillButton.Abolish, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
			btnPrintPreview.Enabled = GetButtonState(BillButton.PrintPreview, has, CurChecked, CurCharged, CurAccepted, CurAbolished);
		}

		/// <summary>
		/// 按 IsInc* 设置按钮是否出现; 隐藏的按钮不占位置.
		/// </summary>
		public void SetButtonsVisible()
		{
			btnQuery.Visible = IsIncQuery;
			btnRefresh.Visible = IsIncRefresh;
			btnNew.Visible = IsIncNew;
			btnEdit.Visible = IsIncEdit;
			btnView.Visible = IsIncView;
			btnCheck.Visible = IsIncCheck;
			btnUnCheck.Visible = IsIncUnCheck;
			btnCharge.Visible = IsIncCharge;
			btnAccept.Visible = IsIncAccept;
			btnAbolish.Visible = IsIncAbolish;
			btnPrintPreview.Visible = IsIncPrintPreview;
		}
		#endregion

		#region 可重载的方法
		/// <summary>
		/// 清除表格的列; 子类在其后添加列.
		/// </summary>
		protected virtual void InitGrid()
		{
			// Overrides should call this base method first and then add their columns, because
			// clearing afterwards would drop them.
			mainGrid.CurTableStyle.GridColumnStyles.Clear();
		}

		protected virtual void BindMainGrid()
		{
		}

		/// <summary>
		/// 载入和每次刷新后调用: 按当前行单据设置按钮.
		/// </summary>
		public virtual void MethodForm_Load()
		{
			// This runs from the form's Load event, so buttons start in the state the initial
			// current row allows.
			SetButtonsEnabled();
		}

		public virtual void MethodQueryButton()
		{
		}

		public virtual void MethodRefreshButton()
		{
			// The base version only rereads the Cur* fields and does not change any button's
			// Enabled state.
			SetCurStatusValue();
		}

		public virtual void MethodNewButton()
		{
		}

		/// <summary>
		/// 有选中单据时返回 true, 并按其状态设置编辑按钮是否可用.
		/// </summary>
		public virtual bool MethodEditButton()
		{
			// The click handler and double-click ignore this result; only an override that calls
			// base can use it.
			SetButtonsEnabled();
			return CurSelectedBillId.Length != 0;
		}

		public virtual bool MethodViewButton()
		{
			SetButtonsEnabled();
			return CurSelectedBillId.Length != 0;
		}

		public virtual void MethodCheckButton()
		{
			// These base hooks only re-evaluate the buttons, so an override that changes the bill
			// should call base afterwards.
			SetButtonsEnabled();
		}

		public virtual void MethodUnCheckButton()
		{
			SetButtonsEnabled();
		}

		public virtual void MethodChargeButton()
		{
			SetButtonsEnabled();
		}

		public virtual void MethodAcceptButton()
		{
			SetButtonsEnabled();
		}

		public virtual void MethodAbolishButton()
		{
			SetButtonsEnabled();
		}

		public virtual void MethodPrintPreviewButton()
		{
		}
		#endregion

		#region 事件
		private void BillBaseForm_Load(object sender, System.EventArgs e)
		{
			MethodForm_Load();
		}

		private void mainGrid_CurrentCellChanged(object sender, System.EventArgs e)
		{
			SetButtonsEnabled();
		}

		private void mainGrid_DoubleClick(object sender, System.EventArgs e)
		{
			// This checks Visible but not Enabled; with no bill, the base MethodViewButton just
			// returns false.
			if(btnView.Visible) MethodViewButton();
		}

		private void btnQuery_Click(object sender, System.EventArgs e) { MethodQueryButton(); }
		private void btnRefresh_Click(object sender, System.EventArgs e) { MethodRefreshButton(); }
		private void btnNew_Click(object sender, System.EventArgs e) { MethodNewButton(); }
		private void btnEdit_Click(object sender, System.EventArgs e) { MethodEditButton(); }
		private void btnView_Click(object sender, System.EventArgs e) { MethodViewButton(); }
		private void btnCheck_Click(object sender, System.EventArgs e) { MethodCheckButton(); }
		private void btnUnCheck_Click(object sender, System.EventArgs e) { MethodUnCheckButton(); }
		private void btnCharge_Click(object sender, System.EventArgs e) { MethodChargeButton(); }
		private void btnAccept_Click(object sender, System.EventArgs e) { MethodAcceptButton(); }
		private void btnAbolish_Click(object sender, System.EventArgs e) { MethodAbolishButton(); }
		private void btnPrintPreview_Click(object sender, System.EventArgs e) { MethodPrintPreviewButton(); }
		/// <summary>
		/// Close is not covered by any IsInc* flag or state rule, so it is always shown and
		/// enabled.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e) { Close(); }
		#endregion
	}

	/// <summary>
	/// 单据列表窗口的操作按钮
	/// </summary>
	public enum BillButton
	{
		Query,
		Refresh,
		New,
		Edit,
		View,
		Check,
		UnCheck,
		Charge,
		Accept,
		Abolish,
		PrintPreview
	}
}
