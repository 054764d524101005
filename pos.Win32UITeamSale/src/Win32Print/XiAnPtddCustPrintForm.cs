/*
 * Print preview of a customer delivery bill. It takes a DataSet with T_Cust_Deliver_Mstr as header
 * and T_Cust_Deliver_Det as detail and hands it to PrintBaseForm through SetReportData. On Load it
 * fills the header texts and then loads the report. XiAnPtddCustPrint lays out header texts, one
 * detail field per detail column, and footer texts. Header values come only from the first master
 * row.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace pos.Win32Print.PrintForms
{
	/// <summary>
	/// XiAnPtddCustPrintForm 团购客户提货单打印预览 (TSpecCustDeliverPWS.GetAllByCustNo4Print 的数据):
	/// 表头为提货单 T_Cust_Deliver_Mstr, 明细为 T_Cust_Deliver_Det.
	/// </summary>
	public class XiAnPtddCustPrintForm : PrintBaseForm
	{
		/// <summary>
		/// The data is set in the constructor, but the report is built on Load, once ReportData is
		/// in place.
		/// </summary>
		public XiAnPtddCustPrintForm(DataSet indata)
		{
			Width = FormWidth;
			Height = FormHeight;
			this.Name = "XiAnPtddCustPrintForm";
			this.Text = "团购提货单打印预览";
			SetReportData(indata);
			this.Load += new System.EventHandler(XiAnPtddCustPrintForm_Load);
		}

		private void XiAnPtddCustPrintForm_Load(object sender, System.EventArgs e)
		{
			// ReportDoc is created only inside SetReportText, so it must run before LoadReport.
			SetReportText();
			LoadReport();
		}

		private static string GetText(DataTable table, string column)
		{
			// Returns empty text when the table is missing, has no rows, or lacks the column. Only
			// row 0 is read.
			if(table == null || table.Rows.Count == 0 || !table.Columns.Contains(column)) return string.Empty;
			object v = table.Rows[0][column];
			if(v == null || v == DBNull.Value) return string.Empty;
			// Dates print as yyyy-MM-dd; any other value uses its own ToString.
			if(v is DateTime) return ((DateTime)v).ToString("yyyy-MM-dd");
			return v.ToString();
		}

		public override void SetReportText()
		{
			// The base runs first, and ReportDoc is then replaced with this bill's layout.
			base.SetReportText();
			ReportDoc = new XiAnPtddCustPrint();
			DataTable mstr = ReportData == null ? null : ReportData.Tables["T_Cust_Deliver_Mstr"];
			// 提货明细不带金额列, 按单价×数量算出
			DataTable det = ReportData == null ? null : ReportData.Tables["T_Cust_Deliver_Det"];
			// Adds Amount as an expression column Price*Qty, so Price 59.90 and Qty 2 give 119.80.
			// The Contains check adds it only once if the text is rebuilt. This changes the
			// caller's DataSet table.
			if(det != null && !det.Columns.Contains("Amount") && det.Columns.Contains("Price") && det.Columns.Contains("Qty"))
				det.Columns.Add("Amount", typeof(decimal), "Price*Qty");
			// A missing value leaves its label followed by empty text, such as "运费: " when CarFee
			// is null.
			ReportTexts["textBillNo"] = "提货单号: " + GetText(mstr, "CustDlvNo") + "    提货日期: " + GetText(mstr, "DlvDate");
			ReportTexts["textPact"] = "合约编号: " + GetText(mstr, "PactNo") + "    运费: " + GetText(mstr, "CarFee");
			ReportTexts["textRemark"] = "备注: " + GetText(mstr, "Memo");
			// Runs after the texts are set, as the last step.
			SetPrinterName();
		}
	}

	/// <summary>
	/// 团购客户提货单报表
	/// </summary>
	public class XiAnPtddCustPrint : ReportClass
	{
		public XiAnPtddCustPrint()
		{
			Section1.ReportObjects.Add(new TextObject("textTitle", "团购客户提货单", true));
			Section1.ReportObjects.Add(new TextObject("textStoreName", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textBillNo", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textPact", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textRemark", string.Empty));
			// The second argument names a T_Cust_Deliver_Det column. The Amount field relies on
			// the column that SetReportText adds.
			Section3.ReportObjects.Add(new FieldObject("CardNo1", "CardNo", "卡号", 100));
			Section3.ReportObjects.Add(new FieldObject("ConsumerName1", "ConsumerName", "顾客", 80));
			Section3.ReportObjects.Add(new FieldObject("Sku1", "Sku", "条码", 120));
			Section3.ReportObjects.Add(new FieldObject("Style1", "Style", "款号", 90));
			Section3.ReportObjects.Add(new FieldObject("Clr1", "Clr", "颜色", 50));
			Section3.ReportObjects.Add(new FieldObject("Size1", "Size", "尺码", 50));
			Section3.ReportObjects.Add(new FieldObject("Price1", "Price", "单价", 70, "0.00"));
			Section3.ReportObjects.Add(new FieldObject("Qty1", "Qty", "数量", 50));
			Section3.ReportObjects.Add(new FieldObject("Amount1", "Amount", "金额", 80, "0.00"));
			Section5.ReportObjects.Add(new TextObject("textPrinter", string.Empty));
			Section5.ReportObjects.Add(new TextObject("textPrintDate", string.Empty));
			// Binds the detail section to the delivery detail table.
			DetailTableName = "T_Cust_Deliver_Det";
		}

		private Section _s1, _s3, _s5;
		/// <summary>
		/// Each section is created on first access. The constructor reaches them in header, detail,
		/// footer order, so they are added in that order.
		/// </summary>
		public Section Section1 { get { if(_s1 == null) _s1 = AddSection("Section1", AreaSectionKind.ReportHeader); return _s1; } }
		public Section Section3 { get { if(_s3 == null) _s3 = AddSection("Section3", AreaSectionKind.Detail); return _s3; } }
		public Section Section5 { get { if(_s5 == null) _s5 = AddSection("Section5", AreaSectionKind.ReportFooter); return _s5; } }
	}
}
