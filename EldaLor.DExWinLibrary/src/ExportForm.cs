/*
 * Lets the user pick an export format and print options for a pivot grid, then writes the grid to
 * a file the user names and opens that file. The caller assigns CurrentGrid before showing the
 * form. ExportForm_Load resets the grid's OptionsPrint and mirrors it into the checkboxes.
 * buttonOK_Click copies the checkboxes back into the grid, runs the export for the checked format
 * and closes the form. Only the Excel branch looks at IfShowStylePic; when it is set, subscribers
 * to ExportFinishEvent receive an ExportFinishEventArgs carrying the saved path.
 */
using System;
using System.Windows.Forms;
using EldaLor.UtilityLibrary;

namespace EldaLor.DExWinLibrary
{
    /// <summary>
    /// Pivot Grid 导出
    /// </summary>
    public class ExportForm : Form
    {
        private MyGroupBox myGroupBox1;
        private MyRadioButton radioRtf;
        private MyRadioButton radioPdf;
        private MyRadioButton radioHtml;
        private MyRadioButton radioExcel;
        private MyRadioButton radioTxt;
        private MyButton buttonOK;
        private MyButton buttonClose;
        private MyGroupBox myGroupBox2;
        private SaveFileDialog saveFileDialog1;
        private Label label2;
        private MyCheckBox checkPrintVertLines;
        private MyCheckBox checkPrintHorzLines;
        private MyCheckBox checkMergeRowFieldValues;
        private MyCheckBox checkMergeColumnFieldValues;
        /// <summary>
        /// Backing delegate for ExportFinishEvent. It stays null until a handler is added and
        /// returns to null when the last one is removed.
        /// </summary>
        private event EventHandler<ExportFinishEventArgs> _ExportFinishEvent;
        public string filename = "";
        /// <summary>
        /// Read only in the Excel branch. When true and the row-header box is unchecked, the branch
        /// warns and returns after writing the file; when true otherwise, it raises
        /// ExportFinishEvent instead of showing the completion message.
        /// </summary>
        public bool IfShowStylePic = false;
        private MyCheckBox checkPrintColumnHeaders;
        private MyCheckBox checkPrintRowHeaders;
        /// <summary>
        /// 声明PivotGridControl
        /// </summary>
        private MyPivotGridControl _grid = null;
        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        public ExportForm()
        {
            // Only builds the controls. The grid is first read in ExportForm_Load, so CurrentGrid
            // may be assigned after construction but must be set before the form is shown.
            InitializeComponent();
         }
        private void ExportForm_Load(object sender, EventArgs e)
        {
            // Excel is preselected so that one format branch in buttonOK_Click always matches,
            // even if the user touches no radio button.
            this.radioExcel.Checked = true;
            // With no grid, the checkboxes keep their designer state, where none is checked, and
            // the grid check in buttonOK_Click stops the export later.
            if (CurrentGrid != null)
            {
                // Resets the grid's print options to fixed defaults each time the dialog opens, so
                // settings from an earlier export do not carry over into the checkboxes.
                CurrentGrid.OptionsPrint.MergeColumnFieldValues = false;
                CurrentGrid.OptionsPrint.MergeRowFieldValues = false;
                CurrentGrid.OptionsPrint.PrintHorzLines = DevExpress.Utils.DefaultBoolean.False;
                CurrentGrid.OptionsPrint.PrintVertLines = DevExpress.Utils.DefaultBoolean.False;
                CurrentGrid.OptionsPrint.PrintRowHeaders = DevExpress.Utils.DefaultBoolean.False;
                CurrentGrid.OptionsPrint.PrintColumnHeaders = DevExpress.Utils.DefaultBoolean.True;
                this.checkMergeColumnFieldValues.Checked = CurrentGrid.OptionsPrint.MergeColumnFieldValues;
                this.checkMergeRowFieldValues.Checked = CurrentGrid.OptionsPrint.MergeRowFieldValues;
                // A box is checked when its grid option equals DefaultBoolean.True. With the
                // defaults above, only the column-header box starts checked.
                this.checkPrintHorzLines.Checked = CurrentGrid.OptionsPrint.PrintHorzLines == DevExpress.Utils.DefaultBoolean.True;
                this.checkPrintVertLines.Checked = CurrentGrid.OptionsPrint.PrintVertLines == DevExpress.Utils.DefaultBoolean.True;
                this.checkPrintRowHeaders.Checked = CurrentGrid.OptionsPrint.PrintRowHeaders == DevExpress.Utils.DefaultBoolean.True;
                this.checkPrintColumnHeaders.Checked = CurrentGrid.OptionsPrint.PrintColumnHeaders == DevExpress.Utils.DefaultBoolean.True;
            }
        }
        /// <summary>
        /// 设置当前PivotGridControl
        /// </summary>
        public MyPivotGridControl CurrentGrid
        {
            get { return _grid; }
            // Setting the grid after the form has loaded does not refresh the checkboxes. They
            // reflect the grid only as it was at Load.
            set { _grid = value; }
        }
        private void buttonClose_Click(object sender, EventArgs e)
        {
            // Gives the same Cancel result as the designer DialogResult on this button, and as the
            // Escape key, since this button is the form's CancelButton.
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // CurrentGrid must be set by the caller before the dialog is shown. Without it, no
            // option is written and nothing is exported.
            if (null == CurrentGrid)
            {
                MsgBoxHelper.ShowInformation("Grid值为null，请重试.");
                return;
            }
            // The button is disabled and a wait cursor is shown while the export runs. Every early
            // return must restore both.
            this.buttonOK.Enabled = false;
            this.Cursor = Cursors.WaitCursor;
            // The options are written into the grid before a format is chosen or the save dialog
            // is shown. They stay changed on the grid even if the user then cancels the save
            // dialog.
            CurrentGrid.OptionsPrint.MergeColumnFieldValues = this.checkMergeColumnFieldValues.Checked;
            CurrentGrid.OptionsPrint.MergeRowFieldValues = this.checkMergeRowFieldValues.Checked;
            // A checked box maps to DefaultBoolean.True, matching the comparison used when the
            // form loads. The two merge boxes are copied across as they are.
            CurrentGrid.OptionsPrint.PrintHorzLines = (this.checkPrintHorzLines.Checked == true) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            CurrentGrid.OptionsPrint.PrintVertLines = (this.checkPrintVertLines.Checked == true) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            CurrentGrid.OptionsPrint.PrintRowHeaders = (this.checkPrintRowHeaders.Checked == true) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            CurrentGrid.OptionsPrint.PrintColumnHeaders = (this.checkPrintColumnHeaders.Checked == true) ? DevExpress.Utils.DefaultBoolean.True : DevExpress.Utils.DefaultBoolean.False;
            // Data and filter headers are always printed and unused filter fields never are,
            // whatever the checkboxes say.
            CurrentGrid.OptionsPrint.PrintDataHeaders = DevExpress.Utils.DefaultBoolean.True;
            CurrentGrid.OptionsPrint.PrintFilterHeaders = DevExpress.Utils.DefaultBoolean.True;
            CurrentGrid.OptionsPrint.PrintUnusedFilterFields = false;
            // The five radio buttons sit in one group box, so at most one is checked, and Load
            // preselects Excel. Each branch sets its own DefaultExt and Filter, in "label|pattern"
            // form, on the shared save dialog before showing it.
            if (this.radioExcel.Checked)
            {
                saveFileDialog1.DefaultExt = "xls";
                saveFileDialog1.Filter = "Excel(*.xls)|*.xls";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string savefilename = saveFileDialog1.FileName;
                    // The workbook is written before the row-header check below, so the file
                    // exists even when that check returns early.
                    CurrentGrid.ExportToXls(savefilename);
                    //导出图片Execl必须显示行标题
                    if (IfShowStylePic && !this.checkPrintRowHeaders.Checked)
                    {
                        // The return below skips the Process.Start step at the end, so in this
                        // case the file exists but is neither opened nor reported, and the form
                        // stays open.
                        MessageBox.Show("导出图片Execl必须显示行标题!", "系统提示");
                        this.Cursor = Cursors.Default;
                        this.buttonOK.Enabled = true;
                        return;
                    }
                    // With IfShowStylePic set, the handler receives the saved file name in place
                    // of the completion message.
                    if (IfShowStylePic)
                    {
                        // ReturnDialog is always OK here, and FileName is the path the user chose
                        // in the save dialog.
                        Rasie_ExportFinishEvent(new ExportFinishEventArgs(DialogResult.OK, (savefilename)));
                    }
                    else
                    {
                        MsgBoxHelper.ShowInformation("导出完成.");
                    }
                }
            }
            else if (this.radioHtml.Checked)
            {
                // The remaining branches follow the same steps without any IfShowStylePic
                // handling: set the extension and filter, show the dialog, export on OK and report
                // completion.
                saveFileDialog1.DefaultExt = "html";
                saveFileDialog1.Filter = "html(*.html)|*.html";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string savefilename = saveFileDialog1.FileName;
                    // A cancelled save dialog skips both the export and the message, but control
                    // still falls through to the shared tail below.
                    CurrentGrid.ExportToHtml(savefilename);
                    MsgBoxHelper.ShowInformation("导出完成.");
                }
            }
            else if (this.radioPdf.Checked)
            {
                saveFileDialog1.DefaultExt = "pdf";
                saveFileDialog1.Filter = "PDF(*.pdf)|*.pdf";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string savefilename = saveFileDialog1.FileName;
                    CurrentGrid.ExportToPdf(savefilename);
                    MsgBoxHelper.ShowInformation("导出完成.");
                }
            }
            else if (this.radioRtf.Checked)
            {
                saveFileDialog1.DefaultExt = "rtf";
                saveFileDialog1.Filter = "写字板(*.rtf)|*.rtf";

                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string savefilename = saveFileDialog1.FileName;
                    CurrentGrid.ExportToRtf(savefilename);
                    MsgBoxHelper.ShowInformation("导出完成.");
                }
            }
            else if (this.radioTxt.Checked)
            {
                saveFileDialog1.DefaultExt = "txt";
                saveFileDialog1.Filter = "记事本文件(*.txt)|*.txt";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string savefilename = saveFileDialog1.FileName;
                    CurrentGrid.ExportToText(savefilename);
                    MsgBoxHelper.ShowInformation("导出完成.");
                }
            }
            // This reads the dialog's FileName after whichever branch ran, and opens that path
            // with its associated program through the shell.
            if (!string.IsNullOrEmpty(this.saveFileDialog1.FileName))
            {
                // Runs for every format, including Excel with IfShowStylePic set. A subscriber
                // that opens the file itself will therefore see it opened a second time by the
                // shell.
                System.Diagnostics.Process.Start(this.saveFileDialog1.FileName);
            }
            this.Cursor = Cursors.Default;
            this.buttonOK.Enabled = true;
            // Reached after every format branch, so the dialog closes with OK even when the save
            // dialog was cancelled.
            this.DialogResult = DialogResult.OK;
            // Close follows the DialogResult assignment, so a caller using ShowDialog gets OK
            // back.
            this.Close();
        }
        /// <summary>
        /// Custom accessors serialize subscription changes by locking on the form instance.
        /// </summary>
        public event EventHandler<ExportFinishEventArgs> ExportFinishEvent
        {
            add
            {
                lock (this)
                {
                    // Multicast combine: adding the same handler twice makes it run twice per
                    // raise, and one removal drops only one copy.
                    _ExportFinishEvent += value;
                }
            }
            remove
            {
                lock (this)
                {
                    _ExportFinishEvent -= value;
                }
            }
        }
        /// <summary>
        /// Does nothing when there are no subscribers. From a non-UI thread, handlers are
        /// marshalled onto the form's thread with Invoke, which blocks until they return.
        /// </summary>
        private void Rasie_ExportFinishEvent(ExportFinishEventArgs e)
        {
            // Checking the field for null before the call avoids a NullReferenceException when no
            // handler is attached.
            if (_ExportFinishEvent == null) return;
            // Invoke receives the delegate and its (sender, args) pair as an object array, which
            // matches the EventHandler<ExportFinishEventArgs> signature.
            if (this.InvokeRequired) this.Invoke(_ExportFinishEvent, this, e);
            else _ExportFinishEvent(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            // The disposing flag is false when called from a finalizer. In that case only the base
            // class runs, and managed components are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls, puts the five format radios in myGroupBox1 and the six option
        /// checkboxes in myGroupBox2, and wires the Load, OK and Close handlers. Layout is
        /// suspended on both group boxes and the form during setup and resumed at the end, so
        /// positions are applied in one pass.
        /// </summary>
        private void InitializeComponent()
        {
            this.myGroupBox1 = new MyGroupBox();
            this.radioTxt = new MyRadioButton();
            this.radioRtf = new MyRadioButton();
            this.radioPdf = new MyRadioButton();
            this.radioHtml = new MyRadioButton();
            this.radioExcel = new MyRadioButton();
            this.buttonOK = new MyButton();
            this.buttonClose = new MyButton();
            this.myGroupBox2 = new MyGroupBox();
            this.checkPrintColumnHeaders = new MyCheckBox();
            this.checkPrintRowHeaders = new MyCheckBox();
            this.checkPrintVertLines = new MyCheckBox();
            this.checkPrintHorzLines = new MyCheckBox();
            this.checkMergeRowFieldValues = new MyCheckBox();
            this.checkMergeColumnFieldValues = new MyCheckBox();
            this.saveFileDialog1 = new SaveFileDialog();
            this.label2 = new Label();
            this.myGroupBox1.SuspendLayout();
            this.myGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // myGroupBox1
            // 
            this.myGroupBox1.Controls.Add(this.radioTxt);
            this.myGroupBox1.Controls.Add(this.radioRtf);
            this.myGroupBox1.Controls.Add(this.radioPdf);
            this.myGroupBox1.Controls.Add(this.radioHtml);
            this.myGroupBox1.Controls.Add(this.radioExcel);
            this.myGroupBox1.Location = new System.Drawing.Point(21, 22);
            this.myGroupBox1.Name = "myGroupBox1";
            this.myGroupBox1.Size = new System.Drawing.Size(168, 204);
            this.myGroupBox1.TabIndex = 0;
            this.myGroupBox1.TabStop = false;
            this.myGroupBox1.Text = "导出类型";
            // 
            // radioTxt
            // 
            this.radioTxt.AutoSize = true;
            this.radioTxt.Location = new System.Drawing.Point(19, 173);
            this.radioTxt.Name = "radioTxt";
            this.radioTxt.Size = new System.Drawing.Size(89, 16);
            this.radioTxt.TabIndex = 4;
            this.radioTxt.TabStop = true;
            this.radioTxt.Text = "TXT文本文件";
            this.radioTxt.UseVisualStyleBackColor = true;
            // 
            // radioRtf
            // 
            this.radioRtf.AutoSize = true;
            this.radioRtf.Location = new System.Drawing.Point(19, 133);
            this.radioRtf.Name = "radioRtf";
            this.radioRtf.Size = new System.Drawing.Size(101, 16);
            this.radioRtf.TabIndex = 3;
            this.radioRtf.TabStop = true;
            this.radioRtf.Text = "RTF写字板文件";
            this.radioRtf.UseVisualStyleBackColor = true;
            // 
            // radioPdf
            // 
            this.radioPdf.AutoSize = true;
            this.radioPdf.Location = new System.Drawing.Point(19, 94);
            this.radioPdf.Name = "radioPdf";
            this.radioPdf.Size = new System.Drawing.Size(65, 16);
            this.radioPdf.TabIndex = 2;
            this.radioPdf.TabStop = true;
            this.radioPdf.Text = "PDF文件";
            this.radioPdf.UseVisualStyleBackColor = true;
            // 
            // radioHtml
            // 
            this.radioHtml.AutoSize = true;
            this.radioHtml.Location = new System.Drawing.Point(19, 54);
            this.radioHtml.Name = "radioHtml";
            this.radioHtml.Size = new System.Drawing.Size(71, 16);
            this.radioHtml.TabIndex = 1;
            this.radioHtml.TabStop = true;
            this.radioHtml.Text = "Html网页";
            this.radioHtml.UseVisualStyleBackColor = true;
            // 
            // radioExcel
            // 
            this.radioExcel.AutoSize = true;
            this.radioExcel.Location = new System.Drawing.Point(19, 20);
            this.radioExcel.Name = "radioExcel";
            this.radioExcel.Size = new System.Drawing.Size(77, 16);
            this.radioExcel.TabIndex = 0;
            this.radioExcel.TabStop = true;
            this.radioExcel.Text = "Excel文件";
            this.radioExcel.UseVisualStyleBackColor = true;
            // 
            // buttonOK
            // 
            this.buttonOK.Location = new System.Drawing.Point(191, 269);
            this.buttonOK.Name = "buttonOK";
            this.buttonOK.Size = new System.Drawing.Size(75, 23);
            this.buttonOK.TabIndex = 1;
            this.buttonOK.Text = "确定(&O)";
            this.buttonOK.UseVisualStyleBackColor = true;
            this.buttonOK.Click += new EventHandler(this.buttonOK_Click);
            // 
            // buttonClose
            // 
            this.buttonClose.DialogResult = DialogResult.Cancel;
            this.buttonClose.Location = new System.Drawing.Point(311, 269);
            this.buttonClose.Name = "buttonClose";
            this.buttonClose.Size = new System.Drawing.Size(75, 23);
            this.buttonClose.TabIndex = 2;
            this.buttonClose.Text = "关闭(&C)";
            this.buttonClose.UseVisualStyleBackColor = true;
            this.buttonClose.Click += new EventHandler(this.buttonClose_Click);
            // 
            // myGroupBox2
            // 
            this.myGroupBox2.Controls.Add(this.checkPrintColumnHeaders);
            this.myGroupBox2.Controls.Add(this.checkPrintRowHeaders);
            this.myGroupBox2.Controls.Add(this.checkPrintVertLines);
            this.myGroupBox2.Controls.Add(this.checkPrintHorzLines);
            this.myGroupBox2.Controls.Add(this.checkMergeRowFieldValues);
            this.myGroupBox2.Controls.Add(this.checkMergeColumnFieldValues);
            this.myGroupBox2.Location = new System.Drawing.Point(210, 22);
            this.myGroupBox2.Name = "myGroupBox2";
            this.myGroupBox2.Size = new System.Drawing.Size(176, 204);
            this.myGroupBox2.TabIndex = 3;
            this.myGroupBox2.TabStop = false;
            this.myGroupBox2.Text = "导出选项";
            // 
            // checkPrintColumnHeaders
            // 
            this.checkPrintColumnHeaders.AutoSize = true;
            this.checkPrintColumnHeaders.Location = new System.Drawing.Point(19, 162);
            this.checkPrintColumnHeaders.Name = "checkPrintColumnHeaders";
            this.checkPrintColumnHeaders.Size = new System.Drawing.Size(84, 16);
            this.checkPrintColumnHeaders.TabIndex = 5;
            this.checkPrintColumnHeaders.Text = "显示列标题";
            this.checkPrintColumnHeaders.UseVisualStyleBackColor = true;
            // 
            // checkPrintRowHeaders
            // 
            this.checkPrintRowHeaders.AutoSize = true;
            this.checkPrintRowHeaders.Location = new System.Drawing.Point(19, 133);
            this.checkPrintRowHeaders.Name = "checkPrintRowHeaders";
            this.checkPrintRowHeaders.Size = new System.Drawing.Size(84, 16);
            this.checkPrintRowHeaders.TabIndex = 4;
            this.checkPrintRowHeaders.Text = "显示行标题";
            this.checkPrintRowHeaders.UseVisualStyleBackColor = true;
            // 
            // checkPrintVertLines
            // 
            this.checkPrintVertLines.AutoSize = true;
            this.checkPrintVertLines.Location = new System.Drawing.Point(19, 100);
            this.checkPrintVertLines.Name = "checkPrintVertLines";
            this.checkPrintVertLines.Size = new System.Drawing.Size(84, 16);
            this.checkPrintVertLines.TabIndex = 3;
            this.checkPrintVertLines.Text = "打印垂直线";
            this.checkPrintVertLines.UseVisualStyleBackColor = true;
            // 
            // checkPrintHorzLines
            // 
            this.checkPrintHorzLines.AutoSize = true;
            this.checkPrintHorzLines.Location = new System.Drawing.Point(19, 70);
            this.checkPrintHorzLines.Name = "checkPrintHorzLines";
            this.checkPrintHorzLines.Size = new System.Drawing.Size(84, 16);
            this.checkPrintHorzLines.TabIndex = 2;
            this.checkPrintHorzLines.Text = "打印水平线";
            this.checkPrintHorzLines.UseVisualStyleBackColor = true;
            // 
            // checkMergeRowFieldValues
            // 
            this.checkMergeRowFieldValues.AutoSize = true;
            this.checkMergeRowFieldValues.Location = new System.Drawing.Point(19, 45);
            this.checkMergeRowFieldValues.Name = "checkMergeRowFieldValues";
            this.checkMergeRowFieldValues.Size = new System.Drawing.Size(84, 16);
            this.checkMergeRowFieldValues.TabIndex = 1;
            this.checkMergeRowFieldValues.Text = "合并相同行";
            this.checkMergeRowFieldValues.UseVisualStyleBackColor = true;
            // 
            // checkMergeColumnFieldValues
            // 
            this.checkMergeColumnFieldValues.AutoSize = true;
            this.checkMergeColumnFieldValues.Location = new System.Drawing.Point(19, 21);
            this.checkMergeColumnFieldValues.Name = "checkMergeColumnFieldValues";
            this.checkMergeColumnFieldValues.Size = new System.Drawing.Size(84, 16);
            this.checkMergeColumnFieldValues.TabIndex = 0;
            this.checkMergeColumnFieldValues.Text = "合并相同列";
            this.checkMergeColumnFieldValues.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            this.label2.Location = new System.Drawing.Point(19, 242);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(149, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "导出之后请重新选择格式。";
            this.label2.Visible = false;
            // 
            // ExportForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.buttonClose;
            this.ClientSize = new System.Drawing.Size(417, 316);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.myGroupBox2);
            this.Controls.Add(this.buttonClose);
            this.Controls.Add(this.buttonOK);
            this.Controls.Add(this.myGroupBox1);
            this.Name = "ExportForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "导出";
            this.Load += new EventHandler(this.ExportForm_Load);
            this.myGroupBox1.ResumeLayout(false);
            this.myGroupBox1.PerformLayout();
            this.myGroupBox2.ResumeLayout(false);
            this.myGroupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
    //用作文件导出完成方法传出文件名
    public class ExportFinishEventArgs : EventArgs
    {
        /// <summary>
        /// Left at DialogResult.None by the parameterless constructor until the setter is used.
        /// </summary>
        private DialogResult _returnDialog;
        /// <summary>
        /// Null when the parameterless constructor is used, until FileName is assigned.
        /// </summary>
        private string _filename;
        public ExportFinishEventArgs()
        {
        }
        /// <summary>
        /// dialog is the outcome passed to subscribers, and filename is the path of the exported
        /// file.
        /// </summary>
        public ExportFinishEventArgs(DialogResult dialog, string filename)
        {
            // Stored as passed, with no check; the Excel path in ExportForm always passes
            // DialogResult.OK.
            this._returnDialog = dialog;
            this._filename = filename;
        }

        public DialogResult ReturnDialog
        {
            get { return _returnDialog; }
            set { this._returnDialog = value; }
        }

        /// <summary>
        /// Both properties have public setters, so a handler can overwrite the values on the shared
        /// args instance that every later subscriber in the invocation list will see.
        /// </summary>
        public string FileName
        {
            get { return _filename; }
            set { this._filename = value; }
        }
    }
}
