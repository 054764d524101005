/*
 * Lists retail bills for a date range, loaded through td_saledBL when the form opens and on each
 * Query click, and binds them to the top grid with a totals line underneath. Whenever the current
 * bill changes, ShowDetail reads that bill's item lines and payment lines into the two lower
 * grids.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;
using pos.ClientDataModel;
using pos.ClientLogic;

namespace pos.WinFacade
{
	/// <summary>
	/// ReportRetailForm 零售单报表: 本地数据库中日期范围内已付款的零售单 (td_saledBL.GetDataRefNo),
	/// 选中一单时下方列出它的商品明细和付款方式; 底部是单数、数量和金额的合计.
	/// </summary>
	public class ReportRetailForm : Form
	{
		private DateTimePicker dtBegin;
		private DateTimePicker dtEnd;
		private MyDataGridView gridBill;
		private MyDataGridView gridDt;
		private MyDataGridView gridPay;
		private Label lblTotal;
		private td_saledData _data = null;

		public ReportRetailForm()
		{
			InitializeComponent();
		}

		private void InitializeComponent()
		{
			this.SuspendLayout();
			Panel panelTop = new Panel();
			panelTop.Dock = DockStyle.Top;
			panelTop.Height = 40;
			Label l1 = new Label();
			l1.Text = "日期从";
			l1.Location = new Point(8, 12);
			l1.Size = new Size(48, 20);
			this.dtBegin = new DateTimePicker();
			this.dtBegin.Format = DateTimePickerFormat.Short;
			this.dtBegin.Location = new Point(58, 9);
			this.dtBegin.Size = new Size(110, 21);
			this.dtBegin.Value = DateTime.Today;
			Label l2 = new Label();
			l2.Text = "到";
			l2.Location = new Point(176, 12);
			l2.Size = new Size(20, 20);
			this.dtEnd = new DateTimePicker();
			this.dtEnd.Format = DateTimePickerFormat.Short;
			this.dtEnd.Location = new Point(198, 9);
			this.dtEnd.Size = new Size(110, 21);
			this.dtEnd.Value = DateTime.Today;
			Button btnQuery = new Button();
			btnQuery.Text = "查询";
			btnQuery.Location = new Point(320, 7);
			btnQuery.Size = new Size(70, 26);
			btnQuery.Click += new EventHandler(this.btnQuery_Click);
			Button btnClose = new Button();
			btnClose.Text = "关闭";
			btnClose.Location = new Point(396, 7);
			btnClose.Size = new Size(70, 26);
			btnClose.Click += new EventHandler(this.btnClose_Click);
			panelTop.Controls.AddRange(new Control[] { l1, this.dtBegin, l2, this.dtEnd, btnQuery, btnClose });

			this.gridBill = new MyDataGridView();
			this.gridBill.Dock = DockStyle.Fill;
			this.gridBill.ReadOnly = true;
			this.gridBill.MultiSelect = false;
			this.gridBill.AddTextBoxColumn("ref_no", "单据号", 130);
			this.gridBill.AddTextBoxColumn("post_date", "日期", 80);
			this.gridBill.AddTextBoxColumn("op_date", "时间", 130).DefaultCellStyle.Format = "yyyy-MM-dd HH:mm:ss";
			this.gridBill.AddTextBoxColumn("card_no", "VIP卡号", 100);
			this.gridBill.AddTextBoxColumn("t_qty", "数量", 50);
			this.gridBill.AddTextBoxColumn("t_amount", "金额", 80).DefaultCellStyle.Format = "0.00";
			this.gridBill.AddTextBoxColumn("opr", "收银员", 70);
			this.gridBill.AddTextBoxColumn("remark", "备注", 150);
			this.gridBill.SelectionChanged += new EventHandler(this.gridBill_SelectionChanged);

			Panel panelBottom = new Panel();
			panelBottom.Dock = DockStyle.Bottom;
			panelBottom.Height = 200;
			this.gridDt = new MyDataGridView();
			this.gridDt.Dock = DockStyle.Fill;
			this.gridDt.ReadOnly = true;
			this.gridDt.AddTextBoxColumn("sku", "条码", 120);
			this.gridDt.AddTextBoxColumn("style", "款号", 90);
			this.gridDt.AddTextBoxColumn("style_name", "款名", 110);
			this.gridDt.AddTextBoxColumn("clr", "颜色", 50);
			this.gridDt.AddTextBoxColumn("size", "尺码", 50);
			this.gridDt.AddTextBoxColumn("qty", "数量", 50);
			this.gridDt.AddTextBoxColumn("price", "吊牌价", 70).DefaultCellStyle.Format = "0.00";
			this.gridDt.AddTextBoxColumn("fprice", "成交价", 70).DefaultCellStyle.Format = "0.00";
			this.gridDt.AddTextBoxColumn("amount", "金额", 80).DefaultCellStyle.Format = "0.00";
			this.gridDt.AddTextBoxColumn("sales", "营业员", 60);
			this.gridPay = new MyDataGridView();
			this.gridPay.Dock = DockStyle.Right;
			this.gridPay.Width = 200;
			this.gridPay.ReadOnly = true;
			this.gridPay.AddTextBoxColumn("describ", "付款方式", 90);
			this.gridPay.AddTextBoxColumn("paynum", "金额", 80).DefaultCellStyle.Format = "0.00";
			panelBottom.Controls.Add(this.gridDt);
			panelBottom.Controls.Add(this.gridPay);

			this.lblTotal = new Label();
			this.lblTotal.Dock = DockStyle.Bottom;
			this.lblTotal.Height = 24;
			this.lblTotal.TextAlign = ContentAlignment.MiddleLeft;

			this.Controls.Add(this.gridBill);
			this.Controls.Add(panelTop);
			this.Controls.Add(this.lblTotal);
			this.Controls.Add(panelBottom);
			this.ClientSize = new Size(820, 560);
			this.Font = new Font("宋体", 9F);
			this.Name = "ReportRetailForm";
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "零售单报表";
			this.Load += new EventHandler(this.ReportRetailForm_Load);
			this.ResumeLayout(false);
		}

		private void ReportRetailForm_Load(object sender, EventArgs e)
		{
			LoadBills();
		}

		/// <summary>
		/// 单数、数量和金额的合计文字; 数量和金额按各单的商品明细合计 (冲红单的表头同原单, 明细为负).
		/// </summary>
		public static string GetTotalText(DataTable bills)
		{
			// The totals come from each bill's detail lines, not from the header columns t_qty and
			// t_amount. A bill whose detail lookup returns null still counts as one bill but adds
			// nothing; for example, two bills whose lines hold 2 and -2 give 单数 2, 数量 0.
			int qty = 0;
			decimal amount = 0;
			foreach(DataRow r in bills.Rows)
			{
				td_saled_dtData dt = new td_saled_dtBL().GetRetailData(Convert.ToString(r["ref_no"]));
				if(dt == null) continue;
				foreach(DataRow d in dt.Tables["td_saled_dt"].Rows)
				{
					if(d["qty"] != DBNull.Value) qty += Convert.ToInt32(d["qty"]);
					if(d["amount"] != DBNull.Value) amount += Convert.ToDecimal(d["amount"]);
				}
			}
			return string.Format("合计  单数: {0}  数量: {1}  金额: {2:0.00}", bills.Rows.Count, qty, amount);
		}

		private void LoadBills()
		{
			// Only the date parts are compared. When the range is reversed, nothing is reloaded
			// and the grids keep their earlier rows.
			if(dtBegin.Value.Date > dtEnd.Value.Date)
			{
				MessageBox.Show("开始日期不能晚于结束日期.", "提示");
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Any exception becomes null, so both kinds of failure end in the same message
				// once the cursor has been restored.
				_data = new td_saledBL().GetDataRefNo(dtBegin.Value, dtEnd.Value);
			}
			catch
			{
				_data = null;
			}
			this.Cursor = Cursors.Default;
			if(_data == null)
			{
				MessageBox.Show("获取数据失败.");
				return;
			}
			gridBill.MyDataSource.DataSource = _data.Tables["td_saled"];
			lblTotal.Text = GetTotalText(_data.Tables["td_saled"]);
			// After rebinding, this refreshes the lower grids for whichever row is now current.
			ShowDetail();
		}

		private void ShowDetail()
		{
			string refno = string.Empty;
			if(gridBill.CurrentRow != null)
			{
				DataRowView v = gridBill.CurrentRow.DataBoundItem as DataRowView;
				if(v != null) refno = Convert.ToString(v["ref_no"]);
			}
			// An empty ref_no clears both lower grids. This happens when there is no current row
			// or the row is not bound to a DataRowView.
			if(refno.Length == 0)
			{
				gridDt.MyDataSource.DataSource = null;
				gridPay.MyDataSource.DataSource = null;
				return;
			}
			try
			{
				td_saled_dtData dt = new td_saled_dtBL().GetRetailAddStyleNameData(refno);
				td_saled_dt1Data pay = new td_saled_dt1BL().GetPayWay(refno);
				gridDt.MyDataSource.DataSource = dt == null ? null : dt.Tables["td_saled_dt"];
				gridPay.MyDataSource.DataSource = pay == null ? null : pay.Tables["td_saled_dt1"];
			}
			catch
			{
				// Any failed lookup clears both grids rather than leaving another bill's lines on
				// screen.
				gridDt.MyDataSource.DataSource = null;
				gridPay.MyDataSource.DataSource = null;
			}
		}

		private void gridBill_SelectionChanged(object sender, EventArgs e)
		{
			ShowDetail();
		}

		private void btnQuery_Click(object sender, EventArgs e)
		{
			LoadBills();
		}

		private void btnClose_Click(object sender, EventArgs e)
		{
			Close();
		}
	}
}
