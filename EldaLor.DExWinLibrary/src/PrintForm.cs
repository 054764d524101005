/*
 * Confirmation dialog that edits a pivot grid's print options before printing. On load it resets
 * the grid's merge, grid-line and header print options to fixed values and then mirrors them into
 * the check boxes. Because of this, the dialog opens in the same state every time rather than
 * showing the grid's earlier settings. OK copies the check boxes back into the grid and switches
 * off data headers, filter headers and unused filter fields. CurrentGrid must be set before the
 * form is shown.
 */
using System;
using System.Windows.Forms;

using DevExpress.Utils;

using DevExpress.XtraPivotGrid;

using EldaLor.UtilityLibrary;

namespace EldaLor.DExWinLibrary
{
    public partial class PrintForm : Form
    {
        /// <summary>
        /// The grid whose OptionsPrint is read and written; the Load handler does nothing when it
        /// is null.
        /// </summary>
        private MyPivotGridControl _grid = null;

        /// <summary>
        /// 构造函数
        /// </summary>
        public PrintForm()
        {
            InitializeComponent();
        }

        #region 属性

        /// <summary>
        /// 当前表格
        /// </summary>
        public MyPivotGridControl CurrentGrid
        {
            get { return _grid; }
            set { _grid = value; }
        }   

        #endregion

        #region 事件过程
            
        private void PrintForm_Load(object sender, EventArgs e)
        {
            //设置打印
            if (null != this.CurrentGrid)
            {
                // These defaults overwrite earlier settings, so no choice carries over between
                // openings. Merging starts off, horizontal and vertical lines on, row headers on
                // and column headers off.
                this.CurrentGrid.OptionsPrint.MergeColumnFieldValues = false;
                this.CurrentGrid.OptionsPrint.MergeRowFieldValues = false;
                this.CurrentGrid.OptionsPrint.PrintHorzLines = DefaultBoolean.True;
                this.CurrentGrid.OptionsPrint.PrintVertLines = DefaultBoolean.True;
                this.CurrentGrid.OptionsPrint.PrintRowHeaders = DefaultBoolean.True;
                this.CurrentGrid.OptionsPrint.PrintColumnHeaders = DefaultBoolean.False;

                // The check boxes are filled from the options just set, with DefaultBoolean.True
                // shown as checked and any other value shown as unchecked.
                this.checkMergeColumnFieldValues.Checked = this.CurrentGrid.OptionsPrint.MergeColumnFieldValues;
                this.checkMergeRowFieldValues.Checked = this.CurrentGrid.OptionsPrint.MergeRowFieldValues;
                this.checkPrintHorzLines.Checked = (this.CurrentGrid.OptionsPrint.PrintHorzLines == DefaultBoolean.True);
                this.checkPrintVertLines.Checked = (this.CurrentGrid.OptionsPrint.PrintVertLines == DefaultBoolean.True);
                this.checkPrintRowHeaders.Checked = (this.CurrentGrid.OptionsPrint.PrintRowHeaders == DefaultBoolean.True);
                this.checkPrintColumnHeaders.Checked = (this.CurrentGrid.OptionsPrint.PrintColumnHeaders == DefaultBoolean.True);
            }

            
        }

        private void buttonClose_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Each check box maps to True or False, never to DefaultBoolean.Default.
            this.CurrentGrid.OptionsPrint.MergeColumnFieldValues = this.checkMergeColumnFieldValues.Checked;
            this.CurrentGrid.OptionsPrint.MergeRowFieldValues = this.checkMergeRowFieldValues.Checked;
            this.CurrentGrid.OptionsPrint.PrintHorzLines = this.checkPrintHorzLines.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            this.CurrentGrid.OptionsPrint.PrintVertLines = this.checkPrintVertLines.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            this.CurrentGrid.OptionsPrint.PrintRowHeaders = this.checkPrintRowHeaders.Checked ? DefaultBoolean.True : DefaultBoolean.False;
            this.CurrentGrid.OptionsPrint.PrintColumnHeaders = this.checkPrintColumnHeaders.Checked ? DefaultBoolean.True : DefaultBoolean.False;

            //总选项，设为默认不变
            this.CurrentGrid.OptionsPrint.PrintDataHeaders = DefaultBoolean.False;
            this.CurrentGrid.OptionsPrint.PrintFilterHeaders = DefaultBoolean.False;
            this.CurrentGrid.OptionsPrint.PrintUnusedFilterFields = false;

            // Setting DialogResult closes the form when it was opened with ShowDialog, without a
            // call to Close.
            this.DialogResult = DialogResult.OK;
        }



        #endregion

        private void PrintForm_Shown(object sender, EventArgs e)
        {
            if (null == this.CurrentGrid)
            {
            }
            
        }

    }
}
