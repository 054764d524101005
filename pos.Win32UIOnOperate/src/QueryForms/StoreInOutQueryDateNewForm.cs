/*
 * Date-range in/out and stock query for the current store, built on WareSalesTotalQueryBaseForm.
 * The constructor places its date, style and barcode fields on the base panel1 and hooks the base
 * btnQuery. A query checks the dates and calls GetDataByRptStoc009New with the start and end
 * dates, the trimmed style and barcode texts and the store id. The first result table goes through
 * StockQueryHelper, which builds the grid columns from the result and puts the row count and
 * totals in lblInfo.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;
using pos.WinFacade.OnLineQuery;

namespace pos.WinFacade
{
	/// <summary>
	/// StoreInOutQueryDateNewForm 商品进出查询 (按日期): 一段日期内本店商品的进出和库存, 可按款号、条码的开头限定
	/// (总部 PRptStoc009).
	/// </summary>
	public class StoreInOutQueryDateNewForm : WareSalesTotalQueryBaseForm
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.DateTimePicker dtBegin;
		private System.Windows.Forms.DateTimePicker dtEnd;
		private System.Windows.Forms.TextBox tbStyle;
		private System.Windows.Forms.TextBox tbSku;
		/// <summary>
		/// Holds the last result, replaced on each query and null after a failed one.
		/// </summary>
		private DataTable _data = null;

		public StoreInOutQueryDateNewForm()
		{
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.dtBegin = new System.Windows.Forms.DateTimePicker();
			this.dtEnd = new System.Windows.Forms.DateTimePicker();
			this.tbStyle = new System.Windows.Forms.TextBox();
			this.tbSku = new System.Windows.Forms.TextBox();
			this.label1.Location = new System.Drawing.Point(8, 4);
			this.label1.Size = new System.Drawing.Size(50, 21);
			this.label1.Text = "日期：";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dtBegin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtBegin.Location = new System.Drawing.Point(60, 4);
			this.dtBegin.Size = new System.Drawing.Size(120, 21);
			// Start defaults to the first day of the current month; end keeps the picker's default
			// of the current date.
			this.dtBegin.Value = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
			this.dtEnd.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.dtEnd.Location = new System.Drawing.Point(190, 4);
			this.dtEnd.Size = new System.Drawing.Size(120, 21);
			this.label2.Location = new System.Drawing.Point(8, 28);
			this.label2.Size = new System.Drawing.Size(50, 21);
			this.label2.Text = "款号：";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// Typed letters are upper-cased before they are sent as the style text.
			this.tbStyle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbStyle.Location = new System.Drawing.Point(60, 28);
			this.tbStyle.MaxLength = 20;
			this.tbStyle.Size = new System.Drawing.Size(120, 21);
			this.label3.Location = new System.Drawing.Point(190, 28);
			this.label3.Size = new System.Drawing.Size(50, 21);
			this.label3.Text = "条码：";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.tbSku.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.tbSku.Location = new System.Drawing.Point(240, 28);
			this.tbSku.MaxLength = 30;
			this.tbSku.Size = new System.Drawing.Size(140, 21);
			this.panel1.Controls.Add(this.label1);
			this.panel1.Controls.Add(this.dtBegin);
			this.panel1.Controls.Add(this.dtEnd);
			this.panel1.Controls.Add(this.label2);
			this.panel1.Controls.Add(this.tbStyle);
			this.panel1.Controls.Add(this.label3);
			this.panel1.Controls.Add(this.tbSku);
			// This form only queries, so the base view button is hidden.
			this.btnView.Visible = false;
			this.btnQuery.Click += new System.EventHandler(this.btnQuery_Click);
			this.Name = "StoreInOutQueryDateNewForm";
			this.Text = "商品进出查询";
			this.Load += new System.EventHandler(this.StoreInOutQueryDateNewForm_Load);
		}

		private void StoreInOutQueryDateNewForm_Load(object sender, System.EventArgs e)
		{
			SetGridSize();
			// Results are only viewed, never edited.
			ListGrid.ReadOnly = true;
		}

		private void btnQuery_Click(object sender, System.EventArgs e)
		{
			// Only the date parts are compared, so the time of day is ignored and equal dates give
			// a one-day range.
			if(dtBegin.Value.Date > dtEnd.Value.Date)
			{
				MessageBox.Show("开始日期不能大于结束日期！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return;
			}
			this.Cursor = Cursors.WaitCursor;
			try
			{
				// Both an exception and a result without tables end as null, which leads to the
				// single error message below.
				_data = StockQueryHelper.ToQueryTable(new ProxyCommonQuery().GetDataByRptStoc009New(
					StrFormat.GetDateShortDateString(dtBegin.Value), StrFormat.GetDateShortDateString(dtEnd.Value),
					tbStyle.Text.Trim(), tbSku.Text.Trim(), GlobalVars.StoreId));
			}
			catch
			{
				_data = null;
			}
			finally
			{
				// The cursor is reset before any message box appears.
				this.Cursor = Cursors.Default;
			}
			if(_data == null)
			{
				MessageBox.Show("查询数据出错！", "POS", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			StockQueryHelper.BindAuto(ListGrid, _data);
			// Totals cover the rows of the table's DefaultView.
			lblInfo.Text = "店铺: " + GlobalVars.StoreName + "    " + StockQueryHelper.TotalText(_data);
		}
	}
}
