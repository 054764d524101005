/*
 * Print preview for a distribution bill, with the TBusSaleRetPrint report built in code. The
 * caller passes the TBusSaleDt detail data to the constructor and fills the bill number, date,
 * origin and destination stores, remark and operator names before the form loads. At load
 * SetReportText builds the report and joins those values into four texts, and the base class
 * LoadReport writes them and the data into the report shown in the viewer. Printing goes to the
 * bill printer chosen in the settings.
 */
using System;
using System.Data;
using CrystalDecisions.CrystalReports.Engine;

namespace pos.Win32Print.PrintForms
{
	/// <summary>
	/// TBusSaleRetPrintForm 配货单打印预览: 表头取自单据列表的当前行, 明细为 TBusSaleDt.
	/// </summary>
	public class TBusSaleRetPrintForm : PrintBaseForm
	{
		/// <summary>
		/// Every field defaults to empty, so an unset value prints as a bare label, e.g. BillNo A1
		/// with no date gives "单据号: A1    单据日期: ".
		/// </summary>
		private string _billdate = string.Empty;
		private string _billno = string.Empty;
		private string _orig = string.Empty;
		private string _dest = string.Empty;
		private string _remark = string.Empty;
		private string _oper = string.Empty;
		private string _check = string.Empty;
		private string _charge = string.Empty;
		private string _accept = string.Empty;

		public TBusSaleRetPrintForm(DataSet indata)
		{
			Width = FormWidth;
			Height = FormHeight;
			this.Name = "TBusSaleRetPrintForm";
			this.Text = "配货单打印预览";
			SetReportData(indata);
			// The header values are read at Load, so they must be set between construction and
			// showing the form.
			this.Load += new System.EventHandler(TBusSaleRetPrintForm_Load);
		}

		private void TBusSaleRetPrintForm_Load(object sender, System.EventArgs e)
		{
			SetReportText();
			LoadReport();
		}

		public override void SetReportText()
		{
			// The base text for textStoreName has no matching object in this report, so LoadReport
			// leaves it unused.
			base.SetReportText();
			ReportDoc = new TBusSaleRetPrint();
			// Number and date share one text object, separated by four spaces, as do the two
			// stores and the four operator names below.
			ReportTexts["textBillNo"] = "单据号: " + _billno + "    单据日期: " + _billdate;
			ReportTexts["textStores"] = "发货店仓: " + _orig + "    收货店仓: " + _dest;
			ReportTexts["textRemark"] = "备注: " + _remark;
			ReportTexts["textOpers"] = "制单: " + _oper + "    审核: " + _check + "    记账: " + _charge + "    验收: " + _accept;
			// Called only after ReportDoc is set, since it does nothing without a report.
			SetPrinterName();
		}

		public string BillDateText { set { _billdate = value; } get { return _billdate; } }
		public string BillNo { set { _billno = value; } get { return _billno; } }
		public string OrigName { set { _orig = value; } get { return _orig; } }
		public string DestName { set { _dest = value; } get { return _dest; } }
		public string RemarkText { set { _remark = value; } get { return _remark; } }
		public string OperName { set { _oper = value; } get { return _oper; } }
		public string CheckName { set { _check = value; } get { return _check; } }
		public string ChargeName { set { _charge = value; } get { return _charge; } }
		public string AcceptName { set { _accept = value; } get { return _accept; } }
	}

	/// <summary>
	/// 配货单报表
	/// </summary>
	public class TBusSaleRetPrint : ReportClass
	{
		/// <summary>
		/// Object names here are the keys SetReportText fills; an object renamed without its key
		/// would print the empty text it is created with.
		/// </summary>
		public TBusSaleRetPrint()
		{
			Section1.ReportObjects.Add(new TextObject("textTitle", "配货单", true));
			Section1.ReportObjects.Add(new TextObject("textBillNo", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textStores", string.Empty));
			Section1.ReportObjects.Add(new TextObject("textRemark", string.Empty));
			Section3.ReportObjects.Add(new FieldObject("Sku1", "Sku", "条码", 130));
			Section3.ReportObjects.Add(new FieldObject("Style1", "Style", "款号", 100));
			Section3.ReportObjects.Add(new FieldObject("StyleName1", "StyleName", "款名", 130));
			Section3.ReportObjects.Add(new FieldObject("Clr1", "Clr", "颜色", 60));
			Section3.ReportObjects.Add(new FieldObject("Size1", "Size", "尺码", 50));
			// PreQty, QtyOut and QtyIn are three separate quantity columns of the same detail row.
			Section3.ReportObjects.Add(new FieldObject("PreQty1", "PreQty", "数量", 50));
			Section3.ReportObjects.Add(new FieldObject("QtyOut1", "QtyOut", "出库", 50));
			Section3.ReportObjects.Add(new FieldObject("QtyIn1", "QtyIn", "入库", 50));
			// Price is the only column given the "0.00" pattern.
			Section3.ReportObjects.Add(new FieldObject("Price1", "Price", "单价", 70, "0.00"));
			// The operator line sits in the footer with the printer and print date.
			Section5.ReportObjects.Add(new TextObject("textOpers", string.Empty));
			Section5.ReportObjects.Add(new TextObject("textPrinter", string.Empty));
			Section5.ReportObjects.Add(new TextObject("textPrintDate", string.Empty));
			// Names TBusSaleDt as the detail table, matching the table the preview form's summary
			// gives.
			DetailTableName = "TBusSaleDt";
		}

		/// <summary>
		/// Backing fields for the lazily created sections, each created on first access through its
		/// property.
		/// </summary>
		private Section _s1, _s3, _s5;
		public Section Section1 { get { if(_s1 == null) _s1 = AddSection("Section1", AreaSectionKind.ReportHeader); return _s1; } }
		public Section Section3 { get { if(_s3 == null) _s3 = AddSection("Section3", AreaSectionKind.Detail); return _s3; } }
		public Section Section5 { get { if(_s5 == null) _s5 = AddSection("Section5", AreaSectionKind.ReportFooter); return _s5; } }
	}
}
