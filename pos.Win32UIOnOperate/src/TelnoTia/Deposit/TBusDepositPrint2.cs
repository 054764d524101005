/*
 * Defines the stored-value card log report as three sections built in code: a header with the
 * title and store name, a detail row of card number, date, amount and memo, and a footer with
 * printer and print date. Its text objects named textStoreName, textPrinter and textPrintDate are
 * the keys that PrintBaseForm.SetReportText fills and LoadReport writes in by name.
 */
using System;
using CrystalDecisions.CrystalReports.Engine;

namespace pos.Win32UIOnOperate.TelnoTia.Deposit
{
	/// <summary>
	/// 储值卡消费明细报表 (TBusDepositPrint2Form): 标题 textTitle, 明细为储值卡日志 TBusDepositLog.
	/// </summary>
	public class TBusDepositPrint2 : ReportClass
	{
		/// <summary>
		/// Every use of a Section property creates that section on first access, so these adds land
		/// in the three sections in header, detail, footer order.
		/// </summary>
		public TBusDepositPrint2()
		{
			Section1.ReportObjects.Add(new TextObject("textTitle", "储值卡", true));
			Section1.ReportObjects.Add(new TextObject("textStoreName", string.Empty));
			Section3.ReportObjects.Add(new FieldObject("CardNo1", "CardNo", "卡号", 130));
			Section3.ReportObjects.Add(new FieldObject("LogDate1", "LogDate", "日期", 150));
			// Amt is the only column given the "0.00" pattern, the same one the sale report uses
			// for Price.
			Section3.ReportObjects.Add(new FieldObject("Amt1", "Amt", "金额", 80, "0.00"));
			Section3.ReportObjects.Add(new FieldObject("Memo1", "Memo", "说明", 250));
			Section5.ReportObjects.Add(new TextObject("textPrinter", string.Empty));
			Section5.ReportObjects.Add(new TextObject("textPrintDate", string.Empty));
		}

		/// <summary>
		/// Backing fields for the lazily created sections; each stays null until its property is
		/// first read.
		/// </summary>
		private Section _s1, _s3, _s5;
		public Section Section1 { get { if(_s1 == null) _s1 = AddSection("Section1", AreaSectionKind.ReportHeader); return _s1; } }
		public Section Section3 { get { if(_s3 == null) _s3 = AddSection("Section3", AreaSectionKind.Detail); return _s3; } }
		public Section Section5 { get { if(_s5 == null) _s5 = AddSection("Section5", AreaSectionKind.ReportFooter); return _s5; } }
	}
}
