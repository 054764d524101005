/*
 * At head office, sums PayAmount per payment way over this store's charged retail bills between
 * two picked dates. It then adds a share column and a total row before binding. The grid's mapping
 * name "TablePayWay" matches the table name given to HqTable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// PayWayQueryForm 交易方式查询: 本店一段日期内已记账零售按付款方式的收款金额和占比, 末行合计.
	/// </summary>
	public class PayWayQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private DataTable _data = null;

		public PayWayQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtBegin = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(60, 23);
			this.label1.Text = "日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBegin.Location = new System.Drawing.Point(80, 16);
			this.dtBegin.Size = new System.Drawing.Size(140, 21);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(240, 16);
			this.dtEnd.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "PayWayQueryForm";
			this.Text = "交易方式查询";
			this.Load += new System.EventHandler(this.PayWayQueryForm_Load);
		}

		private void PayWayQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			ListGrid.MappingName = "TablePayWay";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("PayWay", "付款方式", 80);
			ListGrid.AddTextColumn("PayWayName", "名称", 150);
			ListGrid.AddTextMoneyColumns("Amount", "金额", 120);
			ListGrid.AddTextPercentColumns("Rate", "占比", 90);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// The end date is moved one day forward and compared with <, so bills on the end day
			// are included. A begin date later than the end date gives no rows. The left join
			// keeps payment ways missing from TDefPayWay, with an empty name.
			string sql = "select p.PayWay, w.PayWayName, sum(p.PayAmount) as Amount"
				+ " from TBusRetailDtPw p inner join TBusRetail a on a.MasterId = p.MasterId"
				+ " left join TDefPayWay w on w.PayWay = p.PayWay"
				+ " where a.Charged = 1 and a.Store = '" + OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "'"
				+ " and a.BillDate >= '" + OnLineQueryHelper.SqlText(StrFormat.GetDateShortDateString(dtBegin.Value)) + "'"
				+ " and a.BillDate < '" + OnLineQueryHelper.SqlText(StrFormat.GetDateShortDateString(dtEnd.Value.AddDays(1))) + "'"
				+ " group by p.PayWay, w.PayWayName order by p.PayWay";
			this.Cursor = Cursors.WaitCursor;
			_data = OnLineQueryHelper.HqTable(sql, "TablePayWay");
			this.Cursor = Cursors.Default;
			// Null means the head-office query failed; the earlier result stays on the grid.
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// Rate is filled from Amount before AddTotalRow runs. PayWay goes through TextColumn
			// first because it is the column that receives the total row's label.
			_data = OnLineQueryHelper.TextColumn(_data, "PayWay");
			OnLineQueryHelper.AddRateColumn(_data, "Amount", "Rate");
			OnLineQueryHelper.AddTotalRow(_data, "PayWay", "Amount", "Rate");
			ListGrid.BindGrid(_data.DefaultView);
		}
	}
}
