/*
 * Lists transfer bills received by this store and shows the lines of the selected one. A query
 * dialog is kept between clicks. Its result is copied into mainData and bound through
 * BindMainGrid, and refresh runs the dialog's SQL again through LoadData. Every add, edit, check,
 * charge, accept and void action is switched off, so the form only queries and views.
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
	/// BusTranInForm 调拨入库单: 调入本店的调拨单, 条件由 BusTranInQueryForm 给出; 可查看明细.
	/// </summary>
	public class BusTranInForm : BillBaseForm
	{
		private ProxyTBusTran mytran = new ProxyTBusTran();
		private BusTranInQueryForm query = null;
		private DataSet mainData = null;

		public BusTranInForm()
		{
			this.Width = FORMWIDTH;
			this.Height = FORMHEIGHT;
			this.Name = "BusTranInForm";
			this.Text = "调拨入库单";
			this.TabText = "调拨入库单";
			IsIncNew = false;
			IsIncEdit = false;
			IsIncCheck = false;
			IsIncUnCheck = false;
			IsIncCharge = false;
			IsIncAccept = false;
			IsIncAbolish = false;
			IsIncPrintPreview = false;
			SetButtonsVisible();
			// The column numbers refer to the four hidden flag columns and MasterId, which
			// InitGrid adds first and in exactly this order.
			ColNoChecked = 0;
			ColNoCharged = 1;
			ColNoAccepted = 2;
			ColNoAbolished = 3;
			ColNoBillId = 4;
		}

		protected override void InitGrid()
		{
			base.InitGrid();
			mainGrid.ReadOnly = true;
			mainGrid.MappingName = "TBusTran";
			mainGrid.AddHideTextColumn("Checked");
			mainGrid.AddHideTextColumn("Charged");
			mainGrid.AddHideTextColumn("Accepted");
			mainGrid.AddHideTextColumn("Abolished");
			mainGrid.AddTextColumn("MasterId", "单据号", 100);
			mainGrid.AddTextColumn("STATUS", "状态", 50);
			mainGrid.AddShortDateColumns("BillDate", "单据日期", 90);
			mainGrid.AddShortDateColumns("InDate", "入库日期", 90);
			mainGrid.AddTextColumn("TranTypeName", "调拨类型", 80);
			mainGrid.AddTextColumn("OrigName", "发货店仓", 100);
			mainGrid.AddTextColumn("TQtyTran", "调拨数量", 60);
			mainGrid.AddTextColumn("TQtyOut", "出库数量", 60);
			mainGrid.AddTextColumn("TQtyIn", "入库数量", 60);
			mainGrid.AddTextMoneyColumns("AmountIn", "入库金额", 80);
			mainGrid.AddTextColumn("Carrier", "运输方式", 80);
			mainGrid.AddTextColumn("Carrier_No", "运输单号", 80);
			mainGrid.AddTextColumn("OprName", "制单", 80);
			mainGrid.AddTextColumn("AccepterName", "验收", 80);
			mainGrid.AddTextColumn("Remark", "备注", 120);
		}

		protected override void BindMainGrid()
		{
			// There is nothing to bind before the first query or when the result has no tables.
			if(mainData == null || mainData.Tables.Count == 0) return;
			// Takes the table named TBusTran if there is one, otherwise the first table, and
			// renames it so it matches the grid's MappingName.
			DataTable t = mainData.Tables["TBusTran"] != null ? mainData.Tables["TBusTran"] : mainData.Tables[0];
			t.TableName = "TBusTran";
			mainGrid.BindGrid(t.DefaultView);
		}

		public override void MethodForm_Load()
		{
			// Nothing is fetched on load, so the grid stays empty until a query is made.
			InitGrid();
			base.MethodForm_Load();
		}

		private void LoadData(string sql)
		{
			DataSet ds = null;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				ds = mytran.GetDataBySQL(sql);
			}
			catch
			{
				// Any exception from the proxy is handled like a null result, so the user sees
				// only a general failure message and the grid keeps its previous rows.
				ds = null;
			}
			this.Cursor = Cursors.Default;
			if(ds == null)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			mainData = ds;
			BindMainGrid();
			base.MethodForm_Load();
		}

		public override void MethodQueryButton()
		{
			// The dialog is created once and kept, so its conditions stay between queries and
			// refresh can run them again.
			if(query == null) query = new BusTranInQueryForm();
			if(query.ShowDialog(this) == DialogResult.OK && !query.IsError && query.Data != null)
			{
				// Only a result without errors and with data replaces mainData. A copy is kept so
				// the grid does not share the dialog's DataSet.
				mainData = query.Data.Copy();
				query.Hide();
				BindMainGrid();
				base.MethodForm_Load();
			}
		}

		/// <summary>
		/// 按上次的查询条件重查; 还没查询过时打开查询窗口.
		/// </summary>
		public override void MethodRefreshButton()
		{
			// If there is no earlier condition to run again, the user chooses one first.
			if(query == null || !query.IsOpen)
			{
				MethodQueryButton();
				return;
			}
			LoadData(query.BuildSQL());
			base.MethodRefreshButton();
		}

		public override bool MethodViewButton()
		{
			// Goes on only when the base step returns true.
			if(!base.MethodViewButton()) return false;
			DataSet ds = null;
			try
			{
				// The selected bill id has its single quotes doubled before it goes into the SQL
				// text.
				ds = new ProxyTTDbHelper().ExecuteDataSet("select a.Sku,b.Style,c.StyleName,b.Clr,b.Size,a.QtyTran,a.QtyOut,a.QtyIn from TBusTranDt a "
					+ "inner join TDefSku b on a.Sku=b.Sku inner join TDefStyle c on b.Style=c.Style where a.MasterId='"
					+ CurSelectedBillId.Replace("'", "''") + "'");
			}
			catch
			{
				ds = null;
			}
			// An exception and an empty result both end in the same message and a false return.
			if(ds == null || ds.Tables.Count == 0)
			{
				MessageBox.Show("查询数据失败！");
				return false;
			}
			using(BillDtViewForm frm = new BillDtViewForm("调拨入库单明细-" + CurSelectedBillId, ds.Tables[0], "QtyIn"))
			{
				frm.ShowDialog(this);
			}
			return true;
		}
	}
}
