/*
 * Extends the WinForms DataGridView with a right-click menu for selection mode, Tab handling,
 * copying, auto column width, find, sort and filter forms, and text or Excel export and import,
 * plus helpers that add bound columns. By default the grid is bound to its own MyBindingSource,
 * and handlers on that source rebind the grid when its source, member or field list changes.
 * Import items in the menu are shown only for events that have subscribers unless
 * IsImportAllwaysShow is set, and an Excel import hands the chosen sheet to ImportExcelEvent. An
 * optional virtual mode, enabled through ibVirtual, takes the bound table as virtualTable on the
 * first RowsAdded, then drops the binding and serves and stores cell values there, with getRow
 * mapping grid rows past deleted table rows. Columns registered with AddFieldMerge are painted so
 * that runs of equal adjacent values look like one merged cell.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;
using EldaLor.ExcelLibrary;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 表格组件
    /// </summary>
    /// <remarks>
    /// 编辑标准的DataGridView组件。
    /// </remarks>
    public class MyDataGridView: DataGridView, IGridInterface
    {

        #region 窗体设计器生成的代码

        /// <summary>
        /// 右键菜单
        /// </summary>
        private MyContextMenuStrip myContextMenuStrip1;
        
        /// <summary>
        /// These items are created and wired in InitializeComponent; the Opening handler refreshes
        /// their Checked and Visible states each time the menu opens.
        /// </summary>
        private   ToolStripMenuItem menu1SelMode;
        private   ToolStripMenuItem menu2Cell;
        private   ToolStripMenuItem menu2FullRow;
        private   ToolStripMenuItem menu1TabKey;
        private   ToolStripSeparator toolStripSeparator1;
        private   ToolStripMenuItem menu1Find;
        private   ToolStripMenuItem menu1Sort;
        private   ToolStripMenuItem menu1Filter;
        private   ToolStripMenuItem menu2RowHeader;
        private   ToolStripMenuItem menu2FullCol;
        private   ToolStripMenuItem menu2ColHeader;
        private   ToolStripMenuItem menu1Copy;
        private   ToolStripSeparator toolStripSeparator2;
        private   ToolStripMenuItem menu1Export;
        private   ToolStripMenuItem menu1ExportText;
        private   ToolStripMenuItem menu1ExportExcel;
        private   ToolStripMenuItem menu1Import;
        private   ToolStripMenuItem menu1ImportText;
        private   ToolStripMenuItem menu1ImportExcel;
        /// <summary>
        /// Both dialogs are shared by every export and import call, and each call sets Filter and
        /// DefaultExt again before showing, so one call's file type does not carry over to the
        /// next.
        /// </summary>
        private   SaveFileDialog saveFileDialog1;
        private   OpenFileDialog openFileDialog1;
        private   ToolStripMenuItem menu1AutoWidth;

        #endregion

        #region 自定义方法

        /// <summary>
        /// 是否绑定数据
        /// </summary>
        private bool _isBindSourceUsed = true;

        /// <summary>
        /// 数据源绑定的类
        /// </summary>
        private MyBindingSource _bindSource = null;

        /// <summary>
        /// 是否显示表格行头的数字
        /// </summary>
        private bool _isShowHeaderLine = true;

        /// <summary>
        /// 拥有者窗体
        /// </summary>
        private Form _ownerForm = null;

        /// <summary>
        /// 数据导入菜单总是要显示出来
        /// </summary>
        private bool _IsImportAllwaysShow=false;

        /// <summary>
        /// Default constructor; the bool overload runs this first and only then sets ibVirtual.
        /// </summary>
        public MyDataGridView()
        {
            // With AutoGenerateColumns off, only columns added explicitly, for example through the
            // Add*Column helpers, appear, each tied to data by its DataPropertyName. With
            // AllowUserToAddRows off there is no trailing new-row placeholder, so loops over
            // Rows.Count, such as the text export, see data rows only.
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToOrderColumns = true;

            // The binding source, its rebinding handlers and the context menu are set up only
            // outside design mode; the display settings and the merge painting handler below apply
            // in both cases.
            if (!this.DesignMode)
            {
                //绑定数据
                MyDataSource = new MyBindingSource();
                // Mono's DataGridView keeps the field map it took when it was bound, so a new
                // DataSource or DataMember on the binding source, or a column added to its table,
                // is taken up by binding again.
                MyDataSource.DataSourceChanged += new EventHandler(MyDataSource_BindingChanged);
                MyDataSource.DataMemberChanged += new EventHandler(MyDataSource_BindingChanged);
                MyDataSource.ListChanged += new ListChangedEventHandler(MyDataSource_ListChanged);
                // The field still holds its default of true here, so a grid made by this
                // constructor starts bound to its own source.
                if (MyIsBindSourceUsed)
                {
                    this.DataSource = MyDataSource;   
                }

                //初始化菜单
                //在构造中初始化无法编辑生成的设计器，目前还没有找到解决的方法
                //如果在重写的类中设定窗体编辑时可以的，临时的方法就是在之前执行初始化
                InitializeComponent();
                // Assigned after InitializeComponent, because the menu strip field is null until
                // that call.
                this.ContextMenuStrip = myContextMenuStrip1;
            }
            

            //设置用户自定义属性
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            // These are defaults that callers can override after construction. A RowHeadersWidth
            // of 30 leaves 26 pixels for the row number drawn in OnRowPostPaint.
            this.BackgroundColor = SystemColors.Window;
            this.RowHeadersWidth = 30;
            this.AlternatingRowsDefaultCellStyle.BackColor = Color.Honeydew;

            // Subscribed for every instance; the handler does nothing for columns not registered
            // through AddFieldMerge.
            this.CellPainting += new DataGridViewCellPaintingEventHandler(MyDataGridView_CellPainting);
        }

        /// <summary>
        /// Rebinds by clearing DataSource and assigning the same source again, which makes the grid
        /// read the source's fields anew. It acts only while binding is enabled and the grid is
        /// still bound to this very source, so once virtual mode has dropped the binding it does
        /// nothing.
        /// </summary>
        private void MyDataSource_BindingChanged(object sender, EventArgs e)
        {
            if (MyIsBindSourceUsed && this.DataSource == MyDataSource)
            {
                this.DataSource = null;
                this.DataSource = MyDataSource;
            }
        }

        /// <summary>
        /// Item additions, edits and deletions are left to normal binding; only a newly added
        /// property descriptor triggers a full rebind.
        /// </summary>
        private void MyDataSource_ListChanged(object sender, ListChangedEventArgs e)
        {
            if (e.ListChangedType == ListChangedType.PropertyDescriptorAdded)
                MyDataSource_BindingChanged(sender, e);
        }

        /// <summary>
        /// 是否使用数据源
        /// </summary>
        public bool MyIsBindSourceUsed
        {
            get
            {
                return _isBindSourceUsed;
            }
            // The setter takes effect at once: true binds the grid to MyDataSource, and false sets
            // DataSource to null, which removes the bound rows. VirtualMode_RowsAdded uses the
            // false branch to detach the grid.
            set
            {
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

        /// <summary>
        /// 数据源绑定的类
        /// </summary>
        public MyBindingSource MyDataSource
        {
            get
            {
                return _bindSource;
            }
            // Stores the reference only: the grid's DataSource is not changed, and the handlers
            // hooked in the constructor stay on the earlier source. Assigning MyIsBindSourceUsed =
            // true afterwards binds the grid to the new source.
            set
            {
                _bindSource = value;
            }
        }

        /// <summary>
        /// 是否显示表格行头的数字
        /// </summary>
        public bool MyIsShowHeaderLine
        {
            get
            {
                return _isShowHeaderLine;
            }
            // No repaint is requested here, so a change shows when rows are next painted.
            set
            {
                _isShowHeaderLine = value;
            }
        }

        /// <summary>
        /// 拥有者窗体
        /// </summary>
        public Form OwnerForm
        {
            get
            {
                return _ownerForm;
            }
            // Find, sort and filter refuse to open while this is null, and the Excel import passes
            // it as the owner of its import dialog.
            set
            {
                _ownerForm = value;
            }
        }

        /// <summary>
        /// 数据导入菜单总是要显示出来
        /// </summary>
        public bool IsImportAllwaysShow
        {
            get
            {
                return _IsImportAllwaysShow;
            }
            // When true, the Opening handler leaves both import items visible even if neither
            // import event has a subscriber.
            set
            {
                _IsImportAllwaysShow=value;
            }
        }      

        #endregion

        #region 重写事件函数
        /// <summary>
        /// 行的后置绘制事件
        /// </summary>
        /// <param name="e"></param>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // The base painting runs first, so the number is drawn on top of the finished row
            // header.
            base.OnRowPostPaint(e);

            if (this.MyIsShowHeaderLine)
            {
                // The text box starts at the row's left edge and is 4 pixels narrower than the
                // header, leaving a margin for the right-aligned number. With the constructor's
                // width of 30, row index 0 shows "1" right-aligned in 26 pixels.
                Rectangle rectangle = new Rectangle(e.RowBounds.Location.X, e.RowBounds.Location.Y, this.RowHeadersWidth - 4, e.RowBounds.Height);
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(), this.RowHeadersDefaultCellStyle.Font, rectangle, this.RowHeadersDefaultCellStyle.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Right);
            }
        }
        #endregion

        #region 自定义方法
        /// <summary>
        /// 获取某属性对应列的索引
        /// </summary>
        /// <param name="colName"></param>
        /// <returns></returns>
        public int MyGetColIndex(string colName)
        {
            int iRet = -1;

            // Linear scan using an exact, case-sensitive match on DataPropertyName. The first
            // matching column wins, -1 means no match, and header text is not considered.
            for (int i = 0; i < Columns.Count; i++)
            {
                DataGridViewColumn col = Columns[i];
                if (col.DataPropertyName == colName)
                {
                    iRet = col.Index;
                    break;
                }
            }

            return iRet;
        }

        /// <summary>
        /// 显示查找
        /// </summary>
        public void MyShowFindForm()
        {
            // All three Show methods share this guard: with no owner set they show a notice and
            // return without opening a form.
            if (null == OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
                return;
            }
            MyDataGridView.ShowFindForm(this, OwnerForm);
        }

        /// <summary>
        /// 显示排序
        /// </summary>
        public void MyShowSortForm()
        {
            if (null == OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
                return;
            }
            MyDataGridView.ShowSortForm(this, OwnerForm);
        }

        /// <summary>
        /// 显示过滤
        /// </summary>
        public void MyShowFilterForm()
        {
            if (null == OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
                return;
            }
            MyDataGridView.ShowFilterForm(this, OwnerForm);
        }

        /// <summary>
        /// 显示查找窗体
        /// </summary>
        /// <param name="inputGrid"></param>
        /// <param name="owner"></param>
        public static void ShowFindForm(MyDataGridView inputGrid, Form owner)
        {
            // The form is shown modeless with the given owner, so it stays above that form, and
            // each call creates a new window.
            MyDataGridFindForm frm = new MyDataGridFindForm(inputGrid);
            frm.Owner = owner;
            frm.Show();
        }

        /// <summary>
        /// 显示排序窗体
        /// </summary>
        /// <param name="inputGrid"></param>
        /// <param name="owner"></param>
        public static void ShowSortForm(MyDataGridView inputGrid, Form owner)
        {
            MyDataGridSortForm frm = new MyDataGridSortForm(inputGrid);
            frm.Owner = owner;
            frm.Show();
        }

        /// <summary>
        /// 显示过滤窗体
        /// </summary>
        /// <param name="inputGrid"></param>
        /// <param name="owner"></param>
        public static void ShowFilterForm(MyDataGridView inputGrid, Form owner)
        {
            MyDataGridFilterForm frm = new MyDataGridFilterForm(inputGrid);
            frm.Owner = owner;
            frm.Show();

        }

        /// <summary>
        /// 增加一列文本列
        /// </summary>
        /// <param name="dataName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width, bool readOnly)
        {
            // Editable columns are marked with blue header text and a light yellow cell
            // background; read-only columns keep the default style.
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = headText;
            col.Width = width;
            col.DataPropertyName = dataName;
            col.ReadOnly = readOnly;
            if (!readOnly)
            {
                col.HeaderCell.Style.ForeColor = Color.Blue;
                col.DefaultCellStyle.BackColor = Color.LightYellow;
            }
            this.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// 增加一列文本框列
        /// </summary>
        /// <param name="dataName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        public DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width)
        {
            // Shorthand that always creates a read-only column.
            return AddTextBoxColumn(dataName, headText, width, true);
        }

        /// <summary>
        /// 增加一隐藏文本列
        /// </summary>
        /// <param name="dataName"></param>
        /// <returns></returns>
        public DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName)
        {
            return AddTextBoxHideColumn(dataName, "", 100);
        }

        /// <summary>
        /// 增加一隐藏文本列
        /// </summary>
        /// <param name="dataName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <returns></returns>
        public DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName, string headText, int width)
        {
            // A hidden column stays in Columns, so it still binds data and MyGetColIndex still
            // finds it. The text export also writes its values, because it loops over every column
            // regardless of visibility.
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = headText;
            col.Width = width;
            col.DataPropertyName = dataName;
            col.Visible = false;
            col.ReadOnly = true;
            this.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// 增加一列复选列
        /// </summary>
        /// <param name="dataName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        /// <param name="readOnly"></param>
        /// <returns></returns>
        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string dataName, string headText, int width, bool readOnly)
        {
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.HeaderText = headText;
            col.Width = width;
            col.DataPropertyName = dataName;
            col.ReadOnly = readOnly;
            // ThreeState false gives a two-state check box, so the cell toggles only between
            // checked and unchecked.
            col.ThreeState = false;
            this.Columns.Add(col);
            return col;
        }

        /// <summary>
        /// 增加一列复选列
        /// </summary>
        /// <param name="dataName"></param>
        /// <param name="headText"></param>
        /// <param name="width"></param>
        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string dataName, string headText, int width)
        {
            return AddCheckBoxColumn(dataName, headText, width, true);
        }

        /// <summary>
        /// 增加一隐藏复选列
        /// </summary>
        /// <param name="dataName"></param>
        public DataGridViewCheckBoxColumn AddCheckBoxHideColumn(string dataName)
        {
            return AddCheckBoxColumn(dataName, "", 100);
        }

        /// <summary>
        /// 添加合计行
        /// </summary>
        /// <param name="cols"></param>
        private void AddTotalRow(params string[] cols)
        {
            DataGridViewRow tempRow = this.RowTemplate;
            tempRow.Frozen = true;
            tempRow.HeaderCell.Value = "合计";

            //算合计
            DataTable TempTable = ((DataSet)MyDataSource.DataSource).Tables[MyDataSource.DataMember];
            if (null != TempTable)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    double curValue = 0;
                    for (int j = 0; j < TempTable.Rows.Count; j++)
                    {
                        curValue += double.Parse(TempTable.Rows[j][cols[i]].ToString());
                    }
                    tempRow.Cells[cols[i]].Value = curValue;
                }
            }

            this.Rows.Add(tempRow);
        }


        #endregion

        #region 菜单事件

        /// <summary>
        /// 初始化菜单之类的
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.myContextMenuStrip1 = new MyContextMenuStrip();
            this.menu1SelMode = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2FullRow = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2RowHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2Cell = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2FullCol = new System.Windows.Forms.ToolStripMenuItem();
            this.menu2ColHeader = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1TabKey = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1Copy = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.menu1Find = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1Sort = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1Filter = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.menu1Export = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1ExportText = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1ExportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1Import = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1ImportText = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1ImportExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.menu1AutoWidth = new System.Windows.Forms.ToolStripMenuItem();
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
            this.myContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu1SelMode,
            this.menu1TabKey,
            this.menu1Copy,
            this.menu1AutoWidth,
            this.toolStripSeparator1,
            this.menu1Find,
            this.menu1Sort,
            this.menu1Filter,
            this.toolStripSeparator2,
            this.menu1Export,
            this.menu1Import});
            this.myContextMenuStrip1.Name = "myContextMenuStrip1";
            this.myContextMenuStrip1.Size = new System.Drawing.Size(154, 214);
            this.myContextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.myContextMenuStrip1_Opening);
            // 
            // menu1SelMode
            // 
            this.menu1SelMode.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu2FullRow,
            this.menu2RowHeader,
            this.menu2Cell,
            this.menu2FullCol,
            this.menu2ColHeader});
            this.menu1SelMode.Name = "menu1SelMode";
            this.menu1SelMode.Size = new System.Drawing.Size(153, 22);
            this.menu1SelMode.Text = "选择模式";
            // 
            // menu2FullRow
            // 
            this.menu2FullRow.Name = "menu2FullRow";
            this.menu2FullRow.Size = new System.Drawing.Size(106, 22);
            this.menu2FullRow.Text = "整行";
            this.menu2FullRow.Click += new System.EventHandler(this.menu2FullRow_Click);
            // 
            // menu2RowHeader
            // 
            this.menu2RowHeader.Name = "menu2RowHeader";
            this.menu2RowHeader.Size = new System.Drawing.Size(106, 22);
            this.menu2RowHeader.Text = "行标题";
            this.menu2RowHeader.Click += new System.EventHandler(this.menu2RowHeader_Click);
            // 
            // menu2Cell
            // 
            this.menu2Cell.Name = "menu2Cell";
            this.menu2Cell.Size = new System.Drawing.Size(106, 22);
            this.menu2Cell.Text = "单元格";
            this.menu2Cell.Click += new System.EventHandler(this.menu2Cell_Click);
            // 
            // menu2FullCol
            // 
            this.menu2FullCol.Name = "menu2FullCol";
            this.menu2FullCol.Size = new System.Drawing.Size(106, 22);
            this.menu2FullCol.Text = "整列";
            this.menu2FullCol.Visible = false;
            this.menu2FullCol.Click += new System.EventHandler(this.menu2FullCol_Click);
            // 
            // menu2ColHeader
            // 
            this.menu2ColHeader.Name = "menu2ColHeader";
            this.menu2ColHeader.Size = new System.Drawing.Size(106, 22);
            this.menu2ColHeader.Text = "列标题";
            this.menu2ColHeader.Visible = false;
            this.menu2ColHeader.Click += new System.EventHandler(this.menu2ColHeader_Click);
            // 
            // menu1TabKey
            // 
            this.menu1TabKey.Name = "menu1TabKey";
            this.menu1TabKey.Size = new System.Drawing.Size(153, 22);
            this.menu1TabKey.Text = "允许Tab键";
            this.menu1TabKey.Click += new System.EventHandler(this.menu1TabKey_Click);
            // 
            // menu1Copy
            // 
            this.menu1Copy.Name = "menu1Copy";
            this.menu1Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.C)));
            this.menu1Copy.Size = new System.Drawing.Size(153, 22);
            this.menu1Copy.Text = "复制(&C)";
            this.menu1Copy.Click += new System.EventHandler(this.menu1Copy_Click);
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
            this.menu1Find.Click += new System.EventHandler(this.menu1Find_Click);
            // 
            // menu1Sort
            // 
            this.menu1Sort.Name = "menu1Sort";
            this.menu1Sort.Size = new System.Drawing.Size(153, 22);
            this.menu1Sort.Text = "排序";
            this.menu1Sort.Click += new System.EventHandler(this.menu1Sort_Click);
            // 
            // menu1Filter
            // 
            this.menu1Filter.Name = "menu1Filter";
            this.menu1Filter.Size = new System.Drawing.Size(153, 22);
            this.menu1Filter.Text = "过滤";
            this.menu1Filter.Click += new System.EventHandler(this.menu1Filter_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(150, 6);
            // 
            // menu1Export
            // 
            this.menu1Export.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu1ExportText,
            this.menu1ExportExcel});
            this.menu1Export.Name = "menu1Export";
            this.menu1Export.Size = new System.Drawing.Size(153, 22);
            this.menu1Export.Text = "导出";
            // 
            // menu1ExportText
            // 
            this.menu1ExportText.Name = "menu1ExportText";
            this.menu1ExportText.Size = new System.Drawing.Size(124, 22);
            this.menu1ExportText.Text = "文本文件";
            this.menu1ExportText.Click += new System.EventHandler(this.menu1ExportText_Click);
            // 
            // menu1ExportExcel
            // 
            this.menu1ExportExcel.Name = "menu1ExportExcel";
            this.menu1ExportExcel.Size = new System.Drawing.Size(124, 22);
            this.menu1ExportExcel.Text = "Excel文件";
            this.menu1ExportExcel.Click += new System.EventHandler(this.menu1ExportExcel_Click);
            // 
            // menu1Import
            // 
            this.menu1Import.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menu1ImportText,
            this.menu1ImportExcel});
            this.menu1Import.Name = "menu1Import";
            this.menu1Import.Size = new System.Drawing.Size(153, 22);
            this.menu1Import.Text = "导入";
            // 
            // menu1ImportText
            // 
            this.menu1ImportText.Name = "menu1ImportText";
            this.menu1ImportText.Size = new System.Drawing.Size(124, 22);
            this.menu1ImportText.Text = "文本文件";
            this.menu1ImportText.Click += new System.EventHandler(this.menu1ImportText_Click);
            // 
            // menu1ImportExcel
            // 
            this.menu1ImportExcel.Name = "menu1ImportExcel";
            this.menu1ImportExcel.Size = new System.Drawing.Size(124, 22);
            this.menu1ImportExcel.Text = "Excel文件";
            this.menu1ImportExcel.Click += new System.EventHandler(this.menu1ImportExcel_Click);
            // 
            // menu1AutoWidth
            // 
            this.menu1AutoWidth.Name = "menu1AutoWidth";
            this.menu1AutoWidth.Size = new System.Drawing.Size(153, 22);
            this.menu1AutoWidth.Text = "自动列宽";
            this.menu1AutoWidth.Click += new System.EventHandler(this.menu1AutoWidth_Click);
            // 
            // RowTemplate
            // 
            this.RowTemplate.Height = 23;
            this.myContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The menu handlers forward to the public methods, so code can trigger the same actions
        /// without the menu.
        /// </summary>
        private void menu1Find_Click(object sender, EventArgs e)
        {
            MyShowFindForm();
        }

        private void menu1Filter_Click(object sender, EventArgs e)
        {
            MyShowFilterForm();
        }

        private void menu1Sort_Click(object sender, EventArgs e)
        {
            MyShowSortForm();
        }


        /// <summary>
        /// 在打开菜单前进行相关状态设置
        /// </summary>
        private void myContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // All five items are cleared first so that at most one ends up checked; a selection
            // mode outside these five leaves none checked.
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


            // Checked means StandardTab is off, so Tab moves between cells instead of leaving the
            // grid; menu1TabKey_Click toggles the same property.
            menu1TabKey.Checked = !StandardTab;

            // Everything is made visible first, so the always-show case needs no further work;
            // otherwise each item below is shown only if its event has a subscriber.
            menu1ImportText.Visible = true;
            menu1ImportExcel.Visible = true;
            menu1Import.Visible = true;

            if (!IsImportAllwaysShow)
            {
                bool text = (null != ImportTextEvent);
                bool excel = (null != ImportExcelEvent);
                // For example, with only ImportExcelEvent subscribed, text is false and excel is
                // true, so Import shows with just its Excel item.
                bool import = text || excel;

                menu1ImportText.Visible = text;
                menu1ImportExcel.Visible = excel;
                menu1Import.Visible = import;
            }
        }

        /// <summary>
        /// From the menu as built, only the cell, full row and row header modes can be chosen,
        /// since InitializeComponent hides the two column-mode items.
        /// </summary>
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
            StandardTab = !StandardTab;
        }

        /// <summary>
        /// 将选择的目标复制到剪贴板
        /// </summary>
        private void menu1Copy_Click(object sender, EventArgs e)
        {
            // A null result means there is nothing to copy, and the clipboard is then left
            // unchanged. Passing true keeps the data on the clipboard after the application exits.
            DataObject content = this.GetClipboardContent();
            if (null == content) return;
            Clipboard.SetDataObject(content, true);
        }

        private void menu1AutoWidth_Click(object sender, EventArgs e)
        {
            // Sizes every column once to fit its cells; no AutoSizeMode is changed, so later edits
            // do not resize the columns again.
            this.AutoResizeColumns();
        }

        /// <summary>
        /// 转储为文本文件
        /// </summary>
        public void ExportText()
        {
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.OverwritePrompt = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The file is overwritten rather than appended and is written with
                // Encoding.Default. No header row is written.
                StreamWriter str = new StreamWriter(saveFileDialog1.FileName, false, Encoding.Default);
                try
                {
                    //写数据
                    for (int i = 0; i < this.Rows.Count; i++)
                    {
                        // Each cell's raw Value is written followed by a tab, so every line ends
                        // with a trailing tab: a row holding 1, null and "a" becomes "1\t\ta\t".
                        // Values go through ToString, not through the column's display format.
                        string colValue = String.Empty;
                        for (int j = 0; j < this.Columns.Count; j++)
                        {
                            // Null cells are written as empty fields, so columns stay aligned in
                            // rows that contain nulls.
                            if (null == this[j, i].Value) { colValue += "\t"; continue; }
                            colValue += this[j, i].Value.ToString()+"\t";                            
                        }
                        str.WriteLine(colValue);
                    }
                }
                finally
                {
                    // The writer is disposed even when a cell's ToString throws, so the file is
                    // released; the exception still propagates and skips the prompt below.
                    if (null != str)
                        str.Dispose();
                }

                if(MsgBoxHelper.ShowInformation("导出完成.是否马上打开？\n按“是”马上打开。", MessageBoxButtons.YesNo)==DialogResult.Yes)
                {
                    // Process.Start with a file path opens the file with the program registered
                    // for its extension.
                    Process.Start(saveFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// 转储为EXCEL文件
        /// </summary>
        public void ExportExcel()
        {
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.OverwritePrompt = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The workbook is written by DataGridViewExcel from EldaLor.ExcelLibrary; the open
                // prompt afterwards is the same as in the text export.
                DataGridViewExcel.Export(this, saveFileDialog1.FileName, false);

                if (MsgBoxHelper.ShowInformation("导出完成.是否马上打开？\n按“是”马上打开。", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    Process.Start(saveFileDialog1.FileName);
                }
            }
        }

        /// <summary>
        /// 读取文本文件数据
        /// </summary>
        public void ImportText()
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            openFileDialog1.DefaultExt = "txt";
            openFileDialog1.Multiselect = false;
            openFileDialog1.ShowDialog();
        }

        /// <summary>
        /// 读取excel数据
        /// </summary>
        public void ImportExcel()
        {
            openFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The sheet the import form hands back (转换为系统数据) comes to the handlers.
                using (ExcelImportForm excelDlg = new ExcelImportForm(openFileDialog1.FileName))
                {
                    // The event is raised only if the user confirms the import dialog and there is
                    // a subscriber. Handlers run before the using block disposes the dialog, so
                    // the sheet's DataSet is read while the dialog still exists.
                    if (excelDlg.ShowDialog(OwnerForm) == DialogResult.OK && null != ImportExcelEvent)
                    {
                        ImportEventArgs args = new ImportEventArgs(openFileDialog1.FileName);
                        args.Type = ImportType.Excel;
                        args.data = excelDlg.CurSheetTable.DataSet;
                        ImportExcelEvent(this, args);
                    }
                }
            }
        }

        /// <summary>
        /// 读取文本文件事件
        /// </summary>
        public event EventHandler<ImportEventArgs> ImportTextEvent;

        /// <summary>
        /// 读取EXCEL数据事件
        /// </summary>
        public event EventHandler<ImportEventArgs> ImportExcelEvent;

        /// <summary>
        /// Carries one import to the handlers: the file path, the kind of import and the loaded
        /// data. Its fields are public and writable, and every handler of the event receives the
        /// same instance.
        /// </summary>
        public class ImportEventArgs : EventArgs
        {
            /// <summary>
            /// The imported data (an Excel import: the chosen sheet). Type defaults to Text.
            /// </summary>
            public DataSet data;
            /// <summary>
            /// ImportType has no zero member, so without this initializer the field would hold 0,
            /// which is not a named value.
            /// </summary>
            public ImportType Type = ImportType.Text;
            /// <summary>
            /// Left as an empty string, not null, when the parameterless constructor is used.
            /// </summary>
            public string FileFullName = String.Empty;

            public ImportEventArgs() { }
            public ImportEventArgs(string filename)
            {
                this.FileFullName = filename;
            }
        }

        /// <summary>
        /// 数据导入类型
        /// </summary>
        public enum ImportType
        {
            /// <summary>
            /// 文本文件
            /// </summary>
            Text = 1,

            /// <summary>
            /// Excel文件
            /// </summary>
            Excel = 2
        }

        private void menu1ExportText_Click(object sender, EventArgs e)
        {
            ExportText();
        }

        private void menu1ExportExcel_Click(object sender, EventArgs e)
        {
            ExportExcel();
        }

        private void menu1ImportText_Click(object sender, EventArgs e)
        {
            ImportText();
        }

        private void menu1ImportExcel_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }

        #endregion

        #region 虚拟模式
        /// <summary>
        /// Stays null until VirtualMode_RowsAdded takes the bound table, unless a caller assigns it
        /// first; once set it is kept and reused.
        /// </summary>
        public System.Data.DataTable virtualTable;		// A DataTable that holds the actual data.

        /// <summary>
        /// 是否虚拟列表
        /// </summary>
        private bool _ibVirtual = false;

        /// <summary>
        /// 是否虚拟列表
        /// </summary>
        public bool ibVirtual
        {
            get
            {
                return _ibVirtual;
            }
            // Each assignment of true subscribes the three handlers again. Assigning false
            // unsubscribes nothing, so each handler checks ibVirtual itself and returns when it is
            // off.
            set
            {
                _ibVirtual = value;
                if (_ibVirtual)
                {
                    this.CellValueNeeded    += this.VirtualMode_CellValueNeeded;
                    this.CellValuePushed    += this.VirtualMode_CellValuePushed;
                    this.RowsAdded += this.VirtualMode_RowsAdded;
                }
            }
        }

        /// <summary>
        /// 初始化的时候规定是否是虚拟模式
        /// </summary>
        /// <param name="abVirtual"></param>
        public MyDataGridView(bool abVirtual)
            : this()
        {
            // The chained constructor has already bound the grid, so the RowsAdded handler is in
            // place before the first data arrives.
            ibVirtual = abVirtual;
        }

        //this event is raised when DataGridView needs to display a value and it is not cached. 
        //This event is required for virtual mode.
        protected void VirtualMode_CellValueNeeded(object sender,
            System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            int virtualRow;
            // If this is not virtual mode, it need execute others
            if (!ibVirtual) return;

            // Values are supplied only after the switch has cleared the binding; while bound, the
            // grid reads from the data source itself. Each guard below returns without setting
            // e.Value, which leaves that cell empty.
            if (!MyIsBindSourceUsed)
            {
                if (virtualTable == null) return;

                if (virtualTable.Rows.Count == 0) return;
                if (e.ColumnIndex >= virtualTable.Columns.Count) return;
                // The grid row index is mapped past deleted table rows before the table is
                // indexed.
                virtualRow = getRow(e.RowIndex);
                if (virtualRow == -1) return;
                if (virtualRow >= virtualTable.Rows.Count) return;

                e.Value = virtualTable.Rows[virtualRow][e.ColumnIndex];
            }
        }

        //this event is raised when the DataGridView recieves a new value from the user. This event is only used in virtual mode.
        protected void VirtualMode_CellValuePushed(object sender,
            System.Windows.Forms.DataGridViewCellValueEventArgs e)
        {
            int virtualRow;
            int i;
            Boolean newRowNeeded;
            System.Data.DataRow row;

            // If this is not virtual mode, it need execute others
            if (!ibVirtual) return;

            if (e.ColumnIndex > virtualTable.Columns.Count) return;
            // The mapped index chooses the path: an index inside the table updates that row in
            // place, -1 is dropped, and an index at or past the end appends rows.
            virtualRow = getRow(e.RowIndex);

            // Check to see if the value supplied is for an existing row in the table
            if (virtualRow < virtualTable.Rows.Count)
            {
                // If the supplied row does not represent a deleted row,
                // set the appropriate cell value
                if (virtualRow != -1)
                    virtualTable.Rows[virtualRow][e.ColumnIndex] = e.Value;

            }
            else
            {
                // The supplied value is for a new row or one that has not
                // yet been commited.  Add rows until the target row exists.
                for (i = virtualTable.Rows.Count; i <= virtualRow; i++)
                {
                    // Create a new row
                    row = virtualTable.NewRow();

                    // Set the supplied value in the target cell
                    for (int j = 0; j < virtualTable.Columns.Count; j++)
                    {

                        // Only the target cell of the last appended row receives the value;
                        // earlier appended rows and other columns keep the defaults from NewRow.
                        // For example, with 3 rows and virtualRow 4, rows 3 and 4 are added and
                        // only row 4 gets e.Value.
                        if ((j == e.ColumnIndex) && (i == virtualRow))
                            row[j] = e.Value;
                    }

                    virtualTable.Rows.Add(row);
                }
            }
        }

        //this event is raised when a row is created in a DataGridView bound to a DataTable.
        protected void VirtualMode_RowsAdded(object sender,
            System.Windows.Forms.DataGridViewRowsAddedEventArgs e)
        {
            MyBindingSource   bindSource;

            // If this is not virtual mode, it need execute others
            if (!ibVirtual) return;

            // On the first call while bound, the table is taken from the binding source. The casts
            // require its DataSource to be a DataSet, and DataMember names the table; if no table
            // is found, virtualTable stays null and the grid stays bound.
            if (MyIsBindSourceUsed && null == virtualTable)
            {
                bindSource = (MyBindingSource)this.DataSource;
                virtualTable =((System.Data.DataSet)bindSource.DataSource).Tables[bindSource.DataMember];    
                if (virtualTable == null) return;
            }
            
            // The switch to virtual mode happens only once, on the first RowsAdded while still
            // bound and with data present. Clearing MyIsBindSourceUsed sets DataSource to null,
            // which drops the bound rows. RowCount is then set from the event's row index and count so the
            // grid keeps showing that many rows, now served from virtualTable.
            if (MyIsBindSourceUsed && virtualTable.Rows.Count > 0)
            {
                this.VirtualMode = true;
                //直接执行，数据源就自动没了。
                MyIsBindSourceUsed = false;

                // Editing is turned on so that user edits reach CellValuePushed and are stored in
                // virtualTable; EditOnEnter starts editing as soon as a cell gets focus.
                this.ReadOnly = false;
                this.EditMode = DataGridViewEditMode.EditOnEnter;
                // For example, a first batch reported as RowIndex 0 and RowCount 25 gives RowCount
                // 25.
                this.RowCount = e.RowIndex + e.RowCount;
            }
        }

        /// <summary>
        /// Because some rows of the DataTable may in Deleted state,
        /// some logic row numbers by the DataGridView will be difference from the row index of the DataTable.
        /// The function is index conversion.
        /// </summary>
        /// <param name="view">the row index of the DataGridView</param>
        /// <returns>they row index of the DataTable</returns>
        public int getRow(int view)
        {
            int numWithDelete = 0;
            int numDeleted = 0;
            // Both counters start with d, the number of deleted rows below index view. The view-th
            // visible row is then the (d+1)-th live row at or after index view. Example: for rows
            // A, deleted, B, C and view 2, d is 1; the scan from index 2 passes B (numWithDelete
            // 0) and C (-1) and returns 3, the table index of C.
            int numComputeBound = view > virtualTable.Rows.Count ? virtualTable.Rows.Count : view;

            /* Tabulate the number of deleted rows in the table from 0-based index 0 through
             * by the row number of the DataGridView
             */
            for (int i = 0; i < numComputeBound; i++)
            {
                if (virtualTable.Rows[i].RowState == DataRowState.Deleted)
                {
                    numWithDelete++;
                    numDeleted++;
                }
            }

            /* Tabulate the row from 0-based index through the row by the number of deleted
             * rows until you find the correct row
             */
            for (int i = view; i < virtualTable.Rows.Count; i++)
            {
                if (virtualTable.Rows[i].RowState != DataRowState.Deleted)
                    numWithDelete--;
                else
                    numDeleted++;

                // Reaching -1 means d+1 live rows have been passed. If the loop ends first,
                // numDeleted counts the deleted rows seen by both loops, and the final test
                // returns -1 or view plus that count. For example, 3 live rows and view 4 return
                // 4, which CellValuePushed treats as a new row to append.
                if (numWithDelete == -1)
                {
                    return i;
                }
            }

            //将行的DataRow值返回
            if (view < virtualTable.Rows.Count - numDeleted)
                return -1;
            else
                return view + numDeleted;
        }

        #endregion

        #region 字段列合并

        /// <summary>
        /// 需要合并的字段
        /// </summary>
        Dictionary<string, Type> dicMergeFields = new Dictionary<string, Type>();

        /// <summary>
        /// 增加一个相同的合并字段
        /// </summary>
        /// <param name="datapropertyName">DataGridView内对应的字段名称</param>
        /// <param name="tp">字段的类型,目前只支持string和double,int类型</param>
        public void AddFieldMerge(string datapropertyName,Type tp)
        {
            // A second call for the same field replaces its type instead of throwing. Keys are
            // matched against a column's DataPropertyName with the dictionary's default
            // case-sensitive comparison.
            if (dicMergeFields.ContainsKey(datapropertyName))
            {
                dicMergeFields[datapropertyName] = tp;
            }
            else
            {
                dicMergeFields.Add(datapropertyName,tp);
            }
        }

        /// <summary>
        /// 移除一个合并字段
        /// </summary>
        /// <param name="datapropertyName"></param>
        public void RemoveFieldMerge(string datapropertyName)
        {
            // Removing a field that is not registered does nothing. As with adding, the change
            // shows only when the cells are next painted.
            if (dicMergeFields.ContainsKey(datapropertyName))
            {
                dicMergeFields.Remove(datapropertyName);
            }
        }

        /// <summary>
        /// 清空所有合并字段
        /// </summary>
        public void ClearFieldMerge()
        {
            dicMergeFields.Clear();
        }

        /// <summary>
        /// 合并列绘画
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void MyDataGridView_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, whose index is -1, are left to default painting.
            if (e.RowIndex < 0) return;
            if (e.ColumnIndex < 0) return;
            if (null == Columns[e.ColumnIndex].DataPropertyName) return;

            // A cell in a registered column is painted by hand: its bottom grid line is drawn only
            // where the next row's value differs, and its text only where the previous row's value
            // differs, so a run of equal values looks like one cell with the text at the top.
            // Values are compared as strings through Convert.ToString. Example: A, A, B paints "A"
            // in row 0 with no line below it, leaves row 1 blank with a line below it, and paints
            // "B" in row 2, which as the last row gets no bottom line here.
            if(dicMergeFields.ContainsKey(Columns[e.ColumnIndex].DataPropertyName))
            {
                // The brushes and the pen are created for each painted cell and disposed by the
                // using blocks.
                using (Brush gridBrush = new SolidBrush(this.GridColor),
                    backColorBrush = new SolidBrush(e.CellStyle.BackColor))
                {
                    using (Pen gridLinePen = new Pen(gridBrush))
                    {
                        // Erase the cell.
                        e.Graphics.FillRectangle(backColorBrush, e.CellBounds);

                        // Draw the grid lines (only the right and bottom lines;
                        // DataGridView takes care of the others).
                        if (e.RowIndex < this.Rows.Count - 1 &&
                            Convert.ToString(this.Rows[e.RowIndex + 1].Cells[e.ColumnIndex].Value) !=
                            Convert.ToString(e.Value))
                            e.Graphics.DrawLine(gridLinePen, e.CellBounds.Left,
                                e.CellBounds.Bottom - 1, e.CellBounds.Right - 1,
                                e.CellBounds.Bottom - 1);

                        // The right border is drawn on every row, so column borders stay
                        // continuous through a merged run.
                        e.Graphics.DrawLine(gridLinePen, e.CellBounds.Right - 1,
                            e.CellBounds.Top, e.CellBounds.Right - 1,
                            e.CellBounds.Bottom);

                        // Draw the text content of the cell, ignoring alignment.
                        if (e.Value != null)
                        {
                            // Row 0 always shows its text, since there is no row above it to merge
                            // with.
                            if (e.RowIndex <= 0 ||
                            Convert.ToString(this.Rows[e.RowIndex - 1].Cells[e.ColumnIndex].Value) !=
                            e.Value.ToString())
                            {
                                // The text is drawn in black at a fixed 2, 5 offset with the
                                // style's font, so the column's alignment and fore color are not
                                // applied.
                                e.Graphics.DrawString(e.Value.ToString(), e.CellStyle.Font,
                                    Brushes.Black, e.CellBounds.X + 2,
                                    e.CellBounds.Y + 5, StringFormat.GenericDefault);
                            }
                        }
                        // Marking the event handled keeps the grid from running its default
                        // painting over this cell, including its own text and borders.
                        e.Handled = true;
                    }
                }
            }
        }


        #endregion
    }
}
