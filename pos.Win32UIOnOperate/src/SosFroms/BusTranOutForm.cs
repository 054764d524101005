/*
 * Lists transfer bills sent from this store within a date range. It lets the user charge a checked
 * bill out, which copies each line's transfer quantity into its outbound quantity. The list comes
 * from TranListSql, filtered by Orig and BillDate, and is bound as one DataTable, while the detail
 * view uses GetTranDt. Charging goes through ChargeOut, whose two updates must run lines first and
 * header second, and the list is reloaded afterwards. The static helpers are public and use no
 * form state.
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
	/// BusTranOutForm 调拨出库单: 本店发出的调拨单 (Orig 为本店); 审核过的单据由本店出库记账
	/// (出库数量取调拨数量), 之后由收货店验收 (BusTranInForm).
	/// </summary>
	public class BusTranOutForm : BillBaseForm
	{
		private ProxyTBusTran mytran = new ProxyTBusTran();
		private DateTimePicker dateFrom;
		private DateTimePicker dateTo;
		private DataTable mainData = null;

		public BusTranOutForm()
		{
			this.Width = FORMWIDTH;
			this.Height = FORMHEIGHT;
			this.Name = "BusTranOutForm";
			this.Text = "调拨出库单";
			this.TabText = "调拨出库单";
			IsIncNew = false;
			IsIncEdit = false;
			IsIncCheck = false;
			IsIncUnCheck = false;
			IsIncAccept = false;
			IsIncAbolish = false;
			IsIncPrintPreview = false;
			SetButtonsVisible();
			// Charge is not among the actions switched off above, so it stays available under a
			// new caption.
			btnCharge.Text = "出库记账";
			// The date pickers start with the NewDatePanel defaults and are read by every
			// LoadData.
			this.Controls.Add(SosHelper.NewDatePanel(out dateFrom, out dateTo));
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted = 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}

		/// <summary>
		/// 调拨单列表的查询: 状态文字, 店名, 调拨/出库/入库数量合计; where 为条件 (不含 where 字样).
		/// </summary>
		public static string TranListSql(string where)
		{
			// The CASE tests the flags in order and the first match wins. Abolished beats every
			// other flag, and a bill with Checked=1, Charged=1 and Accepted=0 gets the charged
			// status. The three totals are subqueries per bill over TBusTranDt, and they are null
			// for a bill with no lines.
			return "select a.Checked,a.Charged,a.Accepted,a.Abolished,a.MasterId,"
				+ " case when a.Abolished<>0 then '作废' when a.Checked=0 then '原始' when a.Charged=0 then '审核' when a.Accepted=0 then '记账' else '验收' end as STATUS,"
				+ " a.BillDate,a.TranType,d.TranTypeName,a.Orig,b.StoreName as OrigName,a.Dest,c.StoreName as DestName,a.Opr,a.Remark,"
				+ " (select sum(e.QtyTran) from TBusTranDt e where e.MasterId=a.MasterId) as TQtyTran,"
				+ " (select sum(e.QtyOut) from TBusTranDt e where e.MasterId=a.MasterId) as TQtyOut,"
				+ " (select sum(e.QtyIn) from TBusTranDt e where e.MasterId=a.MasterId) as TQtyIn"
				+ " from TBusTran a left join TDefStore b on a.Orig=b.Store left join TDefStore c on a.Dest=c.Store"
				+ " left join VDefTranType d on a.TranType=d.TranType"
				+ " where " + where + " order by a.MasterId desc";
		}

		/// <summary>
		/// 调拨单列表的表格列 (前五列同 ColNo* 的设定).
		/// </summary>
		public static void InitTranGrid(GarvaLix.WinControls.ExtraGrid grid, string storeCol, string storeText)
		{
			// The four flag columns and MasterId must stay the first five columns, in this order,
			// because the forms' ColNo settings index them.
			grid.ReadOnly = true;
			grid.MappingName = "TBusTran";
			grid.AddHideTextColumn("Checked");
			grid.AddHideTextColumn("Charged");
			grid.AddHideTextColumn("Accepted");
			grid.AddHideTextColumn("Abolished");
			grid.AddTextColumn("MasterId", "单据号", 110);
			grid.AddTextColumn("STATUS", "状态", 50);
			grid.AddShortDateColumns("BillDate", "单据日期", 90);
			grid.AddTextColumn("TranTypeName", "调拨类型", 80);
			grid.AddTextColumn(storeCol, storeText, 110);
			grid.AddTextColumn("TQtyTran", "调拨数量", 60);
			grid.AddTextColumn("TQtyOut", "出库数量", 60);
			grid.AddTextColumn("TQtyIn", "入库数量", 60);
			grid.AddTextColumn("Opr", "制单", 70);
			grid.AddTextColumn("Remark", "备注", 120);
		}

		/// <summary>
		/// 一张调拨单的明细 (条码, 款号, 款名, 颜色, 尺码, 三个数量); 失败时返回 null.
		/// </summary>
		public static DataTable GetTranDt(string billid)
		{
			// HqTable shows its own message on failure, so callers only check for null.
			return SosHelper.HqTable("select a.Sku,b.Style,c.StyleName,b.Clr,b.Size,a.QtyTran,a.QtyOut,a.QtyIn from TBusTranDt a "
				+ "inner join TDefSku b on a.Sku=b.Sku inner join TDefStyle c on b.Style=c.Style where a.MasterId='"
				+ SosHelper.Q(billid) + "'");
		}

		protected override void InitGrid()
		{
			base.InitGrid();
			InitTranGrid(mainGrid, "DestName", "收货店仓");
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
			// Both bounds are inclusive and compare BillDate with date text from StrFormat.
			string where = "a.Orig='" + SosHelper.Q(GlobalVars.StoreId) + "' and a.BillDate>='" + StrFormat.GetDateShortDateString(dateFrom.Value)
				+ "' and a.BillDate<='" + StrFormat.GetDateShortDateString(dateTo.Value) + "'";
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ds = mytran.GetDataBySQL(TranListSql(where));
			}
			catch
			{
				ds = null;
			}
			this.Cursor = Cursors.Default;
			// A failed or empty fetch leaves the previous rows bound.
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			mainData = ds.Tables[0];
			BindMainGrid();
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

		public override bool MethodViewButton()
		{
			if(!base.MethodViewButton()) return false;
			DataTable t = GetTranDt(CurSelectedBillId);
			if(t == null) return false;
			using(BillDtViewForm frm = new BillDtViewForm("调拨出库单明细-" + CurSelectedBillId, t, "QtyTran"))
			{
				frm.ShowDialog(this);
			}
			return true;
		}

		/// <summary>
		/// 出库记账: 明细的出库数量取调拨数量, 单据记为已记账 (只改已审核、未记账、未作废的单据).
		/// </summary>
		public static bool ChargeOut(string billid, string charger)
		{
			string id = SosHelper.Q(billid);
			// Lines are updated first because their guard reads the header flags. If the header
			// were charged first, Charged=1 would make the line guard fail and no line would
			// change. The header update repeats the same conditions, and && skips it when the line
			// update returns false.
			return SosHelper.HqExec("update TBusTranDt set QtyOut=QtyTran where MasterId='" + id
					+ "' and exists(select 1 from TBusTran where MasterId='" + id + "' and Checked=1 and Charged=0 and Abolished=0)")
				&& SosHelper.HqExec("update TBusTran set Charged=1,Charger='" + SosHelper.Q(charger)
					+ "',ChargeDate=getdate() where MasterId='" + id + "' and Checked=1 and Charged=0 and Abolished=0");
		}

		public override void MethodChargeButton()
		{
			base.MethodChargeButton();
			// Goes on only if the charge button is still enabled after the base step.
			if(!btnCharge.Enabled) return;
			string billid = CurSelectedBillId;
			if(MessageBox.Show("确定将单据[" + billid + "]出库记账?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes) return;
			bool ok = ChargeOut(billid, GlobalVars.UserId);
			MessageBox.Show(ok ? "出库记账成功！" : "出库记账失败！", "提示");
			// Reloads on success and on failure, so the STATUS and quantity columns show the
			// result.
			LoadData();
		}
	}
}
