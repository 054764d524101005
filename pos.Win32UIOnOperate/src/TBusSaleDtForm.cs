/*
 * Shows one distribution bill's header and detail lines, and in Charge or Accept state lets the
 * user fill outbound or inbound quantities and submit them. On Load, LoadData reads the header row
 * (joined with both store names) and the detail rows into two TBusSaleData sets, then InitGrid and
 * BindData display them, and a ColumnChanged handler keeps the totals label current while the user
 * types. btnOk commits the pending grid edit, validates with CheckQty, saves the changed rows
 * through SaveData, and only after that save succeeds calls ChargeSaleBill or AcceptBill.
 * SumColumn, FillQty and CheckQty are static and work on any table with the PreQty, QtyOut, QtyIn
 * and Sku columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate.SosFroms;
using pos.ServerDataModel;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate
{
	/// <summary>
	/// TBusSaleDtForm 配货单明细: 查看(View), 发货记账(Charge: 填出库数量), 收货验收(Accept: 填入库数量).
	/// 记账和验收先保存明细数量 (ProxyTBusSale.SaveData), 再由总部记账或验收.
	/// </summary>
	public class TBusSaleDtForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		/// <summary>
		/// One proxy instance serves both the reads in LoadData and the save, charge and accept
		/// calls in btnOk_Click.
		/// </summary>
		private ProxyTBusSale mysale = new ProxyTBusSale();
		/// <summary>
		/// mainData holds the header row in table TBusSale and dtData the lines in TBusSaleDt; both
		/// stay null until LoadData runs on Load.
		/// </summary>
		private TBusSaleData mainData = null;
		private TBusSaleData dtData = null;
		private BillOpState _opstate = BillOpState.View;
		private string _billid = string.Empty;

		/// <summary>
		/// 单据方向, 由列表窗口设定
		/// </summary>
		public BusSaleDirection CurrentDirection = BusSaleDirection.In;

		private System.Windows.Forms.Label lblHead;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Button btnFill;
		private System.Windows.Forms.Button btnOk;
		private System.Windows.Forms.Button btnClose;
		private GarvaLix.WinControls.ExtraGrid dtGrid;

		public TBusSaleDtForm(BillOpState state, string billid)
		{
			InitializeComponent();
			_opstate = state;
			// A null bill id becomes empty, so SqlText, GetDataDtByBillId and the confirm message
			// never receive null.
			_billid = billid == null ? string.Empty : billid;
		}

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
		private void InitializeComponent()
		{
			this.lblHead = new System.Windows.Forms.Label();
			this.lblTotal = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.btnFill = new System.Windows.Forms.Button();
			this.btnOk = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.dtGrid = new GarvaLix.WinControls.ExtraGrid();
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
			this.SuspendLayout();
			// 
			// lblHead
			// 
			this.lblHead.Location = new System.Drawing.Point(8, 8);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new System.Drawing.Size(760, 40);
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 54);
			this.label1.Size = new System.Drawing.Size(40, 20);
			this.label1.Text = "备注";
			// 
			// txtRemark
			// 
			this.txtRemark.Location = new System.Drawing.Point(50, 50);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.ReadOnly = true;
			this.txtRemark.Size = new System.Drawing.Size(718, 21);
			// 
			// dtGrid
			// 
			this.dtGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dtGrid.DataMember = "";
			this.dtGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dtGrid.Location = new System.Drawing.Point(8, 78);
			this.dtGrid.Name = "dtGrid";
			this.dtGrid.Size = new System.Drawing.Size(760, 330);
			// 
			// lblTotal
			// 
			this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblTotal.Location = new System.Drawing.Point(8, 420);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(420, 20);
			// 
			// btnFill
			// 
			this.btnFill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnFill.Location = new System.Drawing.Point(530, 416);
			this.btnFill.Name = "btnFill";
			this.btnFill.Size = new System.Drawing.Size(72, 26);
			this.btnFill.Text = "自动匹配";
			this.btnFill.Click += new System.EventHandler(this.btnFill_Click);
			// 
			// btnOk
			// 
			this.btnOk.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnOk.Location = new System.Drawing.Point(612, 416);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(72, 26);
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// btnClose
			// 
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(694, 416);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(72, 26);
			this.btnClose.Text = "关闭";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// TBusSaleDtForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(776, 450);
			this.Controls.Add(this.lblHead);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtRemark);
			this.Controls.Add(this.dtGrid);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.btnFill);
			this.Controls.Add(this.btnOk);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "TBusSaleDtForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "配货单";
			this.Load += new System.EventHandler(this.TBusSaleDtForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Doubles every single quote so the value can be placed inside a quoted SQL literal, for
		/// example a'b becomes a''b; null gives an empty string.
		/// </summary>
		private static string SqlText(string value)
		{
			return value == null ? string.Empty : value.Replace("'", "''");
		}

		private void TBusSaleDtForm_Load(object sender, System.EventArgs e)
		{
			// BillOperationStateText is indexed by the enum's integer value, so the enum order has
			// to line up with that array.
			this.Text = ((CurrentDirection == BusSaleDirection.In) ? "入库" : "给代理商发货") + "-"
				+ EldaLor.UtilityLibrary.BillState.BillOperationStateText[(int)_opstate];
			btnOk.Text = _opstate == BillOpState.Charge ? "记账" : "验收";
			btnOk.Visible = _opstate == BillOpState.Charge || _opstate == BillOpState.Accept;
			btnFill.Visible = btnOk.Visible;
			// On failure only the buttons are disabled; the grid is still set up and bound to the
			// empty tables so the form opens anyway.
			if(!LoadData())
			{
				MessageBox.Show("获取数据失败.");
				btnOk.Enabled = false;
				btnFill.Enabled = false;
			}
			InitGrid();
			BindData();
		}

		/// <summary>
		/// Returns false on any exception, a null DataSet, a missing table or no header row; a bill
		/// with zero detail rows still loads.
		/// </summary>
		private bool LoadData()
		{
			mainData = new TBusSaleData();
			dtData = new TBusSaleData();
			DataSet head = null;
			DataSet dt = null;
			try
			{
				head = mysale.GetDataBySql("select a.*,b.StoreName as OrigName,c.StoreName as DestName from TBusSale a "
					+ "left join TDefStore b on a.Orig = b.Store left join TDefStore c on a.Dest = c.Store "
					+ "where a.MasterId='" + SqlText(_billid) + "'");
				dt = mysale.GetDataDtByBillId(_billid);
			}
			catch
			{
				return false;
			}
			if(head == null || head.Tables["TBusSale"] == null || dt == null || dt.Tables["TBusSaleDt"] == null)
				return false;
			// MissingSchemaAction.Ignore copies only the columns the typed tables already define
			// and drops any others.
			mainData.Tables["TBusSale"].Merge(head.Tables["TBusSale"], false, MissingSchemaAction.Ignore);
			dtData.Tables["TBusSaleDt"].Merge(dt.Tables["TBusSaleDt"], false, MissingSchemaAction.Ignore);
			// Marking the merged rows Unchanged makes GetChanges in btnOk return only the user's
			// edits plus the InDate stamp.
			mainData.AcceptChanges();
			dtData.AcceptChanges();
			return mainData.Tables["TBusSale"].Rows.Count > 0;
		}

		private void InitGrid()
		{
			dtGrid.CurTableStyle.GridColumnStyles.Clear();
			dtGrid.MappingName = "TBusSaleDt";
			dtGrid.AddTextColumn("Sku", "条码", 120);
			dtGrid.AddTextColumn("Style", "款号", 90);
			dtGrid.AddTextColumn("StyleName", "款名", 110);
			dtGrid.AddTextColumn("Clr", "颜色", 60);
			dtGrid.AddTextColumn("Size", "尺码", 50);
			dtGrid.AddTextColumn("PreQty", "数量", 50);
			// The fourth argument is false only for the column that matches the state: QtyOut in
			// Charge, QtyIn in Accept.
			dtGrid.AddTextColumn("QtyOut", "出库数量", 60, _opstate != BillOpState.Charge);
			dtGrid.AddTextColumn("QtyIn", "入库数量", 60, _opstate != BillOpState.Accept);
			dtGrid.AddTextMoneyColumns("Price", "单价", 70);
			dtGrid.ReadOnly = !(_opstate == BillOpState.Charge || _opstate == BillOpState.Accept);
		}

		private void BindData()
		{
			if(mainData.Tables["TBusSale"].Rows.Count > 0)
			{
				DataRow r = mainData.Tables["TBusSale"].Rows[0];
				lblHead.Text = "单据号: " + Convert.ToString(r["MasterId"]) + "    单据日期: " + Convert.ToString(r["BillDate"])
					+ "\n发货店仓: " + Convert.ToString(r["OrigName"]) + "    收货店仓: " + Convert.ToString(r["DestName"]);
				txtRemark.Text = Convert.ToString(r["Remark"]);
			}
			// AllowNew false keeps the grid from adding rows, so only the bill's existing lines
			// can be edited.
			dtData.Tables["TBusSaleDt"].DefaultView.AllowNew = false;
			dtGrid.BindGrid(dtData.Tables["TBusSaleDt"].DefaultView);
			// Removing before adding leaves exactly one handler attached even if BindData runs
			// more than once.
			dtData.Tables["TBusSaleDt"].ColumnChanged -= new DataColumnChangeEventHandler(dt_ColumnChanged);
			dtData.Tables["TBusSaleDt"].ColumnChanged += new DataColumnChangeEventHandler(dt_ColumnChanged);
			ShowTotal();
		}

		private void dt_ColumnChanged(object sender, DataColumnChangeEventArgs e)
		{
			ShowTotal();
		}

		private void ShowTotal()
		{
			DataTable dt = dtData.Tables["TBusSaleDt"];
			lblTotal.Text = "合计  数量: " + SumColumn(dt, "PreQty") + "  出库: " + SumColumn(dt, "QtyOut") + "  入库: " + SumColumn(dt, "QtyIn");
		}

		/// <summary>
		/// Skips deleted rows and DBNull cells and converts each value with Convert.ToInt32; values
		/// 3, null and 5 give 8.
		/// </summary>
		public static int SumColumn(DataTable dt, string col)
		{
			int total = 0;
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				if(r[col] != DBNull.Value) total += Convert.ToInt32(r[col]);
			}
			return total;
		}

		/// <summary>
		/// 自动匹配: 记账时出库数量取单据数量, 验收时入库数量取出库数量.
		/// </summary>
		public static void FillQty(DataTable dt, BillOpState state)
		{
			// Only Charge and Accept change anything; each assignment raises ColumnChanged, so the
			// totals label refreshes while filling.
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				if(state == BillOpState.Charge) r["QtyOut"] = r["PreQty"] == DBNull.Value ? 0 : r["PreQty"];
				else if(state == BillOpState.Accept) r["QtyIn"] = r["QtyOut"] == DBNull.Value ? 0 : r["QtyOut"];
			}
		}

		/// <summary>
		/// 记账或验收前检查数量: 不能为负, 出库不能多于单据数量, 入库不能多于出库数量. 返回空串表示通过.
		/// </summary>
		public static string CheckQty(DataTable dt, BillOpState state)
		{
			// Stops at the first failing row and returns its message, treating null quantities as
			// 0; for example, in Charge a row with PreQty 5 and QtyOut 6 returns the
			// greater-than-bill-quantity message. If every row passes but the checked quantities
			// add up to 0, the bill is rejected too.
			int total = 0;
			foreach(DataRow r in dt.Rows)
			{
				if(r.RowState == DataRowState.Deleted) continue;
				int pre = r["PreQty"] == DBNull.Value ? 0 : Convert.ToInt32(r["PreQty"]);
				int qout = r["QtyOut"] == DBNull.Value ? 0 : Convert.ToInt32(r["QtyOut"]);
				int qin = r["QtyIn"] == DBNull.Value ? 0 : Convert.ToInt32(r["QtyIn"]);
				string sku = Convert.ToString(r["Sku"]);
				if(state == BillOpState.Charge)
				{
					if(qout < 0) return "条码" + sku + "的出库数量不能为负.";
					if(qout > pre) return "条码" + sku + "的出库数量不能大于单据数量.";
					total += qout;
				}
				else if(state == BillOpState.Accept)
				{
					if(qin < 0) return "条码" + sku + "的入库数量不能为负.";
					if(qin > qout) return "条码" + sku + "的入库数量不能大于出库数量.";
					total += qin;
				}
			}
			if(total == 0) return state == BillOpState.Charge ? "出库数量合计为0." : "入库数量合计为0.";
			return string.Empty;
		}

		private void btnFill_Click(object sender, System.EventArgs e)
		{
			FillQty(dtData.Tables["TBusSaleDt"], _opstate);
		}

		private void btnOk_Click(object sender, System.EventArgs e)
		{
			// Pushes the value still being typed into the current cell into its DataRow; without
			// this CheckQty and GetChanges would see the old quantity.
			if(dtGrid.CurrentRowIndex >= 0 && dtGrid.CurrentCell.ColumnNumber < dtGrid.CurTableStyle.GridColumnStyles.Count)
				dtGrid.EndEdit(dtGrid.CurTableStyle.GridColumnStyles[dtGrid.CurrentCell.ColumnNumber], dtGrid.CurrentRowIndex, false);
			// Ends the row-level edit on the view's current row so that row is counted as
			// modified.
			BindingContext[dtData.Tables["TBusSaleDt"].DefaultView].EndCurrentEdit();
			string msg = CheckQty(dtData.Tables["TBusSaleDt"], _opstate);
			if(msg.Length != 0)
			{
				MessageBox.Show(msg, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return;
			}
			if(MessageBox.Show("确定" + btnOk.Text + "单据" + _billid + "?", "提示", MessageBoxButtons.YesNo) != DialogResult.Yes)
				return;
			// Accept also stamps today's short date into the header's InDate, which turns the
			// header row into a change that gets saved.
			if(_opstate == BillOpState.Accept)
				mainData.Tables["TBusSale"].Rows[0]["InDate"] = StrFormat.GetDateShortDateString(DateTime.Now);
			this.Cursor = Cursors.WaitCursor;
			bool ok = false;
			try
			{
				// GetChanges returns null when nothing changed, so an empty TBusSaleData is sent
				// in that case.
				DataSet mainChanges = mainData.GetChanges();
				DataSet dtChanges = dtData.GetChanges();
				ok = mysale.SaveData(mainChanges == null ? new TBusSaleData() : mainChanges, dtChanges == null ? new TBusSaleData() : dtChanges);
				if(ok)
				{
					// The charge or accept call runs only after the quantities saved; if it then
					// fails, nothing here undoes the save and the result is shown as failure.
					ok = (_opstate == BillOpState.Charge)
						? mysale.ChargeSaleBill(_billid, GlobalVars.UserId)
						: mysale.AcceptBill(_billid, GlobalVars.UserId);
				}
			}
			catch
			{
				ok = false;
			}
			this.Cursor = Cursors.Default;
			MessageBox.Show(btnOk.Text + (ok ? "成功！" : "失败！"), "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			// Setting DialogResult closes a modally shown form; on failure the form stays open so
			// the user can retry.
			if(ok) this.DialogResult = DialogResult.OK;
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			// 非模态打开(查看)时 CancelButton 不会关闭窗口
			if(!this.Modal) this.Close();
		}
	}
}
