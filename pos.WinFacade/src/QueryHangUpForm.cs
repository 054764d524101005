/*
 * Lets the cashier pick a held sale to resume, or delete one. The constructor loads held bills
 * from td_saledBL.GetHangUpData into the grid. OK or a double-click stores the current row's
 * ref_no in RetRefNo, sets IsValid and closes with DialogResult.OK. Delete removes the bill
 * through td_saledBillBL and reloads. Callers read RetRefNo only when IsValid is true.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.WinFacade
{
    /// <summary>
    /// 处理挂单(F10): 列出本机的挂单(td_saled.state=0), 选择一张恢复, 或删除挂单
    /// </summary>
    public class QueryHangUpForm : Form
    {
        private DataGridView grid;
        private Panel panelButtons;
        private Button btnOk;
        private Button btnDelete;
        private Button btnCancel;

        private bool _isvalid = false;
        private string _retRefNo = string.Empty;

        public QueryHangUpForm()
        {
            InitializeComponent();
            LoadData();
        }

        /// <summary>
        /// 是否选择了挂单
        /// </summary>
        public bool IsValid { get { return _isvalid; } }
        /// <summary>
        /// 选中的挂单单号
        /// </summary>
        public string RetRefNo { get { return _retRefNo; } }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.panelButtons = new Panel();
            this.btnOk = new Button();
            this.btnDelete = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.Dock = DockStyle.Fill;
            this.grid.MultiSelect = false;
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Name = "grid";
            this.grid.Columns.Add(TextColumn("ref_no", "单号", 150));
            this.grid.Columns.Add(TextColumn("post_date", "日期", 90));
            this.grid.Columns.Add(TextColumn("t_qty", "数量", 60));
            this.grid.Columns.Add(TextColumn("t_amount", "金额", 80));
            this.grid.Columns.Add(TextColumn("vipno", "会员", 90));
            this.grid.Columns.Add(TextColumn("remark", "备注", 120));
            this.grid.CellDoubleClick += new DataGridViewCellEventHandler(this.grid_CellDoubleClick);
            this.btnOk.Location = new Point(300, 8);
            this.btnOk.Size = new Size(80, 25);
            this.btnOk.Text = "恢复挂单";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnDelete.Location = new Point(390, 8);
            this.btnDelete.Size = new Size(80, 25);
            this.btnDelete.Text = "删除挂单";
            this.btnDelete.Click += new EventHandler(this.btnDelete_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(480, 8);
            this.btnCancel.Size = new Size(80, 25);
            this.btnCancel.Text = "取消";
            this.panelButtons.Controls.AddRange(new Control[] { this.btnOk, this.btnDelete, this.btnCancel });
            this.panelButtons.Dock = DockStyle.Bottom;
            this.panelButtons.Height = 42;
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(580, 320);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.panelButtons);
            this.Font = new Font("宋体", 9F);
            this.MinimizeBox = false;
            this.Name = "QueryHangUpForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "处理挂单";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each column binds and is named by the same field, so SelectedRefNo can read the ref_no
        /// cell by name.
        /// </summary>
        private static DataGridViewTextBoxColumn TextColumn(string name, string header, int width)
        {
            DataGridViewTextBoxColumn col = new DataGridViewTextBoxColumn();
            col.DataPropertyName = name;
            col.Name = name;
            col.HeaderText = header;
            col.Width = width;
            return col;
        }

        private void LoadData()
        {
            DataSet ds = new td_saledBL().GetHangUpData();
            // A null set or missing td_saled table leaves the grid as it was.
            if (ds == null || ds.Tables["td_saled"] == null)
            {
                MessageBox.Show("获取挂单数据失败.");
                return;
            }
            grid.DataSource = ds.Tables["td_saled"];
        }

        private string SelectedRefNo()
        {
            if (grid.CurrentRow == null)
                return string.Empty;
            // No current row gives an empty string, which both buttons treat as no selection; a
            // null or DBNull cell also converts to empty.
            return Convert.ToString(grid.CurrentRow.Cells["ref_no"].Value);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string refno = SelectedRefNo();
            if (refno.Length == 0)
            {
                MessageBox.Show("请选择挂单.", "提示");
                return;
            }
            _retRefNo = refno;
            _isvalid = true;
            // In the modal dialog this closes it; AcceptButton makes Enter do the same.
            this.DialogResult = DialogResult.OK;
        }

        private void grid_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.RowIndex >= 0)
                btnOk_Click(sender, e);
        }

        private void btnDelete_Click(object sender, EventArgs e)
        {
            string refno = SelectedRefNo();
            if (refno.Length == 0)
                return;
            if (MessageBox.Show("确定删除挂单[" + refno + "]吗？", "确认", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            // The grid is reloaded whether or not the delete succeeded.
            if (!new td_saledBillBL().DeleteBillByRefNo(refno))
                MessageBox.Show("删除挂单数据失败.");
            LoadData();
        }
    }
}
