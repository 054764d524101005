/*
 * Extends the Windows Forms grid with a right-click menu for choosing the selection mode, toggling
 * Tab behaviour, copying, opening find, sort and filter windows, and exporting or importing text
 * and Excel files, plus helpers that add text and check-box columns bound by DataPropertyName. The
 * constructor creates a MyBindingSource and, while binding is enabled, makes it the grid's
 * DataSource before building the menu; MyIsBindSourceUsed later switches DataSource between that
 * source and null. Find, sort and filter need OwnerForm to be set, and show a message instead when
 * it is null. Each time the menu opens, its check marks are refreshed from SelectionMode and
 * StandardTab, and import entries with no subscribed handler are hidden unless IsImportAllwaysShow
 * is set. Excel import hands the chosen sheet's data to ImportExcelEvent handlers through
 * ImportEventArgs.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;

using System.Windows.Forms;

using System.Diagnostics;

namespace Zendevia.UtilityLibrary
{
    /// <summary>
    /// 名称：MyDataGridView  自定义DataGridView<br></br>
    /// 功能：自定义DataGridView<br></br>
    /// </summary>
    public partial class MyDataGridView : DataGridView, IGridInterface
    {
        public System.Data.DataTable virtualTable;

        /// <summary>
        /// Menu parts built by InitializeComponent: the menu1 items sit at the top level of the
        /// context menu, and the menu2 items are the entries under the selection-mode item.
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
        /// Both dialogs serve several formats, so every export or import call resets Filter and
        /// DefaultExt before showing them.
        /// </summary>
        private SaveFileDialog saveFileDialog1;
        private OpenFileDialog openFileDialog1;

        /// <summary>
        /// Starts true, so the constructor binds the grid to MyDataSource.
        /// </summary>
        private bool _isBindSourceUsed = true;

        /// <summary>
        /// Assigning a new source here does not rebind the grid; the grid picks it up only when
        /// MyIsBindSourceUsed is set to true afterwards.
        /// </summary>
        private MyBindingSource _bindSource = null;

        /// <summary>
        /// Read by OnRowPostPaint on each row paint; the setter does not repaint, so a change shows
        /// on the next repaint.
        /// </summary>
        private bool _isShowHeaderLine = true;

        /// <summary>
        /// Needed by the find, sort and filter windows, and used as the owner of the Excel import
        /// window.
        /// </summary>
        private Form _ownerForm = null;

		/// <summary>
		/// When false, the menu Opening handler shows only the import entries whose events have
		/// subscribers.
		/// </summary>
		private bool _IsImportAllwaysShow = false;

        ///<summary>
        ///构造函数
        ///</summary>
        public MyDataGridView()
        {
            // Columns come only from the Add*Column helpers or the caller and are matched to data
            // through DataPropertyName.
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
			AllowUserToOrderColumns = true;
            if (!DesignMode)
            {
                // The source is created before it is assigned to DataSource, because the getter
                // just returns this field.
                MyDataSource = new MyBindingSource();

                if (MyIsBindSourceUsed)
                {
                    DataSource = MyDataSource;
                }
                // The menu is built here and then attached, so ContextMenuStrip is never assigned
                // a null menu.
                InitializeComponent();
                ContextMenuStrip = myContextMenuStrip1;
            }
            // The selection-mode menu shows this full-row default checked until the user picks
            // another mode.
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.BackgroundColor = System.Drawing.SystemColors.Window;
            this.RowHeadersWidth = 30;


            this.AlternatingRowsDefaultCellStyle.BackColor = Color.Honeydew;
        }

        /// <summary>
        /// 是否启用BindingSource作为数据源，缺省启用
        /// </summary>
        public bool MyIsBindSourceUsed
        {
            get
            {
                return _isBindSourceUsed;
            }
            set
            {
                _isBindSourceUsed = value;
                // True rebinds the grid to MyDataSource; false detaches it by setting DataSource
                // to null.
                if (_isBindSourceUsed)
                {
                    DataSource = MyDataSource;
                }
                else
                {
                    DataSource = null;
                }
            }
        }

        /// <summary>
        /// BindingSource数据源
        /// </summary>
        public MyBindingSource MyDataSource
        {
            get
            {
                return _bindSource;
            }
            set
            {
                _bindSource = value;
            }
        }

        /// <summary>
        /// 是否显示标题栏
        /// </summary>
        public bool MyIsShowHeaderLine
        {
            get
            {
                return _isShowHeaderLine;
            }
            set
            {
                _isShowHeaderLine = value;
            }
        }

        /// <summary>
        /// 所属窗体
        /// </summary>
        public Form OwnerForm
        {
            get
            {
                return _ownerForm;
            }
            set
            {
                _ownerForm = value;
            }
        }

		public bool IsImportAllwaysShow 
		{
			get 
			{ 
				return _IsImportAllwaysShow; 
			}
			set 
			{
				_IsImportAllwaysShow = value;
			}
		}

        #region override
        ///<summary>
        ///某行操作之后执行的程序
        ///</summary>
        protected override void OnRowPostPaint(DataGridViewRowPostPaintEventArgs e)
        {
            // The base paint runs first, so the number is drawn on top of the default row-header
            // painting.
            base.OnRowPostPaint(e);
            if (MyIsShowHeaderLine)
            {
                // The text box spans the header width less 4 pixels, so right-aligned numbers keep
                // a small gap from the header's right edge.
                Rectangle rect = new Rectangle(
                                    e.RowBounds.Location.X, e.RowBounds.Location.Y,
                                    RowHeadersWidth - 4, e.RowBounds.Height);

                // Row indexes are zero-based, so row 0 shows "1" and row 9 shows "10".
                TextRenderer.DrawText(e.Graphics, (e.RowIndex + 1).ToString(),
                                    RowHeadersDefaultCellStyle.Font, rect,
                                    RowHeadersDefaultCellStyle.ForeColor,
                                    TextFormatFlags.Right | TextFormatFlags.VerticalCenter);
            }
        } 
        #endregion

        ///<summary>
        ///得到指定列的index
        ///</summary>
        public int MyGetColIndex(string colName)
        {
            // Returns -1 when no column matches; matching is an exact, case-sensitive comparison
            // against DataPropertyName, not the column's Name or header text, and the first match
            // wins.
            int index = -1;
            for (int i = 0; i < Columns.Count; i++)
            {
                DataGridViewColumn tmpCol = Columns[i];
                if (tmpCol.DataPropertyName == colName)
                {
                    index = tmpCol.Index;
                    break;
                }
            }
            return index;
        }
        
        ///<summary>
        ///显示查找窗体
        ///</summary>
        public void MyShowFindForm()
        {
            // With no owner form the user only sees a message and no window opens.
            if (null == OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
            }
            else
                ShowFindForm(this, OwnerForm);
        }

        ///<summary>
        ///显示排序窗体
        ///</summary>
        public void MyShowSortForm()
        {
            if (null == OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
            }
            else
                ShowSortForm(this, OwnerForm);
        }

        ///<summary>
        ///显示过滤窗体
        ///</summary>
        public void MyShowFilterForm()
        {
            if (null == OwnerForm)
            {
                MsgBoxHelper.ShowInformation("OwnerForm 为空，该操作禁止。");
            }
            else
                ShowFilterForm(this, OwnerForm);
        }

        ///<summary>
        ///显示查找窗体
        ///</summary>
        public static void ShowFindForm(MyDataGridView inputGrid,Form owner)
        {
            // Each call creates a new modeless window, so repeated calls open several; Show
            // returns at once, and setting Owner keeps the window above its owner form.
            MyDataGridFindForm df = new MyDataGridFindForm(inputGrid);
            df.Owner = owner;
            df.Show();
        }

        ///<summary>
        ///显示排序窗体
        ///</summary>
        public static void ShowSortForm(MyDataGridView inputGrid, Form owner)
        {
            MyDataGridSortForm sf = new MyDataGridSortForm(inputGrid);
            sf.Owner = owner;
            sf.Show();
        }

        ///<summary>
        ///显示过滤窗体
        ///</summary>
        public static void ShowFilterForm(MyDataGridView inputGrid, Form owner)
        {
            MyDataGridFilterForm ff = new MyDataGridFilterForm(inputGrid);
            ff.Owner = owner;
            ff.Show();
        }

        ///<summary>
        ///自动添加一列text列
        ///</summary>
        public DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width, bool readOnly)
        {
            // Editable columns get a blue header and light-yellow cells so the user can tell them
            // from read-only ones.
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = headText;
            col.Width = width;
            col.DataPropertyName = dataName;
            col.ReadOnly = readOnly;
            if(!readOnly)
            {
                col.HeaderCell.Style.ForeColor = Color.Blue;
                col.DefaultCellStyle.BackColor = Color.LightYellow;
            }
            Columns.Add(col);

            return col;
        }

        ///<summary>
        ///自动添加一列只读的text列
        ///</summary>
        public DataGridViewTextBoxColumn AddTextBoxColumn(string dataName, string headText, int width)
        {
            // This overload always makes the column read-only.
            return AddTextBoxColumn(dataName, headText, width, true);
        }

        
        ///<summary>
        ///自动添加一列隐藏的text列
        ///</summary>
        public DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName)
        {
            // Uses an empty header and a width of 100, which matter only if the column is later
            // made visible.
            return AddTextBoxHideColumn(dataName, "", 100);
        }

        ///<summary>
        ///自动添加一列隐藏的text列
        ///</summary>
        public DataGridViewTextBoxColumn AddTextBoxHideColumn(string dataName, string headText, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.HeaderText = headText;
            col.Width = width;
            col.DataPropertyName = dataName;
            // A hidden column is still bound, so its values can be read from the row cells in
            // code.
            col.Visible = false;
            col.ReadOnly = true;
            Columns.Add(col);

            return col;
        }

        ///<summary>
        ///自动添加一列checkbox
        ///</summary>
        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string dataName, string headText, int width, bool readOnly)
        {
            DataGridViewCheckBoxColumn col = new DataGridViewCheckBoxColumn();
            col.HeaderText = headText;
            col.Width = width;
            col.DataPropertyName = dataName;
            col.ReadOnly = readOnly;
            // Limits the box to checked and unchecked, with no indeterminate state.
            col.ThreeState = false;
            Columns.Add(col);

            return col;
        }

        ///<summary>
        ///自动添加一列checkbox
        ///</summary>
        public DataGridViewCheckBoxColumn AddCheckBoxColumn(string dataName, string headText, int width)
        {
            return AddCheckBoxColumn(dataName, headText, width, true);
        }

        ///<summary>
        ///自动添加一列隐藏的checkbox列
        ///</summary>
        public DataGridViewCheckBoxColumn AddCheckBoxHideColumn(string dataName)
        {
            // Builds a read-only check-box column through the shorter overload, then hides it.
            DataGridViewCheckBoxColumn col = AddCheckBoxColumn(dataName, "", 100);
            col.Visible = false;
            return col;
        }

        ///<summary>
        ///自动添加合计行
        ///</summary>
        private void AddTotalRow(params string[] cols)
        {
            DataGridViewRow dr = this.RowTemplate;
            dr.Frozen = true;
            dr.HeaderCell.Value = "合计";

            // The table is found by DataMember inside the DataSet held by MyDataSource.DataSource.
            DataTable dt = ((DataSet)(MyDataSource.DataSource)).Tables[MyDataSource.DataMember];
            if (null != dt)
            {
                for (int i = 0; i < cols.Length; i++)
                {
                    double total = 0;
                    for (int j = 0; j < dt.Rows.Count; j++)
                    {
                        // Each listed column is summed by parsing every cell's text as a double;
                        // for example, values "1.5" and "2" give a total of 3.5.
                        total += double.Parse(dt.Rows[j][cols[i]].ToString());
                    }
                    dr.Cells[cols[i]].Value = total;
                }
            }

            this.Rows.Add(dr);
        }

        ///<summary>
        ///初始化
        ///</summary>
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
            this.toolStripSeparator1,
            this.menu1Find,
            this.menu1Sort,
            this.menu1Filter,
            this.toolStripSeparator2,
            this.menu1Export,
            this.menu1Import});
            this.myContextMenuStrip1.Name = "myContextMenuStrip1";
            this.myContextMenuStrip1.Size = new System.Drawing.Size(154, 192);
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
            this.menu1Copy.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.C | System.Windows.Forms.Keys.Control)));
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
            // RowTemplate
            // 
            this.RowTemplate.Height = 23;
            this.myContextMenuStrip1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }

        ///<summary>
        ///查找菜单
        ///</summary>
        private void menu1Find_Click(object sender, EventArgs e)
        {
            // The menu handlers call the public methods, so the same actions are available from
            // code.
            MyShowFindForm();
        }

        ///<summary>
        ///过滤菜单
        ///</summary>
        private void menu1Filter_Click(object sender, EventArgs e)
        {
            MyShowFilterForm();
        }

        ///<summary>
        ///排序菜单
        ///</summary>
        private void menu1Sort_Click(object sender, EventArgs e)
        {
            MyShowSortForm();
        }

        ///<summary>
        ///打开context事件
        ///</summary>
        private void myContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {
            // All five items are cleared first and then only the one matching the current mode is
            // checked; DataGridViewSelectionMode has exactly these five values, so one item always
            // ends up checked.
            menu2Cell.Checked = false;
            menu2FullRow.Checked = false;
            menu2RowHeader.Checked = false;
            // The full-column and column-header items are hidden in the menu but still get their
            // check state kept up to date.
            menu2FullCol.Checked = false;
            menu2ColHeader.Checked = false;
            if (SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                menu2Cell.Checked = true;
            }
            else if (SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                menu2FullRow.Checked = true;
            }
            else if (SelectionMode == DataGridViewSelectionMode.RowHeaderSelect)
            {
                menu2RowHeader.Checked = true;
            }
            else if (SelectionMode == DataGridViewSelectionMode.FullColumnSelect)
            {
                menu2FullCol.Checked = true;
            }
            else if (SelectionMode == DataGridViewSelectionMode.ColumnHeaderSelect)
            {
                menu2ColHeader.Checked = true;
            }
            // Checked means Tab moves between cells; when StandardTab is true, Tab moves focus to
            // the next control instead.
            menu1TabKey.Checked = !StandardTab;



            // Everything is made visible first, so when IsImportAllwaysShow is true all three
            // import entries stay shown.
            menu1ImportText.Visible = true;
            menu1ImportExcel.Visible = true;
            menu1Import.Visible = true;
			if(!IsImportAllwaysShow)
			{
				// Example: with only ImportExcelEvent subscribed, the text entry is hidden and the
				// Excel entry and the parent item are shown; with neither subscribed, the whole
				// import item is hidden.
				bool isTextUesd = null != ImportTextEvent;
				bool isExcelUesd = null != ImportExcelEvent;
				bool isUesd = isTextUesd || isExcelUesd;
				this.menu1ImportText.Visible = isTextUesd;
				this.menu1ImportExcel.Visible = isExcelUesd;
				this.menu1Import.Visible = isUesd;
			}
			
        }

        ///<summary>
        ///cell 选择菜单
        ///</summary>
        private void menu2Cell_Click(object sender, EventArgs e)
        {
            // The Opening handler reflects this choice as a check mark the next time the menu
            // opens.
            SelectionMode = DataGridViewSelectionMode.CellSelect;
        }

        ///<summary>
        ///列标题 选择菜单
        ///</summary>
        private void menu2ColHeader_Click(object sender, EventArgs e)
        {
            SelectionMode = DataGridViewSelectionMode.ColumnHeaderSelect;
        }

        ///<summary>
        ///整列 选择菜单
        ///</summary>
        private void menu2FullCol_Click(object sender, EventArgs e)
        {
            SelectionMode = DataGridViewSelectionMode.FullColumnSelect;
        }

        ///<summary>
        ///整行 选择菜单
        ///</summary>
        private void menu2FullRow_Click(object sender, EventArgs e)
        {
            SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        }

        ///<summary>
        ///行标题 选择菜单
        ///</summary>
        private void menu2RowHeader_Click(object sender, EventArgs e)
        {
            SelectionMode = DataGridViewSelectionMode.RowHeaderSelect;
        }

        ///<summary>
        ///允许tab 选择菜单
        ///</summary>
        private void menu1TabKey_Click(object sender, EventArgs e)
        {
            // Flips between Tab moving through cells and Tab leaving the grid; the menu check mark
            // follows on the next opening.
            StandardTab = !StandardTab;
        }

        ///<summary>
        ///复制
        ///</summary>
        private void menu1Copy_Click(object sender, EventArgs e)
        {
            // The null check skips the clipboard when there is no content; passing true keeps the
            // copied data after the application exits.
            DataObject content = GetClipboardContent();
            if (null != content)
            {
                Clipboard.SetDataObject(content, true);
            }
        }

        ///<summary>
        ///菜单导出为文本文件
        ///</summary>
        public void ExportText()
        {
            // Reset on every call because ExportExcel shares this dialog with different settings.
            saveFileDialog1.Filter = "文本文件(*.txt)|*.txt|所有文件(*.*)|*.*";
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.OverwritePrompt = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // false overwrites an existing file rather than appending; the text is written in
                // the platform's default encoding.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(
                    saveFileDialog1.FileName, false, Encoding.Default))
                {
                    // Every column is written, hidden ones included, in collection order rather
                    // than display order; for example, 2 rows and 3 columns give 2 lines of 3
                    // tab-terminated fields.
                    for (int i = 0; i < Rows.Count; i++)
                    {
                        string lines = string.Empty;
                        // Each value is followed by a tab, so every line ends with a trailing tab.
                        // A null cell is written as an empty field, so the columns stay aligned.
                        for (int j = 0; j < Columns.Count; j++)
                        {
                            if (null == this[j, i].Value) { lines += "\t"; continue; }
                            lines += this[j, i].Value.ToString() + "\t";
                        }
                        sw.WriteLine(lines);
                    }
                }

                // Process.Start with a file path opens it in the application associated with its
                // extension.
                if (MsgBoxHelper.ShowInformation("导出完成.是否马上打开？\n按“是”马上打开。", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process proc = System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
            }
        }

        ///<summary>
        ///菜单导出为excel文件
        ///</summary>
        public void ExportExcel()
        {
            // Same dialog as ExportText, so the filter and extension are switched to .xls here.
            saveFileDialog1.Filter = "Excel文件(*.xls)|*.xls|所有文件(*.*)|*.*";
            saveFileDialog1.DefaultExt = "xls";
            saveFileDialog1.OverwritePrompt = true;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Writing the workbook is delegated to the external grid exporter, which receives
                // this grid and the chosen path.
                Zendevia.ExcelLibrary.DataGridViewExcel.Export(this, saveFileDialog1.FileName, false);

                if (MsgBoxHelper.ShowInformation("导出完成.是否马上打开？\n按“是”马上打开。", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    System.Diagnostics.Process proc = System.Diagnostics.Process.Start(saveFileDialog1.FileName);
                }
            }
        }

        ///<summary>
        ///菜单导入为文本文件
        ///</summary>
        public void ImportText()
        {
            openFileDialog1.Filter = "文本文件(*.txt)|*.txt";
            openFileDialog1.DefaultExt = "txt";
            openFileDialog1.Multiselect = false;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
            }
        }

        ///<summary>
        ///菜单导入为excel文件
        ///</summary>
        public void ImportExcel()
        {
            openFileDialog1.Filter = "Excel文件(*.xls)|*.xls";
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Multiselect = false;
            // ExcelImportForm opens the chosen file, owned by OwnerForm; the sheet it hands back
            // (转换为系统数据) comes to the handlers.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // The import window is modal, and the event fires only when it returns OK and a
                // handler is subscribed.
                ExcelImportForm frm = new ExcelImportForm(openFileDialog1.FileName);
                frm.Owner = OwnerForm;
                if (frm.ShowDialog() == DialogResult.OK && null != ImportExcelEvent)
                {
                    ImportEventArgs args = new ImportEventArgs(openFileDialog1.FileName);
                    args.Type = ImportType.Excel;
                    // Handlers receive the DataSet that the chosen sheet table belongs to, not the
                    // table itself; FileFullName carries the chosen path.
                    args.data = frm.CurSheetTable.DataSet;
                    ImportExcelEvent(this, args);
                }
            }
        }

        /// <summary>
        /// 当菜单导入为文本文件时触发
        /// </summary>
        public event EventHandler<ImportEventArgs> ImportTextEvent;

        /// <summary>
        /// 当菜单导入为excel文件时触发
        /// </summary>
        public event EventHandler<ImportEventArgs> ImportExcelEvent;

        ///<summary>
        ///菜单导出文本文件
        ///</summary>
        private void menu1ExportText_Click(object sender, EventArgs e)
        {
            ExportText();
        }

        ///<summary>
        ///excel文件
        ///</summary>
        private void menu1ExportExcel_Click(object sender, EventArgs e)
        {
            ExportExcel();
        }

        ///<summary>
        ///导入为文本文件
        ///</summary>
        private void menu1ImportText_Click(object sender, EventArgs e)
        {
            ImportText();
        }

        ///<summary>
        ///导入为Excel文件
        ///</summary>
        private void menu1ImportExcel_Click(object sender, EventArgs e)
        {
            ImportExcel();
        }
        
        /// <summary>
        /// 导入事件参数
        /// </summary>
        public class ImportEventArgs : EventArgs
        {
            /// <summary>
            /// Stays null when the parameterless constructor is used; Type defaults to Text and
            /// FileFullName to an empty string.
            /// </summary>
            public DataSet data;
            public ImportType Type = ImportType.Text;
            public string FileFullName = string.Empty;

            public ImportEventArgs()
            {
            }

            public ImportEventArgs(string filename)
            {
                FileFullName = filename;
            }
        }

        /// <summary>
        /// 导入类型
        /// </summary>
        public enum ImportType
        {
            /// <summary>
            /// Values start at 1, so default(ImportType), which is 0, matches neither member.
            /// </summary>
            Text = 1, Excel = 2
        }
    }
}
