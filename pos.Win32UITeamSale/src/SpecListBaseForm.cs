/*
 * Base window for team-sale bill lists, with a button strip at the top and a read-only,
 * single-row-select grid below it. Loading the form calls RefreshList, which calls the subclass's
 * LoadData and binds the table it returns. A null result or an exception shows a failure message
 * and leaves the previous list in place. Subclasses add buttons in their constructors with
 * AddButton, put filter entries into queryState, and override OpenRow to react to a double-click.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 团购单据列表窗口的基础类: 上方操作按钮, 下方单据列表.
    /// 子类在 LoadData 里查询并返回列表数据, 用 AddButton 加自己的按钮.
    /// </summary>
    public class SpecListBaseForm : Form
    {
        protected FlowLayoutPanel panelButtons;
        protected DataGridView grid;
        protected DataTable listTable = null;
        /// <summary>
        /// Shared filter conditions: subclasses fill it in their constructors, the query dialogs
        /// are built over it, and LoadData reads its QueryStr.
        /// </summary>
        protected SpecBillQueryState queryState = new SpecBillQueryState();

        public SpecListBaseForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is added before the top-docked panel, so the panel is docked first and takes
        /// the top strip, and the Fill grid takes the remaining space.
        /// </summary>
        private void InitializeComponent()
        {
            this.panelButtons = new FlowLayoutPanel();
            this.grid = new DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.panelButtons.Dock = DockStyle.Top;
            this.panelButtons.Name = "panelButtons";
            this.panelButtons.Padding = new Padding(4);
            this.panelButtons.Size = new Size(800, 38);
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.Dock = DockStyle.Fill;
            this.grid.MultiSelect = false;
            this.grid.Name = "grid";
            this.grid.ReadOnly = true;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.ClientSize = new Size(800, 520);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelButtons);
            this.Font = new Font("宋体", 9F);
            this.Name = "SpecListBaseForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Load += new EventHandler(this.SpecListBaseForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Buttons flow left to right in the order they are added, and the button is returned so
        /// the caller can change it.
        /// </summary>
        protected Button AddButton(string text, EventHandler click)
        {
            Button btn = new Button();
            btn.Text = text;
            btn.Size = new Size(76, 26);
            btn.Click += click;
            panelButtons.Controls.Add(btn);
            return btn;
        }

        /// <summary>
        /// 列表数据; 查询失败时返回 null.
        /// </summary>
        protected virtual DataTable LoadData()
        {
            return null;
        }

        /// <summary>
        /// 双击行时的操作 (默认查看).
        /// </summary>
        protected virtual void OpenRow(DataRow row)
        {
        }

        /// <summary>
        /// 当前选中的数据行
        /// </summary>
        protected DataRow CurrentRow
        {
            get
            {
                if (grid.CurrentRow == null) return null;
                // DataBoundItem is a DataRowView because RefreshList binds the grid to a
                // DataTable; anything else gives null.
                DataRowView v = grid.CurrentRow.DataBoundItem as DataRowView;
                return v == null ? null : v.Row;
            }
        }

        protected void RefreshList()
        {
            DataTable dt = null;
            this.Cursor = Cursors.WaitCursor;
            try
            {
                // An exception from LoadData is treated the same as a null result.
                dt = LoadData();
            }
            catch
            {
                dt = null;
            }
            // The cursor is restored before the message box, on both paths.
            this.Cursor = Cursors.Default;
            if (dt == null)
            {
                MessageBox.Show("查询数据失败！", "系统提示");
                return;
            }
            // Only a non-null result replaces listTable and the grid source.
            listTable = dt;
            grid.DataSource = listTable;
        }

        /// <summary>
        /// 打开查询条件窗口, 确定后按条件刷新.
        /// </summary>
        protected void QueryList(SpecBillQueryBase dlg)
        {
            // Cancelling the dialog leaves the current list unchanged.
            if (dlg.ShowDialog(this) == DialogResult.OK) RefreshList();
        }

        private void SpecListBaseForm_Load(object sender, EventArgs e)
        {
            RefreshList();
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the column header has RowIndex -1 and is ignored.
            if (e.RowIndex < 0) return;
            DataRow row = CurrentRow;
            if (row != null) OpenRow(row);
        }
    }
}
