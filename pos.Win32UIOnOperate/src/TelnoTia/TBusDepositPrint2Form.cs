using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using pos.Win32UIOnOperate.SosFroms;
using pos.Win32UICommon;
using pos.Win32Print.PrintForms;

namespace pos.Win32UIOnOperate.TelnoTia
{
	/// <summary>
	/// 储值卡
	/// </summary>
	public class TBusDepositPrint2Form : pos.Win32Print.PrintForms.PrintBaseForm
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private string _billdate = string.Empty;
		private string _pandtype=string.Empty;
		private string _remark = string.Empty;

		public TBusDepositPrint2Form()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		/// <summary>
		/// Chains to the parameterless constructor so the designer setup runs before sizing and
		/// loading data.
		/// </summary>
		public TBusDepositPrint2Form(DataSet indata) : this()
		{
			Width = FormWidth;
			Height = FormHeight;

			SetReportData(indata);
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// crView
			// 
			crView.DisplayStatusBar = true;
			crView.DisplayToolbar = true;
			this.crView.Size = new System.Drawing.Size(765, 540);
			// 
			// TBusDepositPrint2Form
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(772, 546);
			this.Name = "TBusDepositPrint2Form";
			this.Text = "储值卡打印预览";
			this.Load += new System.EventHandler(TBusDepositPrint2Form_Load);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// 设置预览报表
		/// </summary>
		private void TBusDepositPrint2Form_Load(object sender, System.EventArgs e)
		{
			// The report document and its title must be set before LoadReport.
			SetReportText();
			LoadReport();
		}

		/// <summary>
		/// 设置报表的名称。
		/// </summary>
		public override void SetReportText()
		{
			base.SetReportText();
			// The title text is written into the report's own text object, named "textTitle", in
			// Section1.
			Deposit.TBusDepositPrint2 objRpt = new Deposit.TBusDepositPrint2();
			((CrystalDecisions.CrystalReports.Engine.TextObject)objRpt.Section1.ReportObjects["textTitle"]).Text= "储值卡消费明细";
			ReportDoc = objRpt;
			SetPrinterName();
		}

		public string BillDateText
		{
			set{_billdate = value;}
			get{return _billdate;}
		}

		public string PandType
		{
			set{_pandtype=value;}
			get{return _pandtype;}
		}

		public string RemarkText
		{
			set{_remark=value;}
			get{return _remark;}
		}
	}
}
