/*
 * Lists the goods the current store sold at retail on a chosen date. The SQL joins TBusRetail with
 * TBusRetailDt, takes names from TDefSku, and keeps only charged bills whose BillDate starts with
 * the date's short text. The table from OnLineQueryHelper.HqTable goes through TextColumn on Sku,
 * gets a computed DisRate column, and gets a total row on Qty and FAmount before binding.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;

namespace pos.WinFacade.OnLineQuery
{
	/// <summary>
	/// BussinessBillQueryForm 日营业清单: 本店某日已记账零售的商品清单 (条码、品名、单价、成交价、折扣、
	/// 数量、金额), 末行合计.
	/// </summary>
	public class BussinessBillQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtDate;
		private DataTable _data = null;

		public BussinessBillQueryForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.dtDate = new System.Windows.Forms.DateTimePicker();
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(136, 23);
			this.label1.Text = "请选择要查询的日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtDate.Location = new System.Drawing.Point(160, 16);
			this.dtDate.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtDate);
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "BussinessBillQueryForm";
			this.Text = "日营业清单";
			this.Load += new System.EventHandler(this.BussinessBillQueryForm_Load);
		}

		private void BussinessBillQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// The same name is passed to HqTable for the result table.
			ListGrid.MappingName = "QueryTable";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Sku", "条码", 120);
			ListGrid.AddTextColumn("PName", "品名", 180);
			ListGrid.AddTextMoneyColumns("Price", "单价", 80);
			ListGrid.AddTextMoneyColumns("FPrice", "成交价", 80);
			// DisRate is not in the SQL; SetDisRate adds it after the query.
			ListGrid.AddTextPercentColumns("DisRate", "折扣", 70);
			ListGrid.AddTextColumn("Qty", "数量", 60);
			ListGrid.AddTextMoneyColumns("FAmount", "金额", 100);
		}

		/// <summary>
		/// 折扣 = 成交价 / 单价 (单价为 0 时空着).
		/// </summary>
		public static void SetDisRate(DataTable t)
		{
			// The column is added unconditionally, so this runs once per table.
			t.Columns.Add("DisRate", typeof(double));
			foreach(DataRow r in t.Rows)
			{
				double price = OnLineQueryHelper.ToDouble(r["Price"]);
				// A zero price leaves DisRate DBNull instead of dividing. Price 200 with FPrice
				// 150 gives 0.75.
				if(price != 0) r["DisRate"] = OnLineQueryHelper.ToDouble(r["FPrice"]) / price;
			}
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			string day = OnLineQueryHelper.SqlText(StrFormat.GetDateShortDateString(dtDate.Value));
			// Grouping by both Price and FPrice means a sku sold at two final prices gives two
			// rows, each with its own Qty and FAmount sums. The LIKE pattern is the day text
			// followed by anything, and Charged = 1 keeps only charged bills.
			string sql = "select b.Sku, k.PName, b.Price, b.FPrice, sum(b.Qty) as Qty, sum(b.FAmount) as FAmount"
				+ " from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId"
				+ " left join TDefSku k on k.Sku = b.Sku"
				+ " where a.Charged = 1 and a.BillDate like '" + day + "%'"
				+ " and a.Store = '" + OnLineQueryHelper.SqlText(GlobalVars.StoreId) + "'"
				+ " group by b.Sku, k.PName, b.Price, b.FPrice order by b.Sku";
			this.Cursor = Cursors.WaitCursor;
			_data = OnLineQueryHelper.HqTable(sql, "QueryTable");
			this.Cursor = Cursors.Default;
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			_data = OnLineQueryHelper.TextColumn(_data, "Sku");
			// The rate is computed before AddTotalRow, so it covers only the fetched rows.
			SetDisRate(_data);
			OnLineQueryHelper.AddTotalRow(_data, "Sku", "Qty", "FAmount");
			ListGrid.BindGrid(_data.DefaultView);
		}
	}
}
