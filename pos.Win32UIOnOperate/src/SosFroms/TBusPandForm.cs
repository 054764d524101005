/*
 * Lists this store's stock-count bills from ProxyTBusPand and passes each action to one helper.
 * New, edit and view open TBusPandEditForm modally with the matching BillOpState. Check, uncheck,
 * charge and void go through RunAction with a delegate that calls the service. After a change,
 * MethodRefreshButton reloads bills dated from today shifted by XmlPosConfig.ListDayCount days up
 * to today. A query dialog can replace mainData with its own result instead. BindMainGrid always
 * sorts by MasterId, descending.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.ClientConfig;
using pos.ServerDataModel;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandForm 盘点单列表: 本店近期的盘点单; 新增、编辑(本地盘点)、查看、审核、取消审核、记账、作废.
	/// </summary>
	public class TBusPandForm : BillBaseForm
	{
		private System.ComponentModel.Container components = null;
		private ProxyTBusPand mypand = new ProxyTBusPand();
		private DataSet mainData = null;
		private TBusPandQueryForm query = null;

		public TBusPandForm()
		{
			InitializeComponent();
			this.Width = FORMWIDTH;
			this.Height = FORMHEIGHT;
			// Only the Accept button is hidden; all other base buttons stay.
			this.IsIncAccept = false;
			this.SetButtonsVisible();
			// These numbers match InitGrid: hidden status columns 0–3, then MasterId at 4.
			this.ColNoChecked = 0;
			this.ColNoCharged = 1;
			this.ColNoAccepted = 2;
			this.ColNoAbolished = 3;
			this.ColNoBillId = 4;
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

		private void InitializeComponent()
		{
			this.SuspendLayout();
			this.ClientSize = new System.Drawing.Size(FORMWIDTH, FORMHEIGHT);
			this.Name = "TBusPandForm";
			this.TabText = "盘点单";
			this.Text = "盘点单";
			this.ResumeLayout(false);
		}

		protected override void InitGrid()
		{
			base.InitGrid();
			this.mainGrid.ReadOnly = true;
			this.mainGrid.MappingName = "TBusPand";
			this.mainGrid.AddHideTextColumn("Checked");        //0
			this.mainGrid.AddHideTextColumn("Charged");        //1
			this.mainGrid.AddHideTextColumn("Accepted");       //2
			this.mainGrid.AddHideTextColumn("Abolished");      //3
			this.mainGrid.AddTextColumn("MasterId", "单据号", 100);  //4
			this.mainGrid.AddShortDateColumns("BillDate", "单据日期", 90);
			this.mainGrid.AddTextColumn("PandStoreName", "店仓", 100);
			this.mainGrid.AddTextColumn("PandTypeName", "盘点类型", 80);
			this.mainGrid.AddTextColumn("TPreQty", "盘点数量", 70);
			this.mainGrid.AddTextColumn("TDocQty", "账面数量", 70);
			this.mainGrid.AddTextColumn("TQty", "差异数量", 70);
			this.mainGrid.AddTextColumn("OprName", "制单", 80);
			this.mainGrid.AddTextColumn("CheckerName", "审核", 80);
			this.mainGrid.AddTextColumn("ChargerName", "记账", 80);
			this.mainGrid.AddTextColumn("AbolishedText", "作废", 50);
			this.mainGrid.AddTextColumn("Remark", "备注", 120);
		}

		protected override void BindMainGrid()
		{
			// With no data yet, an empty TBusPandData is bound so the grid always has a TBusPand
			// table.
			if(mainData == null) mainData = new TBusPandData();
			DataView dv = mainData.Tables["TBusPand"].DefaultView;
			dv.Sort = "MasterId DESC";
			this.mainGrid.BindGrid(dv);
		}

		public override void MethodForm_Load()
		{
			this.InitGrid();
			this.MethodRefreshButton();
			base.MethodForm_Load();
		}

		public override void MethodRefreshButton()
		{
			this.Cursor = Cursors.WaitCursor;
			// ListDayCount is added to today exactly as configured to give the range start.
			string beg = StrFormat.GetDateShortDateString(DateTime.Now.AddDays(XmlPosConfig.ListDayCount));
			string end = StrFormat.GetDateShortDateString(DateTime.Now);
			DataSet ds = null;
			try
			{
				ds = mypand.GetDataByStoreDateBE(GlobalVars.StoreId, beg, end);
			}
			catch
			{
				ds = null;
			}
			// On failure the previous mainData stays bound.
			if(ds == null || ds.Tables["TBusPand"] == null)
				MessageBox.Show("获取数据失败.");
			else
			{
				mainData = ds;
				this.BindMainGrid();
			}
			// The base refresh and the base load run after both success and failure.
			base.MethodRefreshButton();
			base.MethodForm_Load();
			this.Cursor = Cursors.Default;
		}

		/// <summary>
		/// 刷新 (盘点分析返回后由分析窗口调用)
		/// </summary>
		public void btnRefresh_Click(object sender, System.EventArgs e)
		{
			this.MethodRefreshButton();
		}

		public override void MethodNewButton()
		{
			base.MethodNewButton();
			string id = string.Empty;
			try
			{
				id = mypand.GetNewMasterId(GlobalVars.StoreId);
			}
			catch
			{
				id = string.Empty;
			}
			// A null or empty id stops here, before the editor opens.
			if(id == null || id.Length == 0)
			{
				MessageBox.Show("取新单号失败.");
				return;
			}
			TBusPandEditForm frm = new TBusPandEditForm(BillOpState.New, id);
			frm.Owner = this;
			frm.ShowDialog(this);
			// The list reloads when the modal editor closes, whether or not it saved.
			this.MethodRefreshButton();
		}

		public override bool MethodEditButton()
		{
			if(!base.MethodEditButton()) return false;
			// If the base call leaves btnEdit disabled, no editor opens but the method still
			// returns true.
			if(btnEdit.Enabled)
			{
				TBusPandEditForm frm = new TBusPandEditForm(BillOpState.Edit, this.CurSelectedBillId);
				frm.Owner = this;
				frm.ShowDialog(this);
				this.MethodRefreshButton();
			}
			return true;
		}

		public override bool MethodViewButton()
		{
			if(!base.MethodViewButton()) return false;
			TBusPandEditForm frm = new TBusPandEditForm(BillOpState.View, this.CurSelectedBillId);
			frm.Owner = this;
			frm.ShowDialog(this);
			return true;
		}

		private delegate bool BillAction(string billid);

		/// <summary>
		/// The action runs only when the button is enabled and a bill is selected, and only after
		/// the user confirms with the bill id appended to the question. Any exception counts as
		/// failure. The result message is done plus the success or failure text, and the list
		/// reloads only on success.
		/// </summary>
		private void RunAction(Button btn, string question, string done, BillAction action)
		{
			if(!btn.Enabled || this.CurSelectedBillId.Length == 0) return;
			if(MessageBox.Show(question + this.CurSelectedBillId + "?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			bool result = false;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				result = action(this.CurSelectedBillId);
			}
			catch
			{
				result = false;
			}
			this.Cursor = Cursors.Default;
			MessageBox.Show(done + (result ? "成功！" : "失败！"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			if(result) this.MethodRefreshButton();
		}

		public override void MethodCheckButton()
		{
			base.MethodCheckButton();
			// The base call runs first, so RunAction sees btnCheck as the base class left it.
			RunAction(btnCheck, "确定审核单据", "审核", delegate(string id) { return mypand.CheckBill(id, GlobalVars.UserId); });
		}

		public override void MethodUnCheckButton()
		{
			base.MethodUnCheckButton();
			RunAction(btnUnCheck, "确定取消审核单据", "取消审核", delegate(string id) { return mypand.UncheckBill(id); });
		}

		public override void MethodChargeButton()
		{
			base.MethodChargeButton();
			RunAction(btnCharge, "确定记账单据", "记账", delegate(string id) { return mypand.ChargeBill(id, GlobalVars.UserId); });
		}

		public override void MethodAbolishButton()
		{
			base.MethodAbolishButton();
			RunAction(btnAbolish, "是否作废单据", "作废", delegate(string id) { return mypand.AbolishBill(id); });
		}

		public override void MethodQueryButton()
		{
			// The query form is created once and reused for every later query.
			if(query == null) query = new TBusPandQueryForm();
			if(query.ShowDialog(this) == DialogResult.OK && !query.IsError && query.Data != null)
			{
				// Copy keeps later changes to the query form's data out of this list.
				mainData = query.Data.Copy();
				query.Hide();
				this.BindMainGrid();
				base.MethodForm_Load();
			}
		}

		public override void MethodPrintPreviewButton()
		{
			// Called so CurSelectedBillId is current before it is read.
			SetCurStatusValue();
			if(CurSelectedBillId.Length == 0) return;
			TBusPandMarginForm frm = new TBusPandMarginForm(CurSelectedBillId);
			frm.Show();
		}
	}
}
