// Stand-in for CrystalDecisions.Windows.Forms.CrystalReportViewer (Crystal Reports for .NET): shows the
// report's pages as images (drawn without a printer), with a tool bar (print, pages, zoom) and a
// status bar; printing hands the report to a PrintDocument.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
	public class CrystalReportViewer : UserControl
	{
		private const int PageWidth = 827;
		private const int PageHeight = 1169;

		private Panel _pagePanel;
		private PictureBox _page;
		private ToolStrip _toolbar;
		private StatusStrip _statusbar;
		private ToolStripStatusLabel _status;
		private object _source;
		private List<Bitmap> _pages = new List<Bitmap>();
		private int _pageNo = 0;
		private float _zoom = 1f;

		public CrystalReportViewer()
		{
			_page = new PictureBox();
			_page.SizeMode = PictureBoxSizeMode.StretchImage;
			_page.Location = new Point(8, 8);
			_pagePanel = new Panel();
			_pagePanel.AutoScroll = true;
			_pagePanel.BackColor = SystemColors.AppWorkspace;
			_pagePanel.Dock = DockStyle.Fill;
			_pagePanel.Controls.Add(_page);

			_toolbar = new ToolStrip();
			_toolbar.Dock = DockStyle.Top;
			_toolbar.Items.Add(new ToolStripButton("打印", null, new EventHandler(print_Click)));
			_toolbar.Items.Add(new ToolStripSeparator());
			_toolbar.Items.Add(new ToolStripButton("上一页", null, new EventHandler(prev_Click)));
			_toolbar.Items.Add(new ToolStripButton("下一页", null, new EventHandler(next_Click)));
			_toolbar.Items.Add(new ToolStripSeparator());
			_toolbar.Items.Add(new ToolStripButton("放大", null, new EventHandler(zoomIn_Click)));
			_toolbar.Items.Add(new ToolStripButton("缩小", null, new EventHandler(zoomOut_Click)));

			_statusbar = new StatusStrip();
			_status = new ToolStripStatusLabel();
			_statusbar.Items.Add(_status);

			Controls.Add(_pagePanel);
			Controls.Add(_toolbar);
			Controls.Add(_statusbar);
		}

		public bool DisplayToolbar
		{
			get { return _toolbar.Visible; }
			set { _toolbar.Visible = value; }
		}

		public bool DisplayStatusBar
		{
			get { return _statusbar.Visible; }
			set { _statusbar.Visible = value; }
		}

		/// <summary>
		/// The report to show (a ReportDocument); setting it draws the pages.
		/// </summary>
		public object ReportSource
		{
			get { return _source; }
			set
			{
				_source = value;
				RefreshReport();
			}
		}

		public int PageCount
		{
			get { return _pages.Count; }
		}

		public void RefreshReport()
		{
			foreach(Bitmap b in _pages) b.Dispose();
			_pages.Clear();
			// Crystal's viewer also accepts a report file path (or other report objects) as
			// ReportSource and loads it, but in this stub anything that is not a ReportDocument
			// leaves the viewer with no pages and an empty status text.
			ReportDocument doc = _source as ReportDocument;
			if(doc != null) _pages = doc.RenderPages(PageWidth, PageHeight);
			_pageNo = 0;
			ShowPage();
		}

		private void ShowPage()
		{
			_page.Image = _pages.Count == 0 ? null : _pages[_pageNo];
			_page.Size = new Size((int)(PageWidth * _zoom), (int)(PageHeight * _zoom));
			_status.Text = _pages.Count == 0 ? string.Empty : "第 " + (_pageNo + 1).ToString() + " / " + _pages.Count.ToString() + " 页";
		}

		public void PrintReport()
		{
			ReportDocument doc = _source as ReportDocument;
			if(doc == null) return;
			try
			{
				using(PrintDialog dlg = new PrintDialog())
				{
					System.Drawing.Printing.PrintDocument pd = doc.CreatePrintDocument();
					dlg.Document = pd;
					dlg.UseEXDialog = true;
					if(dlg.ShowDialog(this) == DialogResult.OK) pd.Print();
				}
			}
			catch(Exception ex)
			{
				MessageBox.Show(ex.Message, "打印");
			}
		}

		private void print_Click(object sender, EventArgs e) { PrintReport(); }
		private void prev_Click(object sender, EventArgs e) { if(_pageNo > 0) { _pageNo--; ShowPage(); } }
		private void next_Click(object sender, EventArgs e) { if(_pageNo < _pages.Count - 1) { _pageNo++; ShowPage(); } }
		private void zoomIn_Click(object sender, EventArgs e) { _zoom *= 1.25f; ShowPage(); }
		private void zoomOut_Click(object sender, EventArgs e) { _zoom /= 1.25f; ShowPage(); }
	}
}
