/*
 * Lists this store's order bills (Dest is this store) dated between the two pickers, using
 * ProxyTBusBeSpeak, and lets the user add, view and void them. A new bill is entered in
 * SkuQtyEditForm, receives an id from GetNewMasterId, and is written by SaveData using the two
 * DataSets built by the static BuildSaveData. Every action ends by calling LoadData, which binds
 * mainData and then runs the base load so the base class works on the fresh grid. The ColNo*
 * values tell the base class which grid columns hold the status flags and the bill id.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusBeSpeakForm 订货单: 本店向发货店仓预订货品 (TBusBeSpeak, Dest 为本店), 经总部订货服务存取;
	/// 未审核的订货单可作废.
	/// </summary>
	public class TBusBeSpeakForm : BillBaseForm
	{
		private ProxyTBusBeSpeak mybespeak = new ProxyTBusBeSpeak();
		private DateTimePicker dateFrom;
		private DateTimePicker dateTo;
		private DataTable mainData = null;

		public TBusBeSpeakForm()
		{
			this.Width = FORMWIDTH;
			this.Height = FORMHEIGHT;
			this.Name = "TBusBeSpeakForm";
			this.Text = "订货单";
			this.TabText = "订货单";
			IsIncEdit = false;
			IsIncCheck = false;
			IsIncUnCheck = false;
			IsIncCharge = false;
			IsIncAccept = false;
			IsIncPrintPreview = false;
			SetButtonsVisible();
			this.Controls.Add(SosHelper.NewDatePanel(out dateFrom, out dateTo));
			// These indexes must match the column order in InitGrid: four hidden status columns at
			// 0–3, then MasterId at 4.
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted = 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}

		/// <summary>
		/// 订货单主表和明细表 (表名和列同总部的 TBusBeSpeak、TBusBeSpeakDt2), 行为新增状态.
		/// </summary>
		public static void BuildSaveData(string masterid, string orig, string dest, string opr, string remark, DataTable lines, out DataSet maindata, out DataSet dtdata)
		{
			maindata = new DataSet("TBusBeSpeakData");
			DataTable m = maindata.Tables.Add("TBusBeSpeak");
			m.Columns.Add("MasterId", typeof(string));
			m.Columns.Add("BillDate", typeof(string));
			m.Columns.Add("Orig", typeof(string));
			m.Columns.Add("Dest", typeof(string));
			m.Columns.Add("Opr", typeof(string));
			m.Columns.Add("OpDate", typeof(DateTime));
			m.Columns.Add("Remark", typeof(string));
			// BillDate is stored as a short date string, while OpDate keeps the full DateTime.Now.
			m.Rows.Add(new object[] { masterid, StrFormat.GetDateShortDateString(DateTime.Today), orig, dest, opr, DateTime.Now, remark });
			dtdata = new DataSet("TBusBeSpeakData");
			DataTable d = dtdata.Tables.Add("TBusBeSpeakDt2");
			d.Columns.Add("MasterId", typeof(string));
			d.Columns.Add("Sku", typeof(string));
			d.Columns.Add("Qty", typeof(int));
			d.Columns.Add("FPrice", typeof(double));
			foreach(DataRow r in lines.Rows)
			{
				// Each lines row must have a Sku and a Qty that converts to int, because
				// Convert.ToInt32 throws on DBNull. FPrice is always left as DBNull.
				d.Rows.Add(new object[] { masterid, r["Sku"].ToString(), Convert.ToInt32(r["Qty"]), DBNull.Value });
			}
		}

		protected override void InitGrid()
		{
			base.InitGrid();
			mainGrid.ReadOnly = true;
			mainGrid.MappingName = "TBusBeSpeak";
			mainGrid.AddHideTextColumn("Checked");
			mainGrid.AddHideTextColumn("Charged");
			mainGrid.AddHideTextColumn("Accepted");
			mainGrid.AddHideTextColumn("Abolished");
			mainGrid.AddTextColumn("MasterId", "单据号", 110);
			mainGrid.AddShortDateColumns("BillDate", "单据日期", 90);
			mainGrid.AddTextColumn("OrigName", "发货店仓", 110);
			mainGrid.AddTextColumn("OprName", "制单", 80);
			mainGrid.AddTextColumn("CheckerName", "审核", 80);
			mainGrid.AddTextColumn("AbolishedText", "作废", 40);
			mainGrid.AddTextColumn("Remark", "备注", 160);
		}

		protected override void BindMainGrid()
		{
			// The grid stays unbound until the first successful load.
			if(mainData == null) return;
			mainData.TableName = "TBusBeSpeak";
			mainGrid.BindGrid(mainData.DefaultView);
		}

		public override void MethodForm_Load()
		{
			InitGrid();
			LoadData();
		}

		private void LoadData()
		{
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// A service exception is treated the same as an empty result, so the user sees the
				// single failure message below.
				ds = mybespeak.GetDataByDestDateBE(GlobalVars.StoreId, StrFormat.GetDateShortDateString(dateFrom.Value), StrFormat.GetDateShortDateString(dateTo.Value));
			}
			catch
			{
				ds = null;
			}
			this.Cursor = Cursors.Default;
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			mainData = ds.Tables["TBusBeSpeak"] != null ? ds.Tables["TBusBeSpeak"] : ds.Tables[0];
			BindMainGrid();
			// The base load runs only after the new data is bound.
			base.MethodForm_Load();
		}

		public override void MethodQueryButton()
		{
			LoadData();
		}

		public override void MethodRefreshButton()
		{
			LoadData();
			base.MethodRefreshButton();
		}

		public override void MethodNewButton()
		{
			DataTable stores = BusTranAddForm.GetOrigStores();
			// A null store list ends the action without opening the dialog.
			if(stores == null) return;
			using(SkuQtyEditForm frm = new SkuQtyEditForm("新增订货单", "发货店仓", stores, null))
			{
				if(frm.ShowDialog(this) != DialogResult.OK) return;
				bool ok = false;
				string masterid = string.Empty;
				try
				{
					// The new id is fetched only after the dialog returns OK, so cancelling uses
					// no id.
					masterid = mybespeak.GetNewMasterId(GlobalVars.StoreId);
					DataSet maindata, dtdata;
					// Orig is the ship-from store picked in the dialog, and Dest is this store.
					BuildSaveData(masterid, frm.StoreId, GlobalVars.StoreId, GlobalVars.UserId, frm.Remark, frm.Lines, out maindata, out dtdata);
					ok = mybespeak.SaveData(maindata, dtdata);
				}
				catch
				{
					ok = false;
				}
				MessageBox.Show(ok ? "订货单[" + masterid + "]已保存！" : "保存订货单失败！", "提示");
			}
			// After an OK dialog the list is reloaded, whether the save worked or not.
			LoadData();
		}

		public override bool MethodViewButton()
		{
			// The base call checks the selection. CurSelectedBillId is only read after it returns
			// true.
			if(!base.MethodViewButton()) return false;
			DataSet ds = null;
			try
			{
				ds = mybespeak.GetDataDtByBillId(CurSelectedBillId);
			}
			catch
			{
				ds = null;
			}
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据失败！");
				return false;
			}
			using(BillDtViewForm frm = new BillDtViewForm("订货单明细-" + CurSelectedBillId, ds.Tables[0], "Qty"))
			{
				frm.ShowDialog(this);
			}
			return true;
		}

		public override void MethodAbolishButton()
		{
			base.MethodAbolishButton();
			// Nothing is sent unless btnAbolish is still enabled after the base call.
			if(!btnAbolish.Enabled) return;
			string billid = CurSelectedBillId;
			if(MessageBox.Show("确定作废订货单[" + billid + "]?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			bool ok = false;
			try
			{
				ok = mybespeak.AbolishBill(billid);
			}
			catch
			{
				ok = false;
			}
			MessageBox.Show(ok ? "作废成功！" : "作废失败！", "提示");
			LoadData();
		}
	}
}
