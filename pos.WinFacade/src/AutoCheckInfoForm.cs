/*
 * Shows a read-only list of the current user's messages in the bottom-right corner of the primary
 * screen. The messages load in OnLoad, and the selected row's Content appears in the text box. A
 * static flag is set on load and cleared on close, so callers can check IsInfoFormShow before
 * opening a second window.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade
{
    /// <summary>
    /// 消息提醒: 显示总部发给当前用户的消息(同一时间只打开一个)
    /// </summary>
    public class AutoCheckInfoForm : Form
    {
        private static bool _isInfoFormShow = false;

        private DataGridView grid;
        private TextBox txtContent;
        private Button btnClose;

        public AutoCheckInfoForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 消息窗口是否已打开
        /// </summary>
        public static bool IsInfoFormShow
        {
            get { return _isInfoFormShow; }
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.txtContent = new TextBox();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.Location = new Point(8, 8);
            this.grid.Size = new Size(424, 150);
            this.grid.MultiSelect = false;
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Columns.Add(TextColumn("SendTime", "时间", 130));
            this.grid.Columns.Add(TextColumn("Sender", "发送人", 80));
            this.grid.Columns.Add(TextColumn("Title", "标题", 200));
            this.grid.SelectionChanged += new EventHandler(this.grid_SelectionChanged);
            this.txtContent.Location = new Point(8, 166);
            this.txtContent.Size = new Size(424, 90);
            this.txtContent.Multiline = true;
            this.txtContent.ReadOnly = true;
            this.txtContent.ScrollBars = ScrollBars.Vertical;
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(357, 264);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关闭";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(440, 298);
            this.Controls.AddRange(new Control[] { this.grid, this.txtContent, this.btnClose });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            this.Name = "AutoCheckInfoForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "消息提醒";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static DataGridViewTextBoxColumn TextColumn(string name, string header, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.Name = name;
            col.HeaderText = header;
            col.Width = width;
            return col;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            _isInfoFormShow = true;
            // 显示在屏幕右下角
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            this.Location = new Point(area.Right - this.Width, area.Bottom - this.Height);
            try
            {
                // A failed fetch leaves the grid empty and puts the error text in the content box.
                // A null DataSet or a missing TDefMsg table leaves the grid unbound, with no
                // message.
                DataSet ds = new ProxyTDefMsg().GetByReceiver(GlobalVars.UserId);
                if (ds != null && ds.Tables["TDefMsg"] != null)
                    grid.DataSource = ds.Tables["TDefMsg"];
            }
            catch (Exception ex)
            {
                txtContent.Text = "读取消息出错: " + ex.Message;
            }
        }

        private void grid_SelectionChanged(object sender, EventArgs e)
        {
            DataTable table = grid.DataSource as DataTable;
            // The grid row index is used directly as the table row index. The guards cover an
            // unbound grid, no current row, and an index beyond the table's rows.
            if (table == null || grid.CurrentRow == null || grid.CurrentRow.Index >= table.Rows.Count)
                return;
            txtContent.Text = Convert.ToString(table.Rows[grid.CurrentRow.Index]["Content"]);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The flag is cleared before the base call, so it is already false when FormClosed
            // handlers run.
            _isInfoFormShow = false;
            base.OnFormClosed(e);
        }
    }
}
