/*
 * Base print preview window: a CrystalReportViewer filling the form shows the report document. A
 * subclass stores its data with SetReportData, then on load calls SetReportText, which fills the
 * shared store, printer and date texts, creates its report and adds its own texts. LoadReport then
 * copies every text whose key names a TextObject into the report, attaches the data and hands the
 * document to the viewer. The form owns the document and disposes it when replaced or when the
 * form is disposed.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using pos.ClientConfig;
using pos.Win32UICommon;

namespace pos.Win32Print.PrintForms
{
	/// <summary>
	/// PrintBaseForm 单据打印预览窗口基类: crView 显示 ReportDoc.
	/// 子类在 SetReportText 里建报表并填表头文字 (ReportTexts), LoadReport 把文字和数据交给报表并显示.
	/// </summary>
	public class PrintBaseForm : System.Windows.Forms.Form
	{
		/// <summary>
		/// Public so subclasses size themselves to the same preview area.
		/// </summary>
		public const int FormWidth = 800;
		public const int FormHeight = 600;

		protected CrystalDecisions.Windows.Forms.CrystalReportViewer crView;
		private System.ComponentModel.Container components = null;

		private ReportDocument _reportDoc = null;
		private DataSet _reportData = null;
		/// <summary>
		/// Keys are TextObject names; entries with no matching object in the report are ignored by
		/// LoadReport.
		/// </summary>
		private Dictionary<string, string> _reportTexts = new Dictionary<string, string>();

		public PrintBaseForm()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
				// The report document is owned by the form, so it is released together with the
				// form's components.
				if(_reportDoc != null)
				{
					_reportDoc.Dispose();
					_reportDoc = null;
				}
			}
			base.Dispose( disposing );
		}

		#region Windows 窗体设计器生成的代码
		private void InitializeComponent()
		{
			this.crView = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.SuspendLayout();
			// 
			// crView
			// 
			this.crView.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crView.DisplayStatusBar = false;
			this.crView.DisplayToolbar = true;
			this.crView.Location = new System.Drawing.Point(0, 0);
			this.crView.Name = "crView";
			this.crView.Size = new System.Drawing.Size(FormWidth, FormHeight);
			// 
			// PrintBaseForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(6, 14);
			this.ClientSize = new System.Drawing.Size(FormWidth, FormHeight);
			this.Controls.Add(this.crView);
			this.Font = new System.Drawing.Font("宋体", 9F);
			this.Name = "PrintBaseForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "打印预览";
			this.ResumeLayout(false);
		}
		#endregion

		/// <summary>
		/// 报表文档; 换文档时释放旧的.
		/// </summary>
		public ReportDocument ReportDoc
		{
			get { return _reportDoc; }
			set
			{
				// Assigning the same document again must not dispose it; any other replacement
				// disposes the old one.
				if(_reportDoc != null && _reportDoc != value) _reportDoc.Dispose();
				_reportDoc = value;
			}
		}

		/// <summary>
		/// 报表数据
		/// </summary>
		public DataSet ReportData
		{
			get { return _reportData; }
		}

		/// <summary>
		/// 报表上文本对象的文字, 键为文本对象名; LoadReport 时填入报表.
		/// </summary>
		public Dictionary<string, string> ReportTexts
		{
			get { return _reportTexts; }
		}

		public virtual void SetReportData(DataSet data)
		{
			_reportData = data;
		}

		/// <summary>
		/// 设置各报表共有的文字: 店铺、打印人、打印日期. 子类在此之后建报表并加自己的文字.
		/// </summary>
		public virtual void SetReportText()
		{
			// Subclasses call this first and may overwrite these keys afterwards, as the
			// adjustment form does with textStoreName.
			_reportTexts["textStoreName"] = "店铺: " + GlobalVars.StoreName;
			_reportTexts["textPrinter"] = "打印: " + GlobalVars.UserName;
			_reportTexts["textPrintDate"] = "打印日期: " + StrFormat.GetDateShortDateString(DateTime.Now);
		}

		/// <summary>
		/// 报表打印到单据打印机 (设置里的 BillPrinterName; 为空时用默认打印机).
		/// </summary>
		public virtual void SetPrinterName()
		{
			// Must be called after a subclass assigns ReportDoc, or it does nothing.
			if(_reportDoc == null) return;
			_reportDoc.PrintOptions.PrinterName = XmlAppConfig.BillPrinterName;
		}

		/// <summary>
		/// 把文字和数据交给报表, 显示在预览里.
		/// </summary>
		public virtual void LoadReport()
		{
			if(_reportDoc == null) return;
			foreach(Section s in _reportDoc.ReportDefinition.Sections)
			{
				foreach(ReportObject o in s.ReportObjects)
				{
					TextObject t = o as TextObject;
					string text;
					// Only TextObjects with a matching key are changed; others keep the text set
					// when the report was built.
					if(t != null && _reportTexts.TryGetValue(t.Name, out text)) t.Text = text;
				}
			}
			// With no data set the report still shows, with only its texts.
			if(_reportData != null) _reportDoc.SetDataSource(_reportData);
			// Set last so the viewer shows the document with the texts and data already applied.
			crView.ReportSource = _reportDoc;
		}
	}
}
