/*
 * A DataGridView that builds its own right-click menu and, by default, binds to its own
 * MyBindingSource. The menu covers selection mode, Tab handling, copy, find, sort, filter, and
 * text or Excel export and import. Just before the menu opens, its Opening handler syncs the check
 * marks with the grid's current state and decides which import items are visible. Find, sort and
 * filter need OwnerForm to be set, since the dialogs they open are owned by that form. Import runs
 * DataGridViewImportForm on the chosen file and hands the resulting DataSet to whoever subscribed
 * to ImportTextEvent or ImportExcelEvent. Columns are added explicitly through the Add* helpers
 * and keyed by DataPropertyName, which MyGetColIndex searches.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Data;

namespace sys.UtilityLibrary
{
    public class MyDataGridView : DataGridView
    {
        #region 简易组件

        #region 设计和代码
        /// <summary>
        /// Menu items and dialogs below are created in InitializeComponent, which the constructor
        /// calls only when DesignMode is false.
        /// </summary>
        private MyContextMenuStrip myContextMenuStrip1;
        private ToolStripMenuItem menu1SelMode;
        private ToolStripMenuItem menu2Cell;
        private ToolStripMenuItem menu2FullRow;
        private ToolStripMenuItem menu1TabKey;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem menu1Find;
        private ToolStripMenuItem menu1Sort;
        private ToolStripMenuItem menu1Filter;
        private ToolStripMenuItem menu2RowHeader;
        private ToolStripMenuItem menu2FullCol;
        private ToolStripMenuItem menu2ColHeader;
        private ToolStripMenuItem menu1Copy;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem menu1Export;
        private ToolStripMenuItem menu1ExportText;
        private ToolStripMenuItem menu1ExportExcel;
        private ToolStripMenuItem menu1Import;
        private ToolStripMenuItem menu1ImportText;
        private ToolStripMenuItem menu1ImportExcel;

        /// <summary>
        /// One dialog instance of each kind is shared by the export or import handlers, so each
        /// handler sets Filter and DefaultExt again before showing it.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Stored in ImportEventArgs.Type so a handler can tell which menu item produced the data.
        /// </summary>
        public enum ImportType
        { 
            Text=1,
            Excel=2
        }

        /// <summary>
        /// Carries the DataSet read by the import form, plus the source file path and its kind;
        /// Type is Text and FileFullName is empty unless set.
        /// </summary>
        public class ImportEventArgs : EventArgs
        {
            public DataSet data;
            public ImportType Type = ImportType.Text;
            public string FileFullName = String.Empty;

            public ImportEventArgs()
            { }
            public ImportEventArgs(string filename)
            {
                this.FileFullName = filename;
            }
        }
        #endregion

        #region 构造设计
        public MyDataGridView()
        {
            // With auto-generation off, only columns added in code appear, and each binds through
            // its DataPropertyName.
            this.AutoGenerateColumns = false;
            this.AllowUserToAddRows = false; 
            this.AllowUserToOrderColumns = true;
            if (!this.DesignMode)
            {
                // MyDataSource must exist before the check below, because binding assigns it to
                // DataSource.
                MyDataSource = new MyBindingSource();

                // No setter has run yet, so this reads the field's initial value of true and
                // binds.
                if (MyIsBindSourceUsed)
                {
                    this.DataSource = MyDataSource;
                }
                InitializeComponent();
                // Assigned only after InitializeComponent, because that is where the strip is
                // created.
                this.ContextMenuStrip = myContextMenuStrip1;
            }
            // The Opening handler reads this mode to decide which selection-mode item shows a
            // check.
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.BackgroundColor = System.Drawing.SystemColors.Window;
        }

        /// <summary>
        /// Builds the menu tree and wires every click handler. The full-column and column-header
        /// modes are created but hidden. BeginInit/EndInit bracket the setup so the grid's
        /// initialization happens in one batch.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            myContextMenuStrip1 = new MyContextMenuStrip();
            menu1SelMode = new ToolStripMenuItem();
            menu2FullRow = new ToolStripMenuItem();
            menu2RowHeader = new ToolStripMenuItem();
            menu2Cell = new ToolStripMenuItem();
            menu2FullCol = new ToolStripMenuItem();
            menu2ColHeader = new ToolStripMenuItem();
            menu1TabKey = new ToolStripMenuItem();
            menu1Copy = new ToolStripMenuItem();
            toolStripSeparator1 = new ToolStripSeparator();
            menu1Find = new ToolStripMenuItem();
            menu1Sort = new ToolStripMenuItem();
            menu1Filter = new ToolStripMenuItem();
            toolStripSeparator2 = new ToolStripSeparator();
            menu1Export = new ToolStripMenuItem();
            menu1ExportText = new ToolStripMenuItem();
            menu1ExportExcel = new ToolStripMenuItem();
            menu1Import = new ToolStripMenuItem();
            menu1ImportText = new ToolStripMenuItem();
            menu1ImportExcel = new ToolStripMenuItem();
            this.myContextMenuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // myContextMenuStrip1
            // 
            this.myContextMenuStrip1.Items.AddRange(new ToolStripItem[] { menu1SelMode, menu1TabKey, menu1Copy, toolStripSeparator1, menu1Find, menu1Sort, menu1Filter, toolStripSeparator2, menu1Export, menu1Import });
            this.myContextMenuStrip1.Name = "myContextMenuStrip1";
            this.myContextMenuStrip1.Size = new System.Drawing.Size(154, 192);
            this.myContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(myContextMenuStrip1_Opening);
            //
            // menu1SelMode
            //
            this.menu1SelMode.DropDownItems.AddRange(new ToolStripItem[] { menu2FullRow, menu2RowHeader, menu2Cell, menu2FullCol, menu2ColHeader });
            this.menu1SelMode.Name = "menu1SelMode";
            this.menu1SelMode.Size = new System.Drawing.Size(153, 22);
            this.menu1SelMode.Text = "选择模式";
            //
            // menu2FullRow
            //
            this.menu2FullRow.Name = "menu2FullRow";
            this.menu2FullRow.Size = new System.Drawing.Size(106, 22);
            this.menu2FullRow.Text = "整行";
            this.menu2FullRow.Click += new System.EventHandler(menu2FullRow_Click);
            //
            // menu2RowHeader
            //
            this.menu2RowHeader.Name = "menu2RowHeader";
            this.menu2RowHeader.Size = new System.Drawing.Size(106, 22);
            this.menu2RowHeader.Text = "行标题";
            this.menu2RowHeader.Click += new System.EventHandler(menu2RowHeader_Click);
            //
            // menu2Cell
            //
            this.menu2Cell.Name = "menu2Cell";
            this.menu2Cell.Size = new System.Drawing.Size(106, 22);
            this.menu2Cell.Text = "单元格";
            this.menu2Cell.Click += new System.EventHandler(menu2Cell_Click);
            //
            // menu2FullCol
            //
            this.menu2FullCol.Name = "menu2FullCol";
            this.menu2FullCol.Size = new System.Drawing.Size(106, 22);
            this.menu2FullCol.Text = "整列";
            this.menu2FullCol.Visible = false;
            this.menu2FullCol.Click += new System.EventHandler(menu2FullCol_Click);
            //
            // menu2ColHeader
            //
            this.menu2ColHeader.Name = "menu2ColHeader";
            this.menu2ColHeader.Size = new System.Drawing.Size(106, 22);
            this.menu2ColHeader.Text = "列标题";
            this.menu2ColHeader.Visible = false;
             this.menu2ColHeader.Click += new System.EventHandler(menu2ColHeader_Click);
            //
            // menu1TabKey
            //
            this.menu1TabKey.Name = "menu1TabKey";
            this.menu1TabKey.Size = new System.Drawing.Size(153, 22);
            this.menu1TabKey.Text = "允许Tab键";
            this.menu1TabKey.Click += new System.EventHandler(menu1TabKey_Click);
            //
            // menu1Copy
            //
            this.menu1Copy.Name = "menu1Copy";
            this.menu1Copy.ShortcutKeys = ((Keys)((Keys.Control | Keys.C)));
            this.menu1Copy.Size = new System.Drawing.Size(153, 22);
            this.menu1Copy.Text = "复制(&C)";
            this.menu1Copy.Click += new System.EventHandler(menu1Copy_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(150, 6);
            //
            // menu1Find
            //
            this.menu1Find.Name = "menu1Find";
            this.menu1Find.Size = new System.Drawing.Size(153, 22);
            this.menu1Find.Text = "查找";
            this.menu1Find.Click += new System.EventHandler(menu1Find_Click);
            //
            // menu1Sort
            //
            this.menu1Sort.Name = "menu1Sort";
            this.menu1Sort.Size = new System.Drawing.Size(153, 22);
            this.menu1Sort.Text = "排序";
            this.menu1Sort.Click += new System.EventHandler(menu1Sort_Click);
            //
            // menu1Filter
            //
            this.menu1Filter.Name = "menu1Filter";
            this.menu1Filter.Size = new System.Drawing.Size(153, 22);
            this.menu1Filter.Text = "过滤";
            this.menu1Filter.Click += new System.EventHandler(menu1Filter_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            //
            // menu1Export
            //
            this.menu1Export.DropDownItems.AddRange(new ToolStripItem[] { menu1ExportText, menu1ExportExcel });
            this.menu1Export.Name = "menu1Export";
            this.menu1Export.Size = new System.Drawing.Size(153, 22);
            this.menu1Export.Text = "导出";
            //
            // menu1ExportText
            //
            this.menu1ExportText.Name = "menu1ExportText";
            this.menu1ExportText.Size = new System.Drawing.Size(124, 22);
            this.menu1ExportText.Text = "文本文件";
            this.menu1ExportText.Click += new System.EventHandler(menu1ExportText_Click);
            //
            // menu1ExportExcel
            //
            this.menu1ExportExcel.Name = "menu1ExportExcel";
            this.menu1ExportExcel.Size = new System.Drawing.Size(124, 22);
            this.menu1ExportExcel.Text = "Excel文件";
            this.menu1ExportExcel.Click += new System.EventHandler(menu1ExportExcel_Click);
            //
            // menu1Import
            //
            this.menu1Import.DropDownItems.AddRange(new ToolStripItem[] { menu1ImportText, menu1ImportExcel });
            this.menu1Import.Name = "menu1Import";
            this.menu1Import.Size = new System.Drawing.Size(153, 22);
            this.menu1Import.Text = "导入";
            //
            // menu1ImportText
            //
            this.menu1ImportText.Name = "menu1ImportText";
            this.menu1ImportText.Size = new System.Drawing.Size(124, 22);
            this.menu1ImportText.Text = "文本文件";
            this.menu1ImportText.Click += new System.EventHandler(menu1ImportText_Click);
            //
            // menu1ImportExcel
            //
            this.menu1ImportExcel.Name = "menu1ImportExcel";
            this.menu1ImportExcel.Size = new System.Drawing.Size(124, 22);
            this.menu1ImportExcel.Text = "Excel文件";
            this.menu1ImportExcel.Click += new System.EventHandler(menu1ImportExcel_Click);

            this.RowTemplate.Height = 23;
            this.myContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }


        /// <summary>
        /// Each of these three handlers goes through the public My* method, which refuses and shows
        /// a message while OwnerForm is null.
        /// </summary>
        private void menu1Find_Click(object sender, EventArgs e)
        {
            this.MyShowFindForm();
        }
        private void menu1Filter_Click(object sender, EventArgs e)
        {
            this.MyShowFilterForm();
        }
        private void menu1Sort_Click(object sender, EventArgs e)
        {
            this.MyShowSortForm();
        }
        /// <summary>
        /// Runs each time the menu is about to show, so its checks and visibility always reflect
        /// the current grid state rather than the last click.
        /// </summary>
        private void myContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // All five are cleared first so that exactly one ends up checked. The chain below
            // covers all five DataGridViewSelectionMode values.
            menu2Cell.Checked = false;
            menu2FullRow.Checked = false;
            menu2RowHeader.Checked = false;
            menu2FullCol.Checked = false;
            menu2ColHeader.Checked = false;

            if (this.SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                menu2Cell.Checked = true;
            }
            else if (this.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                menu2FullRow.Checked = true;
            }
            else if (this.SelectionMode == DataGridViewSelectionMode.RowHeaderSelect)
            {
                menu2RowHeader.Checked = true;
            }
            else if (this.SelectionMode == DataGridViewSelectionMode.FullColumnSelect)
            {
                menu2FullCol.Checked = true;
            }
            else if (this.SelectionMode == DataGridViewSelectionMode.ColumnHeaderSelect)
            {
                menu2ColHeader.Checked = true;
            }

            // Checked means StandardTab is off, in which case Tab moves between cells instead of
            // leaving the grid.
            menu1TabKey.Checked = !this.StandardTab;

            // Visibility is reset to true each time so that IsImportAllwaysShow shows every item,
            // even after an earlier opening hid some.
            menu1ImportText.Visible = true;
            menu1ImportExcel.Visible = true;
            menu1Import.Visible = true;
            if (!this.IsImportAllwaysShow)
            {
                // Example: only ImportExcelEvent subscribed gives text = false, excel = true,
                // import = true, so the parent and its Excel item show and the text item is
                // hidden.
                bool text, excel, import;
                text = (null != ImportTextEvent);
                excel = (null != ImportExcelEvent);
                import = text || excel;
                menu1ImportText.Visible = text;
                menu1ImportExcel.Visible = excel;
                menu1Import.Visible = import;
            }


        }
        private void menu2Cell_Click(object sender, EventArgs e)
        {
            this.SelectionMode = DataGridViewSelectionMode.CellSelect;
        }
        private void menu2ColHeader_Click(object sender, EventArgs e)
        {
            this.SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
        }
        private void menu2FullCol_Click(object sender, EventArgs e)
        {
            this.SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
        }
        private void menu2FullRow_Click(object sender, EventArgs e)
        {
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }
        private void menu2RowHeader_Click(object sender, EventArgs e)
        {
            this.SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }
        private void menu1TabKey_Click(object sender, EventArgs e)
        {
            // Toggling here flips the check mark shown the next time the menu opens.
            this.StandardTab = !this.StandardTab;
        }
        private void menu1Copy_Click(object sender, EventArgs e)
        {
            // GetClipboardContent returns null when nothing is selected or copying is disabled, in
            // which case the clipboard is left untouched.
            DataObject content = this.GetClipboardContent();
            if (null != content)
            {
                // Passing true keeps the data on the clipboard after the application exits.
                Clipboard.SetDataObject(content, true);
            }
        }

        private void menu1ExportText_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.OverwritePrompt = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Passing false for append overwrites any existing file. Encoding.Default writes
                // in the system's ANSI code page rather than UTF-8.
                using (System.IO.StreamWriter wTxtFile = new System.IO.StreamWriter(saveFileDialog1.FileName, false, System.Text.Encoding.Default))
                {
                    // Each grid row becomes one line, and every cell value (empty for null) is
                    // followed by a tab, so a line ends with a trailing tab. Hidden columns are written too,
                    // because the loop runs over all columns.
                    for (int iRow = 0; iRow < this.Rows.Count; iRow++)
                    {
                        // Example: a row holding "A", null, 3 produces the line "A\t\t3\t".
                        string strLineTemp = string.Empty;

                        for (int iCol = 0; iCol < this.Columns.Count; iCol++)
                        {
                            // The indexer takes the column first, then the row.
                            if (null == this[iCol, iRow].Value)
                            {
                                strLineTemp += "\t";
                                continue;
                            }
                            strLineTemp += this[iCol, iRow].Value.ToString() + "\t";
                        }
                        wTxtFile.WriteLine(strLineTemp);
                    }
                }
                // Asked only after the using block has closed the file. Answering Yes opens it
                // with the program associated with its extension.
                if (MsgBoxHelper.ShowInformation("导出完成.是否马上打开？\n按“是”马上打开。", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
            }
        }

        private void menu1ExportExcel_Click(object sender, EventArgs e)
        {
            this.saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            this.saveFileDialog1.DefaultExt = "xls";
            this.saveFileDialog1.OverwritePrompt = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The whole export, including which cells are written, is handled by the external
                // library's Export.
                sys.ExcelLibrary.DataGridViewExcel.Export(this, saveFileDialog1.FileName, false);
                if (MsgBoxHelper.ShowInformation("导出完成.是否马上打开？\n按“是”马上打开。", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
            }
        }
        private void menu1ImportText_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            this.openFileDialog1.DefaultExt = "txt";
            this.openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The import form receives both the file and this grid. It also learns whether the
                // grid is bound, so it can handle the data accordingly.
                DataGridViewImportForm ImportForm = new DataGridViewImportForm(openFileDialog1.FileName, this);
                ImportForm.IsDataBinded = this.MyIsBindSourceUsed;
                // The event is raised only when the import form returns OK; cancelling leaves
                // subscribers uninformed.
                if (ImportForm.ShowDialog() == DialogResult.OK)
                {
                    ImportEventArgs EventArg = new ImportEventArgs();
                    EventArg.FileFullName = openFileDialog1.FileName;
                    EventArg.Type = ImportType.Text;
                    EventArg.data = ImportForm.data;
                    // When IsImportAllwaysShow is true, this item can be clicked with no
                    // subscriber, and the imported DataSet is then simply dropped.
                    if (ImportTextEvent != null)
                    {
                        ImportTextEvent(this, EventArg);
                    }
                }
            }
        }
        private void menu1ImportExcel_Click(object sender, EventArgs e)
        {
            this.openFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            this.openFileDialog1.DefaultExt = "xls";
            this.openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                DataGridViewImportForm ImportForm = new DataGridViewImportForm(openFileDialog1.FileName, this);
                ImportForm.IsDataBinded = this.MyIsBindSourceUsed;
                if (ImportForm.ShowDialog() == DialogResult.OK)
                {
                    ImportEventArgs EventArg = new ImportEventArgs();
                    EventArg.FileFullName = openFileDialog1.FileName;
                    // Same flow as the text import, except the Excel filter is used and the event
                    // args are tagged Excel.
                    EventArg.Type = ImportType.Excel;
                    EventArg.data = ImportForm.data;
                    if (ImportExcelEvent != null)
                    {
                        ImportExcelEvent(this, EventArg);
                    }
                }
            }
        }


        #endregion

        #region DataMember
        #region IsBindSourceUsed 是否使用 BindingSource
        /// <summary>
        /// Binding state is applied immediately by the setter, not stored for later.
        /// </summary>
        private bool _isBindSourceUsed = true;
        [Category("自定义")]
        [Description(" 是否使用 DataSource属性"), DefaultValue(true)]
        public bool MyIsBindSourceUsed
        {
            get { return _isBindSourceUsed; }
            set
            {
                // Example: setting false clears DataSource; setting true again rebinds to whatever
                // MyDataSource holds at that moment.
                _isBindSourceUsed = value;
                if (_isBindSourceUsed)
                {
                    this.DataSource = MyDataSource;
                }
                else
                {
                    this.DataSource = null;
                }
            }
        }
        #endregion
        #region BindSource
        /// <summary>
        /// The setter only stores the new source. DataSource keeps pointing at the old one until
        /// MyIsBindSourceUsed is assigned again.
        /// </summary>
        private MyBindingSource _bindSource = null;
        [Category("自定义")]
        [Description("对于使用BindSource的DataGridView 使用 获取或设置 MyBindingSource。"), DefaultValue(true)]
        public MyBindingSource MyDataSource
        {
            get { return _bindSource; }
            set { _bindSource = value; }
        }
        #endregion
        #region IsShowHeaderLine
        /// <summary>
        /// Read on every row paint. Changing it takes effect at the next repaint, since the setter
        /// does not invalidate the grid.
        /// </summary>
        private bool _isShowHeaderLine = true;
        [Category("自定义")]
        [Description("行头是否显示行数"), DefaultValue(true)]
        public bool MyIsShowHeaderLine
        {
            get { return _isShowHeaderLine; }
            set { _isShowHeaderLine = value; }
        }
        #endregion

        #region OwnerForm
        /// <summary>
        /// Becomes the Owner of the find, sort and filter windows. While it is null, those actions
        /// are refused with a message.
        /// </summary>
        private Form _ownerForm = null;
        /// <summary>
        /// 用于 过滤、查找等需要指定Owner属性的窗口，
        /// 因Grid一般是UserControl，可能没指定or没法指定
        /// </summary>
        [Category("自定义")]
        [Description("用于 过滤、查找等需要指定Owner属性的窗口"), DefaultValue((Form)null)]
        public Form OwnerForm
        {
            get { return _ownerForm; }
            set { _ownerForm = value; }
        }
        #endregion

        #region IsImportAllwaysShow 当订阅Import事件时，总是显示导入按钮，否则不订阅时隐藏该菜单
        /// <summary>
        /// Read only by the menu's Opening handler. When false, each import item is shown only if
        /// its event has a subscriber.
        /// </summary>
        private bool _IsImportAllwaysShow = false;
        [Category("自定义")]
        [Description("当订阅Import事件时，总是显示导入按钮，否则不订阅时隐藏该菜单"), DefaultValue(false)]
        public bool IsImportAllwaysShow
        {
            get { return _IsImportAllwaysShow; }
            set { _IsImportAllwaysShow = value; }
        }
        #endregion
        #endregion

        #region EventMember
        #region Event
        /// <summary>
        /// Raised after a successful text import, with the DataSet from the import form.
        /// </summary>
        [Category("自定义")]
        [Description("订阅文本导入发生时，发生该消息")]
        public event EventHandler<ImportEventArgs> ImportTextEvent;

        [Category("自定义")]
        [Description("订阅Excel导入发生时，发生该消息")]
        public event EventHandler<ImportEventArgs> ImportExcelEvent;
        #endregion
        /// <summary>
        /// Base painting runs first, so the number is drawn on top of the default row header.
        /// </summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            base.OnRowPostPaint(e);
            if (MyIsShowHeaderLine)
            {
                // Draw the row number in the row header
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X,
                    e.RowBounds.Location.Y,
                    this.RowHeadersWidth - 4,
                    e.RowBounds.Height);
                // RowIndex is zero-based, so the first row shows "1".
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                    RowHeadersDefaultCellStyle.Font, rectangle,
                    RowHeadersDefaultCellStyle.ForeColor,
                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        }

        /// <summary>
        /// 根据列 DataPropertyName 获取对应的列索引
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public int MyGetColIndex(string colName)
        {
            // Returns the Index of the first column whose DataPropertyName equals colName exactly
            // (case-sensitive), or -1 if none does or the grid has no columns.
            int index = -1;
            for (int i = 0; i < this.Columns.Count; i++)
            {
                DataGridViewColumn Col = this.Columns[i];
                if (Col.DataPropertyName == colName)
                {
                    index = Col.Index;
                    break;
                }
            }
            return index;
        }

        /// <summary>
        /// 显示查找窗体
        /// </summary>
        public void MyShowFindForm()
        {
            // The check sits in the public method; the static ShowFindForm below accepts any
            // owner, including null.
            if (null == this.OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
                return;
            }
            MyDataGridView.ShowFindForm(this, this.OwnerForm);
        }

        /// <summary>
        /// 显示排序窗体
        /// </summary>
        public void MyShowSortForm()
        {
            if (null == this.OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
                return;
            }
            MyDataGridView.ShowSortForm(this, this.OwnerForm);
        }

        /// <summary>
        /// 显示过滤窗体
        /// </summary>
        public void MyShowFilterForm()
        {
            if (null == this.OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
                return;
            }
            MyDataGridView.ShowFilterForm(this, this.OwnerForm);
        }

        /// <summary>
        /// 显示查找窗体，通用静态方法
        /// </summary>
        /// <param name="inputGrid">MyDataGridView</param>
        /// <param name="owner">Owner窗体</param>
        public static void ShowFindForm(MyDataGridView inputGrid, Form owner)
        {
            // A new modeless window is created on every call. Show returns at once, so several
            // find windows can be open together.
            MyDataGridFindForm gridFind = new MyDataGridFindForm(inputGrid);
            gridFind.Owner = owner;
            gridFind.Show();
        }

        /// <summary>
        /// 显示排序窗体，通用静态方法
        /// </summary>
        /// <param name="inputGrid">MyDataGridView</param>
        /// <param name="owner">Owner窗体</param>
        public static void ShowSortForm(MyDataGridView inputGrid, Form owner)
        {
            // Same pattern as ShowFindForm: a new modeless window owned by the given form.
            MyDataGridSortForm gridSort = new MyDataGridSortForm(inputGrid);
            gridSort.Owner = owner;
            gridSort.Show();
        }

        /// <summary>
        /// 显示过滤窗体，通用静态方法
        /// </summary>
        /// <param name="inputGrid">MyDataGridView</param>
        /// <param name="owner">Owner窗体</param>
        public static void ShowFilterForm(MyDataGridView inputGrid, Form owner)
        {
            // Same pattern again, for filtering.
            MyDataGridFilterForm gridFilter = new MyDataGridFilterForm(inputGrid);
            gridFilter.Owner = owner;
            gridFilter.Show();
        }

        /// <summary>
        /// 输入列文本框列
        /// </summary>
        public DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width, bool readOnly)
        {
            // The column is added to this grid and also returned, so the caller can adjust it
            // further, for example its format or sort mode.
            DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.HeaderText = headText;
            textBoxColumn.Width = width;
            textBoxColumn.DataPropertyName = dataName;
            textBoxColumn.ReadOnly = readOnly;
            // 添加列
            this.Columns.Add(textBoxColumn);
            return textBoxColumn;
        }

        /// <summary>
        /// 输入列文本框列,只读
        /// </summary>
        public DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width)
        {
            // This shorter overload always makes the column read-only.
            return AddTextBoxColumn(dataName, headText, width, true);
        }

        /// <summary>
        /// 隐藏的文本框列
        /// </summary>
        public DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName)
        {
            // Gives an empty header and a width of 100. Only the bound field matters, since the
            // column is hidden.
            return AddTextBoxHideColumn(dataName, "", 100);
        }

        /// <summary>
        /// 隐藏的文本框列
        /// </summary>
        public DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName, string headText, int width)
        {
            // Hidden columns still take part in the text export, which loops over all columns
            // regardless of visibility.
            DataGridViewTextBoxColumn textBoxColumn = new DataGridViewTextBoxColumn();
            textBoxColumn.HeaderText = headText;
            textBoxColumn.Width = width;
            textBoxColumn.DataPropertyName = dataName;
            textBoxColumn.Visible = false;
            textBoxColumn.ReadOnly = true;
            // 添加列
            this.Columns.Add(textBoxColumn);
            return textBoxColumn;
        }

        /// <summary>
        /// 输入列复选框列
        /// </summary>
        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string dataName, string headText, int width, bool readOnly)
        {
            DataGridViewCheckBoxColumn checkBoxColumn = new DataGridViewCheckBoxColumn();
            checkBoxColumn.HeaderText = headText;
            checkBoxColumn.Width = width;
            checkBoxColumn.DataPropertyName = dataName;
            checkBoxColumn.ReadOnly = readOnly;
            // ThreeState false limits the checkbox to checked and unchecked, with no indeterminate
            // state.
            checkBoxColumn.ThreeState = false;
            // 添加列
            this.Columns.Add(checkBoxColumn);
            return checkBoxColumn;
        }

        /// <summary>
        /// 输入列复选框列
        /// </summary>
        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string dataName, string headText, int width)
        {
            return AddCheckBoxColumn(dataName, headText, width, true);
        }

        /// <summary>
        /// 隐藏的复选框列
        /// </summary>
        public DataGridViewCheckBoxColumn AddCheckBoxHideColumn(string dataName)
        {
            // Builds on the read-only overload, so the column is added visible and read-only, then
            // hidden.
            DataGridViewCheckBoxColumn checkBoxColumn = AddCheckBoxColumn(dataName, "", 100);
            checkBoxColumn.Visible = false;
            return checkBoxColumn;
        }
        #endregion
        #endregion
    }
}
