/*
 * Print preview for a physical adjustment bill, with the TBusAdjPrint report built in code. The
 * caller passes the detail data to the constructor and sets BillDateText, StoreName and RemarkText
 * before the form loads, because SetReportText reads them only in the Load handler. At load the
 * form builds the report, fills the header and footer texts and points printing at the bill
 * printer, then LoadReport from the base class writes the texts and data into the report for the
 * viewer.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace pos.Win32Print.PrintForms
{
	/// <summary>
	/// TBusAdjPrintForm 物理调整单打印预览: 表头取自单据列表的当前行, 明细为 TBusAdjDt.
	/// </summary>
	public class TBusAdjPrintForm : PrintBaseForm
	{
		/// <summary>
		/// Unset header values stay empty, so the report prints just the label, e.g. "备注: ".
		/// </summary>
		private string _billdate = string.Empty;
		private string _storename = string.Empty;
		private string _remark = string.Empty;

		public TBusAdjPrintForm(DataSet indata)
		{
			Width = FormWidth;
			Height = FormHeight;
			this.Name = "TBusAdjPrintForm";
			this.Text = "物理调整单打印预览";
			// Only stores the data; it reaches the report when LoadReport runs at load.
			SetReportData(indata);
			this.Load += new System.EventHandler(TBusAdjPrintForm_Load);
		}

		private void TBusAdjPrintForm_Load(object sender, System.EventArgs e)
		{
			// Texts and the report must exist before LoadReport copies them in.
			SetReportText();
			LoadReport();
		}

		public override void SetReportText()
		{
			base.SetReportText();
			// A fresh report on each call; the ReportDoc setter disposes any earlier one.
			ReportDoc = new TBusAdjPrint();
			// Overwrites the base "店铺:" text for the same object with the bill's own store under
			// an "店仓:" label.
			ReportTexts["textStoreName"] = "店仓: " + _storename;
			ReportTexts["textBillDate"] = "单据日期: " + _billdate;
			ReportTexts["textRemark"] = "备注: " + _remark;
			// Runs after ReportDoc is assigned, since SetPrinterName returns early while it is
			// null.
			SetPrinterName();
		}

		public string BillDateText
		{
			set { _billdate = value; }
			get { return _billdate; }
		}

		public string StoreName
		{
			set { _storename = value; }
			get { return _storename; }
		}

		public string RemarkText
		{
			set { _remark = value; }
			get { return _remark; }
		}
	}

	/// <summary>
	/// 物理调整单报表
	/// </summary>
	public class TBusAdjPrint : ReportClass
	{
		/// <summary>
		/// Header, detail and footer objects are named to match the keys the preview form fills.
		/// </summary>
		public TBusAdjPrint()
		{
			Section1.ReportObjects.Add(new TextObject("textTitle", "物理调整单", true));
			Section1.ReportObjects.Add(new TextObject("textStoreName", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textBillDate", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textRemark", string.Empty));
			Section3.ReportObjects.Add(new FieldObject("Sku1", "Sku", "条码", 140));
			Section3.ReportObjects.Add(new FieldObject("Style1", "Style", "款号", 110));
			Section3.ReportObjects.Add(new FieldObject("StyleName1", "StyleName", "款名", 160));
			Section3.ReportObjects.Add(new FieldObject("Clr1", "Clr", "颜色", 70));
			Section3.ReportObjects.Add(new FieldObject("Size1", "Size", "尺码", 60));
			Section3.ReportObjects.Add(new FieldObject("Qty1", "Qty", "数量", 60));
			Section5.ReportObjects.Add(new TextObject("textPrinter", string.Empty));
			Section5.ReportObjects.Add(new TextObject("textPrintDate", string.Empty));
			// Names TBusAdjDt as the detail table, matching the table the class summary gives for
			// the detail rows.
			DetailTableName = "TBusAdjDt";
		}

		/// <summary>
		/// Sections are created on first access, in the order the constructor first reads them.
		/// </summary>
		private Section _s1, _s3, _s5;
		public Section Section1 { get { if(_s1 == null) _s1 = AddSection("Section1", AreaSectionKind.ReportHeader); return _s1; } }
		public Section Section3 { get { if(_s3 == null) _s3 = AddSection("Section3", AreaSectionKind.Detail); return _s3; } }
		public Section Section5 { get { if(_s5 == null) _s5 = AddSection("Section5", AreaSectionKind.ReportFooter); return _s5; } }
	}
}
