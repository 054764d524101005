/*
 * Lists and creates replenishment requests held at head office. LoadData reads the transfers whose
 * Dest is this store, with TranType 1, inside the chosen dates. The New action collects a source
 * store and lines through SkuQtyEditForm, and SaveRequest writes the master row and then the
 * detail rows. The Abolish action marks an unchecked request as abolished. New and Abolish reload
 * the list when they finish.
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
	/// BusTranAddForm 补货申请: 本店向发货店仓申请补货, 在总部存为未审核的补货调拨单 (TranType 1, Dest 为本店);
	/// 总部审核后按调拨出库、入库走. 未审核的申请可作废.
	/// </summary>
	public class BusTranAddForm : BillBaseForm
	{
		/// <summary>
		/// 补货调拨 (VDefTranType)
		/// </summary>
		public const int TRANTYPE_SUPPLY = 1;

		private ProxyTBusTran mytran = new ProxyTBusTran();
		private DateTimePicker dateFrom;
		private DateTimePicker dateTo;
		private DataTable mainData = null;

		public BusTranAddForm()
		{
			this.Width = FORMWIDTH;
			this.Height = FORMHEIGHT;
			this.Name = "BusTranAddForm";
			this.Text = "补货申请";
			this.TabText = "补货申请";
			IsIncEdit = false;
			IsIncCheck = false;
			IsIncUnCheck = false;
			IsIncCharge = false;
			IsIncAccept = false;
			IsIncPrintPreview = false;
			SetButtonsVisible();
			this.Controls.Add(SosHelper.NewDatePanel(out dateFrom, out dateTo));
			// These set which grid columns hold the checked, charged, accepted and abolished flags
			// and the bill id.
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted = 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}

		/// <summary>
		/// 可发货的店仓 (CanOrig, 未关闭, 本店除外).
		/// </summary>
		public static DataTable GetOrigStores()
		{
			// The store itself is excluded, so it cannot request from itself. A null Closed counts
			// as open.
			return SosHelper.HqTable("select Store,StoreName from TDefStore where CanOrig=1 and isnull(Closed,0)=0 and Store<>'"
				+ SosHelper.Q(GlobalVars.StoreId) + "' order by Store");
		}

		/// <summary>
		/// 在总部存一张补货申请 (未审核的补货调拨单) 及其明细, 返回单号; 失败时返回空串.
		/// </summary>
		public static string SaveRequest(string orig, string remark, DataTable lines)
		{
			string store = GlobalVars.StoreId;
			string masterid;
			try
			{
				// If no number can be generated, the method returns empty before anything is
				// written.
				masterid = SosHelper.NewMasterId("TBusTran", store, "T");
			}
			catch
			{
				return string.Empty;
			}
			string today = StrFormat.GetDateShortDateString(DateTime.Today);
			string id = SosHelper.Q(masterid);
			// The master row starts with every status flag at 0, which makes it an unchecked
			// request. NewDate and BillDate are both today, Orig is the chosen store and Dest is
			// this store.
			if(!SosHelper.HqExec("insert into TBusTran (MasterId,NewDate,BillDate,TranType,Orig,Dest,Opr,OpDate,Checked,Accepted,Charged,Abolished,Remark,TransState) values ('"
				+ id + "','" + today + "','" + today + "'," + TRANTYPE_SUPPLY.ToString() + ",'" + SosHelper.Q(orig) + "','" + SosHelper.Q(store) + "','"
				+ SosHelper.Q(GlobalVars.UserId) + "',getdate(),0,0,0,0,'" + SosHelper.Q(remark) + "',0)")) return string.Empty;
			foreach(DataRow r in lines.Rows)
			{
				// Each line must have Sku and Qty columns; Qty is converted to an integer, and the
				// out and in quantities start at 0.
				if(!SosHelper.HqExec("insert into TBusTranDt (MasterId,Sku,QtyTran,QtyOut,QtyIn) values ('"
					+ id + "','" + SosHelper.Q(r["Sku"].ToString()) + "'," + Convert.ToInt32(r["Qty"]).ToString() + ",0,0)"))
				{
					// 明细没存全时整张申请作废, 不留半张单据
					SosHelper.HqExec("update TBusTran set Abolished=1 where MasterId='" + id + "'");
					return string.Empty;
				}
			}
			return masterid;
		}

		protected override void InitGrid()
		{
			base.InitGrid();
			BusTranOutForm.InitTranGrid(mainGrid, "OrigName", "发货店仓");
		}

		protected override void BindMainGrid()
		{
			if(mainData == null) return;
			mainData.TableName = "TBusTran";
			mainGrid.BindGrid(mainData.DefaultView);
		}

		public override void MethodForm_Load()
		{
			InitGrid();
			LoadData();
		}

		private void LoadData()
		{
			// Both date bounds are inclusive and compared as formatted date strings.
			string where = "a.Dest='" + SosHelper.Q(GlobalVars.StoreId) + "' and a.TranType=" + TRANTYPE_SUPPLY.ToString()
				+ " and a.BillDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value)
				+ "' and a.BillDate<='" + StrFormat.GetDateShortDateString(dateTo.Value) + "'";
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ds = mytran.GetDataBySQL(BusTranOutForm.TranListSql(where));
			}
			catch
			{
				ds = null;
			}
			this.Cursor = Cursors.Default;
			// On failure the message is shown and the grid keeps the data it had before.
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			mainData = ds.Tables[0];
			BindMainGrid();
			// The base load runs only after the data has been bound.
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
			DataTable stores = GetOrigStores();
			// A null store list means the dialog is never opened.
			if(stores == null) return;
			using(SkuQtyEditForm frm = new SkuQtyEditForm("补货申请", "发货店仓", stores, null))
			{
				// Cancelling the dialog returns without saving and without reloading.
				if(frm.ShowDialog(this) != DialogResult.OK) return;
				string masterid = SaveRequest(frm.StoreId, frm.Remark, frm.Lines);
				// An empty id from SaveRequest means the request failed.
				MessageBox.Show(masterid.Length != 0 ? "补货申请[" + masterid + "]已提交！" : "提交补货申请失败！", "提示");
			}
			LoadData();
		}

		public override bool MethodViewButton()
		{
			if(!base.MethodViewButton()) return false;
			DataTable t = BusTranOutForm.GetTranDt(CurSelectedBillId);
			// A null detail table means no viewer is opened, and false is returned.
			if(t == null) return false;
			using(BillDtViewForm frm = new BillDtViewForm("补货申请明细-" + CurSelectedBillId, t, "QtyTran"))
			{
				frm.ShowDialog(this);
			}
			return true;
		}

		/// <summary>
		/// 作废未审核的申请.
		/// </summary>
		public override void MethodAbolishButton()
		{
			base.MethodAbolishButton();
			// The base method runs first; the rest continues only if btnAbolish is still enabled
			// afterwards.
			if(!btnAbolish.Enabled) return;
			string billid = CurSelectedBillId;
			if(MessageBox.Show("确定作废补货申请[" + billid + "]?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			// Checked=0 in the condition means a request that has already been checked matches no
			// row and stays as it is.
			bool ok = SosHelper.HqExec("update TBusTran set Abolished=1 where MasterId='" + SosHelper.Q(billid) + "' and Checked=0");
			MessageBox.Show(ok ? "作废成功！" : "作废失败！", "提示");
			LoadData();
		}
	}
}
