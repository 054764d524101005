/*
 * Edits one stock-count bill. _maindata holds the TBusPand head row and _dtdata holds the
 * TBusPandDt lines, both as TBusPandData sets. On load, a New bill gets a fresh head row, while
 * other states merge the saved head and lines from ProxyTBusPand; the grid and totals are then
 * shown. The lines are filled from outside through the public DtData, BindDtData, CalcRowQty,
 * AddTotalQty, IsHasSubInput and SetOpButtonState, by the wizard that btnLocalInput opens with
 * this form as its Owner. Saving recomputes each row's Qty, sends only the changed rows, and on
 * success accepts the changes and clears IsHasSubInput.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using pos.ServerDataModel;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.Win32UIOnOperate.SosFroms
{
	/// <summary>
	/// TBusPandEditForm 盘点单: 表头和明细 (盘点数 PreQty, 账面数 DocQty, 差异数 Qty = PreQty - DocQty).
	/// "本地盘点"打开按货架扫描的录入向导 (NewTBusPandLocalInputForm), 分析结果返回本窗口的 DtData; 保存写回总部.
	/// </summary>
	public class TBusPandEditForm : System.Windows.Forms.Form
	{
		private System.ComponentModel.Container components = null;
		private ProxyTBusPand mypand = new ProxyTBusPand();
		private BillOpState _opstate;
		private string _billid;
		private DataSet _maindata = new TBusPandData();
		private DataSet _dtdata = new TBusPandData();

		/// <summary>
		/// 明细是否由本地盘点向导返回 (返回后才可保存)
		/// </summary>
		public bool IsHasSubInput = false;

		private System.Windows.Forms.Label lblHead;
		private System.Windows.Forms.Label lblTotal;
		private System.Windows.Forms.TextBox txtRemark;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button btnLocalInput;
		private System.Windows.Forms.Button btnSave;
		private System.Windows.Forms.Button btnClose;
		private GarvaLix.WinControls.ExtraGrid dtGrid;

		public TBusPandEditForm(BillOpState state, string billid)
		{
			_opstate = state;
			// A null billid becomes empty, so the title, the head row and the service calls never
			// receive null.
			_billid = billid == null ? string.Empty : billid;
			InitializeComponent();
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
			this.txtRemark = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.btnLocalInput = new System.Windows.Forms.Button();
			this.btnSave = new System.Windows.Forms.Button();
			this.btnClose = new System.Windows.Forms.Button();
			this.dtGrid = new GarvaLix.WinControls.ExtraGrid();
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).BeginInit();
			this.SuspendLayout();
			this.lblHead.Location = new System.Drawing.Point(8, 8);
			this.lblHead.Name = "lblHead";
			this.lblHead.Size = new System.Drawing.Size(600, 20);
			this.label1.Location = new System.Drawing.Point(8, 36);
			this.label1.Size = new System.Drawing.Size(40, 20);
			this.label1.Text = "备注";
			this.txtRemark.Location = new System.Drawing.Point(50, 32);
			this.txtRemark.Name = "txtRemark";
			this.txtRemark.Size = new System.Drawing.Size(560, 21);
			this.dtGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.dtGrid.DataMember = "";
			this.dtGrid.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dtGrid.Location = new System.Drawing.Point(8, 60);
			this.dtGrid.Name = "dtGrid";
			this.dtGrid.ReadOnly = true;
			this.dtGrid.Size = new System.Drawing.Size(760, 350);
			this.lblTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lblTotal.Location = new System.Drawing.Point(8, 422);
			this.lblTotal.Name = "lblTotal";
			this.lblTotal.Size = new System.Drawing.Size(420, 20);
			this.btnLocalInput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnLocalInput.Location = new System.Drawing.Point(530, 418);
			this.btnLocalInput.Name = "btnLocalInput";
			this.btnLocalInput.Size = new System.Drawing.Size(76, 26);
			this.btnLocalInput.Text = "本地盘点";
			this.btnLocalInput.Click += new System.EventHandler(this.btnLocalInput_Click);
			this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnSave.Location = new System.Drawing.Point(612, 418);
			this.btnSave.Name = "btnSave";
			this.btnSave.Size = new System.Drawing.Size(76, 26);
			this.btnSave.Text = "保存";
			this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
			this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnClose.Location = new System.Drawing.Point(694, 418);
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(76, 26);
			this.btnClose.Text = "关闭";
			this.CancelButton = this.btnClose;
			this.ClientSize = new System.Drawing.Size(778, 452);
			this.Controls.Add(this.lblHead);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.txtRemark);
			this.Controls.Add(this.dtGrid);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(this.btnLocalInput);
			this.Controls.Add(this.btnSave);
			this.Controls.Add(this.btnClose);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "TBusPandEditForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "盘点单";
			this.Load += new System.EventHandler(this.TBusPandEditForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.dtGrid)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// 盘点明细 (表 TBusPandDt)
		/// </summary>
		public DataSet DtData
		{
			get { return _dtdata; }
		}

		private void TBusPandEditForm_Load(object sender, System.EventArgs e)
		{
			this.Text = "盘点单-" + EldaLor.UtilityLibrary.BillState.BillOperationStateText[(int)_opstate];
			if(_opstate == BillOpState.New)
			{
				// The head row is left in the Added state, so GetChanges at save time sends it as
				// an insert. PandType stays 0 until the save sets it.
				DataRow row = _maindata.Tables["TBusPand"].NewRow();
				row["MasterId"] = _billid;
				row["BillDate"] = StrFormat.GetDateShortDateString(DateTime.Now);
				row["Store"] = GlobalVars.StoreId;
				row["PandType"] = 0;
				row["Opr"] = GlobalVars.UserId;
				row["OpDate"] = DateTime.Now;
				row["Remark"] = string.Empty;
				_maindata.Tables["TBusPand"].Rows.Add(row);
			}
			else if(!LoadData())
			{
				// The form still opens after a failed load, showing empty tables.
				MessageBox.Show("获取数据失败.");
			}
			InitGrid();
			BindDtData();
			AddTotalQty();
			// Guards against a missing head row when the load failed.
			DataRow head = _maindata.Tables["TBusPand"].Rows.Count > 0 ? _maindata.Tables["TBusPand"].Rows[0] : null;
			lblHead.Text = "单据号: " + _billid + "    店仓: " + GlobalVars.StoreName
				+ (head == null ? string.Empty : "    单据日期: " + Convert.ToString(head["BillDate"]));
			if(head != null) txtRemark.Text = Convert.ToString(head["Remark"]);
			SetOpButtonState(IsHasSubInput);
		}

		private bool LoadData()
		{
			DataSet main = null;
			DataSet dt = null;
			try
			{
				main = mypand.GetDataByBillId(_billid);
				dt = mypand.GetDataDtByBillId(_billid);
			}
			catch
			{
				return false;
			}
			if(main == null || main.Tables["TBusPand"] == null || dt == null || dt.Tables["TBusPandDt"] == null) return false;
			// Merge with MissingSchemaAction.Ignore drops any columns that the local TBusPandData
			// schema does not define.
			_maindata.Tables["TBusPand"].Merge(main.Tables["TBusPand"], false, MissingSchemaAction.Ignore);
			_dtdata.Tables["TBusPandDt"].Merge(dt.Tables["TBusPandDt"], false, MissingSchemaAction.Ignore);
			// Accepting marks the loaded rows Unchanged, so a later GetChanges returns only edits.
			_maindata.AcceptChanges();
			_dtdata.AcceptChanges();
			return true;
		}

		private void InitGrid()
		{
			dtGrid.CurTableStyle.GridColumnStyles.Clear();
			dtGrid.MappingName = "TBusPandDt";
			dtGrid.AddTextColumn("Sku", "条码", 120);
			dtGrid.AddTextColumn("Style", "款号", 90);
			dtGrid.AddTextColumn("StyleName", "款名", 110);
			dtGrid.AddTextColumn("Clr", "颜色", 60);
			dtGrid.AddTextColumn("Size", "尺码", 50);
			dtGrid.AddTextColumn("PreQty", "盘点数", 60);
			dtGrid.AddTextColumn("DocQty", "账面数", 60);
			dtGrid.AddTextColumn("Qty", "差异数", 60);
		}

		/// <summary>
		/// 绑定明细
		/// </summary>
		public void BindDtData()
		{
			// AllowNew = false hides the grid's blank new-row line.
			_dtdata.Tables["TBusPandDt"].DefaultView.AllowNew = false;
			dtGrid.BindGrid(_dtdata.Tables["TBusPandDt"].DefaultView);
		}

		private static int IntValue(object v)
		{
			if(v == null || v == DBNull.Value) return 0;
			string s = v.ToString().Trim();
			// Null, DBNull and blank text count as 0. Text is parsed as decimal, then
			// Convert.ToInt32 rounds to the nearest integer, with ties going to even: "2.5" gives
			// 2 and "3.5" gives 4.
			return s.Length == 0 ? 0 : Convert.ToInt32(Convert.ToDecimal(s));
		}

		/// <summary>
		/// 一行的差异数 = 盘点数 - 账面数
		/// </summary>
		public static int GetRowQty(DataRow row)
		{
			// For example, PreQty 8 and DocQty 10 give -2.
			return IntValue(row["PreQty"]) - IntValue(row["DocQty"]);
		}

		/// <summary>
		/// 重算每行的差异数 (删除的行不计).
		/// </summary>
		public void CalcRowQty()
		{
			foreach(DataRow row in _dtdata.Tables["TBusPandDt"].Rows)
			{
				// Deleted rows are skipped because their current values cannot be read.
				if(row.RowState == DataRowState.Deleted) continue;
				// Lines without a MasterId are stamped with this bill's id before saving.
				if(row["MasterId"] == DBNull.Value || Convert.ToString(row["MasterId"]).Length == 0) row["MasterId"] = _billid;
				row["Qty"] = GetRowQty(row);
			}
		}

		public static int SumColumn(DataTable dt, string col)
		{
			int total = 0;
			foreach(DataRow r in dt.Rows)
			{
				// If the column is missing, the total is 0 rather than an exception. Deleted rows
				// are not counted.
				if(r.RowState == DataRowState.Deleted || !dt.Columns.Contains(col)) continue;
				total += IntValue(r[col]);
			}
			return total;
		}

		/// <summary>
		/// 显示盘点数、账面数和差异数的合计.
		/// </summary>
		public void AddTotalQty()
		{
			DataTable dt = _dtdata.Tables["TBusPandDt"];
			lblTotal.Text = "合计  盘点数: " + SumColumn(dt, "PreQty").ToString() + "  账面数: " + SumColumn(dt, "DocQty").ToString()
				+ "  差异数: " + SumColumn(dt, "Qty").ToString();
		}

		/// <summary>
		/// 按单据状态和是否已有本地盘点结果设置按钮: 只有新增、编辑可盘点; 有盘点结果才可保存.
		/// </summary>
		public void SetOpButtonState(bool hasSubInput)
		{
			bool canEdit = _opstate == BillOpState.New || _opstate == BillOpState.Edit;
			btnLocalInput.Enabled = canEdit;
			// In View state both buttons are off and the remark is read-only.
			btnSave.Enabled = canEdit && hasSubInput;
			txtRemark.ReadOnly = !canEdit;
		}

		private void btnLocalInput_Click(object sender, System.EventArgs e)
		{
			// The second argument is true for any bill that is not New. Show is modeless, so this
			// form stays usable while the wizard runs.
			NewTBusPandLocalInputForm frm = new NewTBusPandLocalInputForm(_billid, _opstate != BillOpState.New);
			frm.Owner = this;
			frm.Show();
		}

		private void btnSave_Click(object sender, System.EventArgs e)
		{
			CalcRowQty();
			// A head row must exist. It does for a New bill and after a successful load.
			DataRow head = _maindata.Tables["TBusPand"].Rows[0];
			head["Remark"] = txtRemark.Text.Trim();
			head["Opr"] = GlobalVars.UserId;
			head["OpDate"] = DateTime.Now;
			head["PandType"] = (short)PandGlobal.Pandtype;
			bool ok = false;
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// GetChanges returns null when nothing changed, so an empty TBusPandData is sent
				// in its place.
				DataSet m = _maindata.GetChanges();
				DataSet d = _dtdata.GetChanges();
				ok = mypand.SaveData(m == null ? new TBusPandData() : m, d == null ? new TBusPandData() : d);
			}
			catch
			{
				ok = false;
			}
			this.Cursor = Cursors.Default;
			MessageBox.Show(ok ? "保存成功！" : "保存失败！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
			if(!ok) return;
			// Changes are accepted only after a successful save, so a failed save keeps them for a
			// retry.
			_maindata.AcceptChanges();
			_dtdata.AcceptChanges();
			// After the first save the bill is treated as existing: later saves run as edits, and
			// the wizard receives true.
			if(_opstate == BillOpState.New) _opstate = BillOpState.Edit;
			// Save stays disabled until new wizard results arrive.
			IsHasSubInput = false;
			SetOpButtonState(IsHasSubInput);
		}
	}
}
