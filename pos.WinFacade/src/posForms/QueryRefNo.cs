/*
 * Lists this till's retail sale bills between two picked dates in a read-only grid, with the bill
 * count, total quantity and total amount below it. The 查询 button runs QueryData, and so does
 * loading the form when IsAutoShow is set. QueryData asks td_saledBL for the td_saled table and
 * binds it to six fixed columns.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientLogic;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 零售单号查询: 按日期查询本机的零售单(单号、金额、数量、状态)
    /// </summary>
    public class QueryRefNo : Form
    {
        private Label lblDate;
        private DateTimePicker dtBegin;
        private Label lblTo;
        private DateTimePicker dtEnd;
        private Button btnQuery;
        private DataGridView grid;
        private Label lblTotal;
        private Button btnClose;

        /// <summary>
        /// Read only in OnLoad, so it must be set before the form is shown to have any effect.
        /// </summary>
        private bool _isAutoShow = false;

        public QueryRefNo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否自动弹出(退出时显示今天的零售单)
        /// </summary>
        public bool IsAutoShow
        {
            get { return _isAutoShow; }
            set { _isAutoShow = value; }
        }

        private void InitializeComponent()
        {
            this.lblDate = new Label();
            this.dtBegin = new DateTimePicker();
            this.lblTo = new Label();
            this.dtEnd = new DateTimePicker();
            this.btnQuery = new Button();
            this.grid = new DataGridView();
            this.lblTotal = new Label();
            this.btnClose = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            this.SuspendLayout();
            this.lblDate.Location = new Point(10, 14);
            this.lblDate.Size = new Size(40, 18);
            this.lblDate.Text = "日期：";
            this.dtBegin.Format = DateTimePickerFormat.Short;
            this.dtBegin.Location = new Point(52, 10);
            this.dtBegin.Size = new Size(110, 21);
            this.lblTo.Location = new Point(168, 14);
            this.lblTo.Size = new Size(20, 18);
            this.lblTo.Text = "至";
            this.dtEnd.Format = DateTimePickerFormat.Short;
            this.dtEnd.Location = new Point(190, 10);
            this.dtEnd.Size = new Size(110, 21);
            this.btnQuery.Location = new Point(312, 8);
            this.btnQuery.Size = new Size(75, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.grid.AllowUserToAddRows = false;
            this.grid.AllowUserToDeleteRows = false;
            this.grid.AutoGenerateColumns = false;
            this.grid.Location = new Point(10, 42);
            this.grid.Size = new Size(560, 260);
            this.grid.ReadOnly = true;
            this.grid.RowHeadersVisible = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.grid.Columns.Add(TextColumn("ref_no", "单号", 150));
            this.grid.Columns.Add(TextColumn("post_date", "日期", 90));
            this.grid.Columns.Add(TextColumn("t_qty", "数量", 60));
            this.grid.Columns.Add(TextColumn("t_amount", "金额", 80));
            this.grid.Columns.Add(TextColumn("opr", "收银员", 70));
            this.grid.Columns.Add(TextColumn("vipno", "会员", 90));
            this.lblTotal.Location = new Point(10, 312);
            this.lblTotal.Size = new Size(400, 18);
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.Location = new Point(495, 308);
            this.btnClose.Size = new Size(75, 25);
            this.btnClose.Text = "关闭";
            this.CancelButton = this.btnClose;
            this.ClientSize = new Size(580, 342);
            this.Controls.AddRange(new Control[] { this.lblDate, this.dtBegin, this.lblTo, this.dtEnd, this.btnQuery, this.grid, this.lblTotal, this.btnClose });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QueryRefNo";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "零售单号查询";
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Each column is bound by DataPropertyName to the table column of the same name. With
        /// AutoGenerateColumns off, only these six columns appear.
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

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The pickers still hold their default current date here, so the automatic query
            // covers today only.
            if (_isAutoShow)
            {
                this.Text = "今日零售单";
                QueryData();
            }
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            QueryData();
        }

        private void QueryData()
        {
            // Date drops the time part, so both ends are passed as midnight of the chosen day.
            DataSet ds = new td_saledBL().GetDataRefNo(dtBegin.Value.Date, dtEnd.Value.Date);
            if (ds == null || ds.Tables["td_saled"] == null)
            {
                lblTotal.Text = "查询出错.";
                return;
            }
            DataTable table = ds.Tables["td_saled"];
            grid.DataSource = table;
            decimal amount = 0;
            int qty = 0;
            // Null amounts or quantities are skipped, but their rows still count as bills. For
            // example, amounts 12.5 and null with quantities 2 and 3 show 共 2 单, 数量 5, 金额 12.50.
            foreach (DataRow row in table.Rows)
            {
                if (row["t_amount"] != DBNull.Value)
                    amount += Convert.ToDecimal(row["t_amount"]);
                if (row["t_qty"] != DBNull.Value)
                    qty += Convert.ToInt32(row["t_qty"]);
            }
            lblTotal.Text = string.Format("共 {0} 单, 数量 {1}, 金额 {2:0.00}", table.Rows.Count, qty, amount);
        }
    }
}
