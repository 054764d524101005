/*
 * Lists local retail bills (td_saled) for a date range, or one local bill number in that range.
 * Each is matched against this store's head-office TBusRetail rows whose RefNo equals the local
 * number. Local bills are read first, and GetHqBills sends their numbers to head office in
 * batches. BuildRefNoTable then joins both sides by number, showing the head-office bill number,
 * date and a state from HqStateText. A local bill with no head-office match shows "未上传".
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UICommon;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// RefNoMasterIdQueryForm 本地服务器单据号查询: 一段日期内本机的零售单 (可只查一个单号), 对照总部零售单
	/// (TBusRetail.RefNo 为本地单号) 的单据号和状态; 总部没有的为"未上传".
	/// </summary>
	public class RefNoMasterIdQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtRefNo;
		private DataTable _data = null;

		/// <summary>
		/// 一次到总部查的本地单号个数.
		/// </summary>
		private const int mBatchSize = 100;

		public RefNoMasterIdQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtBegin = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.label2 = new System.Windows.Forms.Label();
			this.txtRefNo = new System.Windows.Forms.TextBox();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(40, 23);
			this.label1.Text = "日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBegin.Location = new System.Drawing.Point(56, 16);
			this.dtBegin.Size = new System.Drawing.Size(100, 21);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(162, 16);
			this.dtEnd.Size = new System.Drawing.Size(100, 21);
			this.label2.Location = new System.Drawing.Point(270, 16);
			this.label2.Size = new System.Drawing.Size(64, 23);
			this.label2.Text = "本地单号：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.txtRefNo.Location = new System.Drawing.Point(334, 16);
			this.txtRefNo.Size = new System.Drawing.Size(150, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.txtRefNo);
			this.btnQuery.Location = new System.Drawing.Point(494, 14);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "RefNoMasterIdQueryForm";
			this.Text = "本地服务器单据号查询";
			this.Load += new System.EventHandler(this.RefNoMasterIdQueryForm_Load);
		}

		private void RefNoMasterIdQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("RefNo", "本地单号", 150);
			ListGrid.AddTextColumn("PostDate", "日期", 90);
			ListGrid.AddTextColumn("Qty", "数量", 60);
			ListGrid.AddTextMoneyColumns("Amount", "金额", 100);
			ListGrid.AddTextColumn("MasterId", "服务器单号", 150);
			ListGrid.AddTextColumn("HqBillDate", "服务器单据日期", 110);
			ListGrid.AddTextColumn("HqState", "服务器状态", 80);
		}

		/// <summary>
		/// 总部零售单的状态文字: 作废, 已记账, 未记账.
		/// </summary>
		public static string HqStateText(DataRow hqrow)
		{
			// Abolished is tested first, so a bill that is both abolished and charged reads "已作废".
			// Any nonzero value counts as set.
			if(OnLineQueryHelper.ToDouble(hqrow["Abolished"]) != 0) return "已作废";
			if(OnLineQueryHelper.ToDouble(hqrow["Charged"]) != 0) return "已记账";
			return "未记账";
		}

		/// <summary>
		/// 本地零售单 (td_saled) 逐张对照总部的单 (RefNo 相同), 总部没有的为"未上传".
		/// </summary>
		public static DataTable BuildRefNoTable(DataTable local, List<DataRow> hq)
		{
			// Numbers are trimmed on both sides and compared ignoring case. Blank head-office
			// RefNos are left out, so a local bill with an empty number always shows "未上传". If two
			// head-office bills share a RefNo, the later one in the list wins.
			Dictionary<string, DataRow> hqByRefNo = new Dictionary<string, DataRow>(StringComparer.OrdinalIgnoreCase);
			foreach(DataRow r in hq)
			{
				string refno = Convert.ToString(r["RefNo"]).Trim();
				if(refno.Length != 0) hqByRefNo[refno] = r;
			}
			DataTable t = new DataTable("QueryTable");
			t.Columns.Add("RefNo", typeof(string));
			t.Columns.Add("PostDate", typeof(string));
			t.Columns.Add("Qty", typeof(int));
			t.Columns.Add("Amount", typeof(double));
			t.Columns.Add("MasterId", typeof(string));
			t.Columns.Add("HqBillDate", typeof(string));
			t.Columns.Add("HqState", typeof(string));
			foreach(DataRow l in local.Rows)
			{
				DataRow r = t.NewRow();
				string refno = Convert.ToString(l[td_saledData.m_ref_no]).Trim();
				r["RefNo"] = refno;
				r["PostDate"] = l[td_saledData.m_post_date];
				// Quantity is truncated to an int; amount keeps its fraction.
				r["Qty"] = (int)OnLineQueryHelper.ToDouble(l[td_saledData.m_t_qty]);
				r["Amount"] = OnLineQueryHelper.ToDouble(l[td_saledData.m_t_amount]);
				DataRow h;
				if(hqByRefNo.TryGetValue(refno, out h))
				{
					r["MasterId"] = h["MasterId"];
					r["HqBillDate"] = h["BillDate"];
					r["HqState"] = HqStateText(h);
				}
				else
				{
					r["HqState"] = "未上传";
				}
				t.Rows.Add(r);
			}
			return t;
		}

		/// <summary>
		/// 总部本店中 RefNo 为这些本地单号的零售单, 每次查 mBatchSize 个; 出错时为 null.
		/// </summary>
		private static List<DataRow> GetHqBills(List<string> refnos)
		{
			List<DataRow> all = new List<DataRow>();
			// Each pass builds a quoted, comma-separated IN list of up to mBatchSize numbers, with
			// no leading comma before the first. An empty number list makes no query and returns
			// an empty list.
			for(int i = 0; i < refnos.Count; i += mBatchSize)
			{
				string inlist = string.Empty;
				for(int j = i; j < refnos.Count && j < i + mBatchSize; j++) inlist += (j == i ? "'" : ",'") + OnLineQueryHelper.SqlText(refnos[j]) + "'";
				DataTable part = OnLineQueryHelper.HqTable("select MasterId, RefNo, BillDate, Charged, Abolished from TBusRetail where Store = '"
					+ OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "' and RefNo in (" + inlist + ")", "HqBills");
				// One failed batch discards the rows already fetched, so the caller gets either
				// all matches or null.
				if(part == null) return null;
				foreach(DataRow r in part.Rows) all.Add(r);
			}
			return all;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			td_saledData local = null;
			try
			{
				td_saledBL bl = new td_saledBL();
				string refno = txtRefNo.Text.Trim();
				// Dates are taken without their time part; a blank number reads the whole range.
				local = refno.Length == 0 ? bl.GetDataRefNo(dtBegin.Value.Date, dtEnd.Value.Date)
					: bl.GetDataQueryRefNo(dtBegin.Value.Date, dtEnd.Value.Date, refno);
			}
			catch(Exception ex)
			{
				MessageBox.Show("读取本地零售单出错！" + ex.Message, "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			DataTable saled = local.Tables[td_saledData.mTableTcSaled];
			List<string> refnos = new List<string>();
			// Numbers are trimmed the same way as in BuildRefNoTable, so the lookup keys agree.
			foreach(DataRow r in saled.Rows) refnos.Add(Convert.ToString(r[td_saledData.m_ref_no]).Trim());
			this.Cursor = Cursors.WaitCursor;
			List<DataRow> hq = GetHqBills(refnos);
			this.Cursor = Cursors.Default;
			// A head-office failure leaves the earlier result on the grid.
			if(hq == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			_data = BuildRefNoTable(saled, hq);
			ListGrid.BindGrid(_data.DefaultView);
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    本地零售单: " + _data.Rows.Count.ToString();
		}
	}
}
