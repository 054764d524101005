/*
 * Daily business report for the store. The user picks a date, and the query calls
 * ProxyBusinessDailyQuery.GetDataByPos008 with the short date text and the store id. The first
 * returned table goes through OnLineQueryHelper.TextColumn on Style and gets a total row over
 * QtyIn, RetailQty and Qty before it is shown. Grid columns are set on Load, and the constructor
 * adds the date controls to panel1 and hides btnView.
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
	/// BusinessDailyQueryForm 店仓营业日报: 本店某日各款色码的进货数量、零售数量和库存 (总部日营业情况表 PRptPos008),
	/// 末行合计.
	/// </summary>
	public class BusinessDailyQueryForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.DateTimePicker dtDate;
		/// <summary>
		/// Holds the last result; it is null after a failed query.
		/// </summary>
		private DataSet _data = null;

		public BusinessDailyQueryForm()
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
			this.Name = "BusinessDailyQueryForm";
			this.Text = "店仓营业日报";
			this.Load += new System.EventHandler(this.BusinessDailyQueryForm_Load);
		}

		private void BusinessDailyQueryForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			ListGrid.ReadOnly = true;
			// The result table is given this same name in btnQuery_Click.
			ListGrid.MappingName = "TableBusinessDaily";
			ListGrid.CurTableStyle.GridColumnStyles.Clear();
			ListGrid.AddTextColumn("Style", "款号", 100);
			ListGrid.AddTextColumn("StyleName", "款名", 150);
			ListGrid.AddTextColumn("Clr", "颜色", 60);
			ListGrid.AddTextColumn("Size", "尺码", 60);
			ListGrid.AddTextColumn("QtyIn", "进货数量", 80);
			ListGrid.AddTextColumn("RetailQty", "零售数量", 80);
			ListGrid.AddTextColumn("Qty", "库存数量", 80);
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			ProxyBusinessDailyQuery ws = new ProxyBusinessDailyQuery();
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// An exception is handled the same way as an empty result.
				_data = ws.GetDataByPos008(StrFormat.GetDateShortDateString(dtDate.Value), GlobalVars.StoreId);
			}
			catch
			{
				_data = null;
			}
			this.Cursor = Cursors.Default;
			if(_data == null || _data.Tables.Count == 0)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			// From here on the table returned by TextColumn is used, and it is renamed to match
			// MappingName.
			DataTable t = OnLineQueryHelper.TextColumn(_data.Tables[0], "Style");
			t.TableName = "TableBusinessDaily";
			// The total row is added last, after the text conversion, so it is part of the bound
			// table.
			OnLineQueryHelper.AddTotalRow(t, "Style", "QtyIn", "RetailQty", "Qty");
			ListGrid.BindGrid(t.DefaultView);
		}
	}
}
