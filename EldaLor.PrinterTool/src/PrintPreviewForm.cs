/*
 * Shows a print preview dialog that renders a report into A4 page bitmaps and lets the user page
 * through them and print. ShowPreview either looks up the node's templates and lets the user pick
 * one in a combo box, or previews a report it is given. Each report is bound to the dataset by
 * PostProcessReport before its pages are rendered. ShowReport keeps _report, _pages and _pageNo in
 * step, and ClearPages disposes the page bitmaps whenever they are replaced or the form closes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using EldaLor.ServerDataModels;
using EldaLor.UtilityLibrary;

namespace EldaLor.PrinterTool
{
    /// <summary>
    /// 打印预览: 选择节点项的打印模板, 预览数据并打印.
    /// </summary>
    public partial class PrintPreviewForm : Form
    {
        // 预览页面大小: A4, 1像素 = 1/100英寸
        private const int PageWidth = 827;
        /// <summary>
        /// A4 is 8.27 by 11.69 inches, so at 100 units per inch the page is 827 by 1169.
        /// </summary>
        private const int PageHeight = 1169;

        private DataSet _ds = null;
        private string _dirid = string.Empty;
        /// <summary>
        /// The report now shown. It is null while no template is chosen or when building one
        /// returned null, and then printing is disabled.
        /// </summary>
        private XtraReport _report = null;
        private List<MyPrintData.TSysPrtListRow> _templates = new List<MyPrintData.TSysPrtListRow>();
        /// <summary>
        /// The form owns these bitmaps, and ClearPages is the only place that frees them.
        /// </summary>
        private List<Bitmap> _pages = new List<Bitmap>();
        private int _pageNo = 0;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="dirid">节点编号</param>
        /// <param name="rpt">要预览的报表; 为null时从节点项的模板中选择</param>
        public PrintPreviewForm(DataSet ds, string dirid, XtraReport rpt)
        {
            InitializeComponent();
            _ds = ds;
            _dirid = dirid;
            _report = rpt;
            // Templates are loaded only when no report is passed in. With a given report the list
            // stays empty and Load hides the template picker.
            if (null == rpt)
            {
                _templates = GetTemplates(dirid);
            }
        }

        /// <summary>
        /// 显示节点项的打印预览, 先选默认模板
        /// </summary>
        public static void ShowPreview(DataSet ds, string dirid)
        {
            using (PrintPreviewForm frm = new PrintPreviewForm(ds, dirid, null))
            {
                // Returns before the dialog is shown; the using block still disposes the unshown
                // form.
                if (frm._templates.Count == 0)
                {
                    MsgBoxHelper.ShowWarning("没有找到打印模板.");
                    return;
                }
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 预览指定的报表(设计器中的预览)
        /// </summary>
        public static void ShowPreview(DataSet ds, string dirid, XtraReport rpt)
        {
            // The report is bound here because Load's given-report branch goes straight to
            // ShowReport without binding it.
            PostProcessReport(dirid, rpt, ds);
            using (PrintPreviewForm frm = new PrintPreviewForm(ds, dirid, rpt))
            {
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// 打印前处理数据: 把数据集绑定到报表. 报表指定的表不在数据集中时用第一个表;
        /// 报表没有名称时以节点编号作打印文档名.
        /// </summary>
        public static void PostProcessReport(string dirid, XtraReport rpt, DataSet ds)
        {
            if (null == rpt)
                return;

            rpt.DataSource = ds;
            // If the report's table is not in the dataset, the first table is used: DataMember "X"
            // against tables [TBusRetail] becomes "TBusRetail". A null or empty dataset leaves
            // DataMember as it was.
            if (null != ds && ds.Tables.Count > 0 && !ds.Tables.Contains(rpt.DataMember))
            {
                rpt.DataMember = ds.Tables[0].TableName;
            }

            if (rpt.Name.Length == 0)
            {
                rpt.Name = dirid.Trim();
            }
        }

        /// <summary>
        /// 节点项的模板(DirId不分大小写, 忽略前后空格), 按列表顺序
        /// </summary>
        internal static List<MyPrintData.TSysPrtListRow> GetTemplates(string dirid)
        {
            List<MyPrintData.TSysPrtListRow> list = new List<MyPrintData.TSysPrtListRow>();
            MyPrintData data = PrtManager.CachedPrintData;
            if (null == data)
                return list;

            for (int i = 0; i < data.TSysPrtList.Count; ++i)
            {
                // Both sides are upper-cased and trimmed, so a row with " ab " matches dirid "AB".
                if (data.TSysPrtList[i].DirId.ToUpper().Trim() == dirid.ToUpper().Trim())
                {
                    list.Add(data.TSysPrtList[i]);
                }
            }
            return list;
        }

        /// <summary>
        /// 由模板行生成报表: 内置模板取动态模块中的报表, 其他取数据库中的格式
        /// </summary>
        internal static XtraReport CreateReport(MyPrintData.TSysPrtListRow row)
        {
            // Internal rows get the built-in report by DirId. Other rows are loaded by DirId plus
            // FmtName.
            if (row.IsInternal)
                return PrtManager.GetReportDefaultObject(row.DirId.Trim());

            return CustomDesignForm.GetReportFromDbText(CustomDesignForm.GetReportFormServer(row.DirId, row.FmtName));
        }

        #region 事件过程

        private void PrintPreviewForm_Load(object sender, EventArgs e)
        {
            if (null != _report)
            {
                // 指定报表时不选模板
                lblTemplate.Visible = false;
                cboTemplate.Visible = false;
                ShowReport();
                return;
            }

            int selected = 0;
            for (int i = 0; i < _templates.Count; ++i)
            {
                cboTemplate.Items.Add(_templates[i].FmtName);
                // Keeps the first default row. Later defaults cannot replace it, because
                // _templates[selected] is then already default. For flags [false, true, true],
                // selected ends at 1; with no default it stays at 0.
                if (_templates[i].IsDefault && !_templates[selected].IsDefault)
                {
                    selected = i;
                }
            }
            if (cboTemplate.Items.Count > 0)
            {
                // 触发SelectedIndexChanged, 生成报表
                cboTemplate.SelectedIndex = selected;
            }
        }

        private void cboTemplate_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cboTemplate.SelectedIndex < 0)
                return;

            // Every change of selection builds, binds and renders a fresh report.
            _report = CreateReport(_templates[cboTemplate.SelectedIndex]);
            PostProcessReport(_dirid, _report, _ds);
            ShowReport();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            if (null == _report)
                return;

            try
            {
                _report.Print();
            }
            catch (Exception ex)
            {
                // A print error is shown as a warning, so the preview stays open.
                MsgBoxHelper.ShowWarning("打印失败: " + ex.Message);
            }
        }

        private void btnPrev_Click(object sender, EventArgs e)
        {
            if (_pageNo > 0)
            {
                _pageNo--;
                ShowPage();
            }
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            if (_pageNo < _pages.Count - 1)
            {
                _pageNo++;
                ShowPage();
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void PrintPreviewForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Frees the page bitmaps when the dialog closes.
            ClearPages();
        }

        #endregion

        // 生成报表的页面
        private void ShowReport()
        {
            // Old pages are freed and _pageNo is reset to 0 before rendering, so ShowPage always
            // indexes within the new list.
            ClearPages();
            if (null != _report)
            {
                _pages = _report.CreatePageImages(PageWidth, PageHeight);
            }
            btnPrint.Enabled = (null != _report);
            ShowPage();
        }

        private void ShowPage()
        {
            // The image is set to null when there are no pages, because _pages[0] would throw on
            // an empty list.
            picPage.Image = _pages.Count == 0 ? null : _pages[_pageNo];
            picPage.Size = new Size(PageWidth, PageHeight);
            // For example, the second of five pages reads "第 2 / 5 页".
            lblPage.Text = null == _report ? "取模板失败." : "第 " + (_pageNo + 1) + " / " + _pages.Count + " 页";
        }

        private void ClearPages()
        {
            // The picture box is detached first so it never draws a bitmap that has already been
            // disposed.
            picPage.Image = null;
            foreach (Bitmap bmp in _pages)
            {
                bmp.Dispose();
            }
            _pages.Clear();
            _pageNo = 0;
        }
    }
}
