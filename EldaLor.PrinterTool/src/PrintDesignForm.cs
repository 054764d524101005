/*
 * Lists the templates of one node and lets the user create, design, mark as default or preview
 * them. _templates and the list view are filled together in the same order, so a selected index
 * maps straight to its row. Both are reloaded after the designer closes and after a default
 * change. btnNew writes nothing; a new row appears only when the user saves inside
 * CustomDesignForm.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EldaLor.ServerDataModels;
using EldaLor.UtilityLibrary;

namespace EldaLor.PrinterTool
{
    /// <summary>
    /// 打印模板设计: 列出节点项的模板, 新建、设计、设为默认和预览.
    /// </summary>
    public partial class PrintDesignForm : Form
    {
        private DataSet _ds = null;
        private string _dirid = string.Empty;
        /// <summary>
        /// Kept parallel to lvTemplates.Items; GetSelected indexes into it directly.
        /// </summary>
        private List<MyPrintData.TSysPrtListRow> _templates = new List<MyPrintData.TSysPrtListRow>();

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="ds">数据集</param>
        /// <param name="dirid">节点编号</param>
        /// <param name="dirname">节点名称</param>
        public PrintDesignForm(DataSet ds, string dirid, string dirname)
        {
            InitializeComponent();
            _ds = ds;
            _dirid = dirid;
            this.Text = "打印模板设计 - " + dirname;
        }

        /// <summary>
        /// 显示设计器画面
        /// </summary>
        public static void ShowDesign(DataSet ds, string dirid, string dirname)
        {
            // The using block disposes the form once the modal dialog returns.
            using (PrintDesignForm frm = new PrintDesignForm(ds, dirid, dirname))
            {
                frm.ShowDialog();
            }
        }

        #region 事件过程

        private void PrintDesignForm_Load(object sender, EventArgs e)
        {
            LoadTemplates();
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            string fmtname = txtName.Text.Trim();
            if (fmtname.Length == 0)
            {
                MsgBoxHelper.ShowWarning("请输入模板名称.");
                return;
            }

            foreach (MyPrintData.TSysPrtListRow row in _templates)
            {
                // fmtname is already trimmed, so stored names are trimmed and both sides
                // upper-cased. For example, input "bill" clashes with a stored "BILL ".
                if (row.FmtName.Trim().ToUpper() == fmtname.ToUpper())
                {
                    MsgBoxHelper.ShowWarning("模板名称已存在.");
                    return;
                }
            }

            Design(_dirid, fmtname);
            // The name box is cleared whether or not the designer saved anything.
            txtName.Text = string.Empty;
        }

        private void btnDesign_Click(object sender, EventArgs e)
        {
            MyPrintData.TSysPrtListRow row = GetSelected();
            if (null == row)
                return;

            // Double-click goes through this same check, so internal templates never reach the
            // designer.
            if (row.IsInternal)
            {
                MsgBoxHelper.ShowWarning("内置模板不能修改.");
                return;
            }

            Design(row.DirId, row.FmtName);
        }

        private void lvTemplates_DoubleClick(object sender, EventArgs e)
        {
            btnDesign_Click(sender, e);
        }

        private void btnDefault_Click(object sender, EventArgs e)
        {
            MyPrintData.TSysPrtListRow row = GetSelected();
            if (null == row)
                return;

            if (!CustomDesignForm.SetDefaultServer(row.DirId, row.FmtName))
            {
                MsgBoxHelper.ShowError("设置默认模板失败.");
                return;
            }

            // Refresh and reload happen only after a successful update, so the list shows the new
            // default mark.
            PrtManager.RefreshPrintData();
            LoadTemplates();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // Previews the node as a whole, with no report chosen here.
            PrintPreviewForm.ShowPreview(_ds, _dirid);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        #endregion

        // 列出节点项的模板
        private void LoadTemplates()
        {
            _templates = PrintPreviewForm.GetTemplates(_dirid);
            lvTemplates.Items.Clear();
            foreach (MyPrintData.TSysPrtListRow row in _templates)
            {
                ListViewItem item = new ListViewItem(row.FmtName);
                item.SubItems.Add(row.IsDefault ? "是" : string.Empty);
                item.SubItems.Add(row.IsInternal ? "是" : string.Empty);
                lvTemplates.Items.Add(item);
            }
        }

        private MyPrintData.TSysPrtListRow GetSelected()
        {
            if (lvTemplates.SelectedIndices.Count == 0)
            {
                MsgBoxHelper.ShowWarning("请选择模板.");
                return null;
            }
            // MultiSelect is off, so at most one index is selected. It maps to _templates because
            // LoadTemplates fills both in the same order.
            return _templates[lvTemplates.SelectedIndices[0]];
        }

        // 打开模板设计, 关闭后刷新列表
        private void Design(string dirid, string fmtname)
        {
            using (CustomDesignForm frm = new CustomDesignForm(_ds, dirid, fmtname))
            {
                frm.ShowDialog(this);
            }
            // Reloads even when the designer closed without saving, so the list shows whatever was
            // actually written.
            LoadTemplates();
        }
    }
}
