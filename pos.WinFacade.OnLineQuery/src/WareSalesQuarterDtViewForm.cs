/*
 * Shows this store's posted retail item lines for one day and one time slot, both given to the
 * constructor. The total quantity and amount appear in the info label. The slot and date stay
 * fixed for the form's lifetime; LoadData asks the ProxyCommonQuery service for them on load and
 * again on each refresh.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// WareSalesQuarterDtViewForm 商品零售按时段查询的明细: 一个时段内本店已记账零售单的商品明细.
	/// </summary>
	public class WareSalesQuarterDtViewForm : WareSalesTotalQueryBaseForm
	{
		/// <summary>
		/// Slot bounds as text, passed to the service unchanged; TimeText only affects the label.
		/// </summary>
		private string _begintime;
		private string _endtime;
		private string _billdate;
		private DataSet _data = null;

		public WareSalesQuarterDtViewForm(string begintime, string endtime, string billdate)
		{
			_begintime = begintime;
			_endtime = endtime;
			_billdate = billdate;
			this.Name = "WareSalesQuarterDtViewForm";
			this.Text = "商品零售按时段查询明细";
			this.btnView.Visible = false;
			this.btnQuery.Text = "刷新";
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Load += new System.EventHandler(this.WareSalesQuarterDtViewForm_Load);
			Label lblTime = new Label();
			lblTime.Location = new System.Drawing.Point(16, 16);
			lblTime.Size = new System.Drawing.Size(370, 23);
			lblTime.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// The label is built once here from the fixed slot and date.
			lblTime.Text = "日期: " + _billdate + "  时段: " + TimeText(_begintime) + " - " + TimeText(_endtime);
			panel1.Controls.Add(lblTime);
		}

		/// <summary>
		/// 时段界限里的时间部分 (HH:mm).
		/// </summary>
		private static string TimeText(string time)
		{
			DateTime t;
			// Any text DateTime.TryParse accepts is shown as hour and minute, so a bound carrying
			// 9:30 shows as 09:30. Text that does not parse is shown as it is.
			if(DateTime.TryParse(time, out t)) return t.ToString("HH:mm");
			return time;
		}

		private void WareSalesQuarterDtViewForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("MasterId", "单据号", 130);
			ListGrid.AddTextColumn("Sku", "条码", 130);
			ListGrid.AddTextColumn("Qty", "数量", 60);
			ListGrid.AddTextMoneyColumns("DPrice", "吊牌价", 80);
			ListGrid.AddTextMoneyColumns("FPrice", "成交价", 80);
			ListGrid.AddTextMoneyColumns("FAmount", "零售金额", 100);
			ListGrid.AddTextColumn("Sales", "营业员", 80);
			LoadData();
		}

		private void LoadData()
		{
			try
			{
				_data = new ProxyCommonQuery().GetDataRetailQuarterTotalDt(_begintime, _endtime, GlobalVars.StoreId, _billdate);
			}
			catch
			{
				_data = null;
			}
			if(_data == null || _data.Tables.Count == 0)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// The grid is bound before the totals are summed.
			ListGrid.BindGrid(_data.Tables[0].DefaultView);
			int qty = 0;
			double amount = 0;
			foreach(DataRow r in _data.Tables[0].Rows)
			{
				// Each column is checked before use because the service table's columns are not
				// fixed here. A missing column or a DBNull value adds nothing, and Convert.ToInt32
				// rounds any fractional quantity.
				if(r.Table.Columns.Contains("Qty") && r["Qty"] != DBNull.Value) qty += Convert.ToInt32(r["Qty"]);
				if(r.Table.Columns.Contains("FAmount") && r["FAmount"] != DBNull.Value) amount += Convert.ToDouble(r["FAmount"]);
			}
			// The amount is shown with two decimals, so 1234.5 becomes 1234.50.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    合计数量: " + qty.ToString() + "    合计金额: " + amount.ToString("0.00");
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			LoadData();
		}
	}
}
