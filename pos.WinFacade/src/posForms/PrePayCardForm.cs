/*
 * Base dialog for paying part of a bill from a card. The user enters a card number and queries it;
 * the subclass's QueryCard looks it up at head office and returns the usable balance or a reason.
 * The amount box is then capped at the smaller of what the card can pay and the bill amount. OK
 * queries first if no successful query has run, then requires an amount above 0 and CheckInput
 * before closing with DialogResult.OK.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.WinWSProxy;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 卡付款窗口的共同部分(储值卡、会员卡、积分): 输入卡号, 在总部查询余额, 输入本次付款金额
    /// </summary>
    public abstract class PrePayCardForm : Form
    {
        protected Label lblCard;
        protected TextBox txtCardNo;
        protected Button btnQuery;
        protected Label lblInfo;
        protected Label lblAmount;
        protected NumericUpDown udAmount;
        protected Button btnOk;
        protected Button btnCancel;

        private decimal _billAmount = 0;
        private decimal _balance = 0;
        /// <summary>
        /// True only after the last query succeeded; OK uses it to decide whether to query again.
        /// </summary>
        private bool _queried = false;

        protected PrePayCardForm(decimal amount)
        {
            _billAmount = amount;
            InitializeComponent();
            // Before any query the amount is capped by the bill alone; a bill of 0 or less gives a
            // cap of 0.
            udAmount.Maximum = amount > 0 ? amount : 0;
            udAmount.Value = udAmount.Maximum;
        }

        /// <summary>
        /// 刷卡的卡号(缺省为单据的会员卡号)
        /// </summary>
        public string CardNO
        {
            get { return txtCardNo.Text.Trim(); }
            set { txtCardNo.Text = value; }
        }

        /// <summary>
        /// 本次付款金额
        /// </summary>
        public decimal PayAmount
        {
            get { return udAmount.Value; }
        }

        /// <summary>
        /// 本单应付金额
        /// </summary>
        protected decimal BillAmount
        {
            get { return _billAmount; }
        }

        /// <summary>
        /// 卡的可用余额
        /// </summary>
        protected decimal Balance
        {
            get { return _balance; }
        }

        /// <summary>
        /// 在总部查询卡; 返回可用余额, 卡不能使用时返回 null 并给出 message
        /// </summary>
        protected abstract decimal? QueryCard(ProxyTTDbHelper helper, string cardNo, out string message);

        /// <summary>
        /// 卡余额能付的最大金额
        /// </summary>
        protected virtual decimal MaxPayAmount(decimal balance)
        {
            return balance;
        }

        protected static string SqlText(string value)
        {
            // Doubles single quotes so the text can sit inside a quoted SQL literal; a null value
            // becomes an empty string.
            return Convert.ToString(value).Replace("'", "''");
        }

        protected static decimal ToDecimal(object value)
        {
            // Null, DBNull and blank values become 0; other values go through Convert.ToDecimal,
            // which throws on non-numeric text.
            if (value == null || value == DBNull.Value || Convert.ToString(value).Trim().Length == 0)
                return 0;
            return Convert.ToDecimal(value);
        }

        private void InitializeComponent()
        {
            this.lblCard = new Label();
            this.txtCardNo = new TextBox();
            this.btnQuery = new Button();
            this.lblInfo = new Label();
            this.lblAmount = new Label();
            this.udAmount = new NumericUpDown();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            ((System.ComponentModel.ISupportInitialize)(this.udAmount)).BeginInit();
            this.SuspendLayout();
            this.lblCard.Location = new Point(16, 20);
            this.lblCard.Size = new Size(64, 18);
            this.lblCard.Text = "卡号：";
            this.txtCardNo.Location = new Point(84, 17);
            this.txtCardNo.Size = new Size(160, 21);
            this.txtCardNo.Name = "txtCardNo";
            this.btnQuery.Location = new Point(252, 15);
            this.btnQuery.Size = new Size(60, 25);
            this.btnQuery.Text = "查询";
            this.btnQuery.Click += new EventHandler(this.btnQuery_Click);
            this.lblInfo.ForeColor = Color.Blue;
            this.lblInfo.Location = new Point(16, 50);
            this.lblInfo.Size = new Size(300, 36);
            this.lblAmount.Location = new Point(16, 96);
            this.lblAmount.Size = new Size(64, 18);
            this.lblAmount.Text = "付款金额：";
            this.udAmount.DecimalPlaces = 2;
            this.udAmount.Location = new Point(84, 93);
            this.udAmount.Size = new Size(120, 21);
            this.btnOk.Location = new Point(156, 130);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(238, 130);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(330, 170);
            this.Controls.AddRange(new Control[] { this.lblCard, this.txtCardNo, this.btnQuery, this.lblInfo, this.lblAmount, this.udAmount, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = FormStartPosition.CenterParent;
            ((System.ComponentModel.ISupportInitialize)(this.udAmount)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void btnQuery_Click(object sender, EventArgs e)
        {
            DoQuery();
        }

        private bool DoQuery()
        {
            // Cleared first, so any failed query makes OK query again.
            _queried = false;
            string cardNo = CardNO;
            if (cardNo.Length == 0)
            {
                lblInfo.ForeColor = Color.Red;
                lblInfo.Text = "请输入卡号.";
                txtCardNo.Focus();
                return false;
            }
            // Card queries are refused while the client is offline.
            if (!pos.ClientConfig.XmlAppConfig.PcOnlineNow)
            {
                lblInfo.ForeColor = Color.Red;
                lblInfo.Text = "卡付款必须在线使用,请检查网络！";
                return false;
            }
            string message;
            decimal? balance;
            try
            {
                // Any exception from the lookup becomes a red message instead of escaping the
                // dialog.
                balance = QueryCard(new ProxyTTDbHelper(), cardNo, out message);
            }
            catch (Exception ex)
            {
                balance = null;
                message = "查询卡出错: " + ex.Message;
            }
            if (balance == null)
            {
                lblInfo.ForeColor = Color.Red;
                lblInfo.Text = message;
                return false;
            }
            _balance = balance.Value;
            lblInfo.ForeColor = Color.Blue;
            lblInfo.Text = message;
            // A balance of 300 on a bill of 180 caps the amount at 180; a balance of 50 caps it at
            // 50. The amount is then set to the cap.
            decimal max = Math.Min(MaxPayAmount(_balance), _billAmount);
            udAmount.Maximum = max > 0 ? max : 0;
            udAmount.Value = udAmount.Maximum;
            _queried = true;
            return true;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            if (!_queried && !DoQuery())
                return;
            // Zero is rejected here, which also covers a cap of 0 from a bill of 0 or less.
            if (udAmount.Value <= 0)
            {
                MessageBox.Show("付款金额必须大于0.", "提示");
                return;
            }
            if (!CheckInput())
                return;
            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// 确定前的其它检查
        /// </summary>
        protected virtual bool CheckInput()
        {
            return true;
        }
    }
}
