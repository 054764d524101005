/*
 * Takes a swiped or typed member card number at the start of a bill and checks it through
 * VipInfoIns. Unknown, stopped and expired cards are reported in red while the dialog stays open.
 * An empty entry closes with OK as a non-member sale, so callers tell members apart by IsValid,
 * not by the dialog result.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using pos.ClientEntity.VipInfo;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 新单据时刷会员卡: 输入(刷)卡号查找会员, 无会员直接回车或取消
    /// </summary>
    public class VIPCardForm : Form
    {
        private Label lblCard;
        private TextBox txtCardNo;
        private Label lblText;
        private Button btnOk;
        private Button btnCancel;

        private bool _isvalid = false;
        private VipInfoIns _myVipObj = null;
        private string _vipName = string.Empty;

        public VIPCardForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 是否输入了有效的会员卡
        /// </summary>
        public bool IsValid { get { return _isvalid; } }
        public VipInfoIns MyVipObj { get { return _myVipObj; } }
        /// <summary>
        /// Guarded by _isvalid because _myVipObj stays null until a card passes every check.
        /// </summary>
        public string VipCardNo { get { return _isvalid ? _myVipObj.CardNo : string.Empty; } }
        public string VipNo { get { return _isvalid ? _myVipObj.VipNo : string.Empty; } }
        public string VipName { get { return _vipName; } }
        /// <summary>
        /// 会员类型名称
        /// </summary>
        public string VipTypeText
        {
            get
            {
                if (!_isvalid)
                    return string.Empty;
                // Prefers DisTypeName when it is non-empty. Otherwise it falls back to the type
                // info's name, or to empty when there is none.
                if (_myVipObj.DisTypeName.Length > 0)
                    return _myVipObj.DisTypeName;
                return _myVipObj.TypeInfo == null ? string.Empty : _myVipObj.TypeInfo.TypeName;
            }
        }

        private void InitializeComponent()
        {
            this.lblCard = new Label();
            this.txtCardNo = new TextBox();
            this.lblText = new Label();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblCard.Location = new Point(20, 24);
            this.lblCard.Size = new Size(80, 20);
            this.lblCard.Text = "会员卡号：";
            this.txtCardNo.Font = new Font("宋体", 12F);
            this.txtCardNo.Location = new Point(100, 20);
            this.txtCardNo.Size = new Size(200, 26);
            this.txtCardNo.Name = "txtCardNo";
            this.lblText.ForeColor = Color.Blue;
            this.lblText.Location = new Point(20, 60);
            this.lblText.Size = new Size(290, 20);
            this.lblText.Text = "请刷会员卡, 非会员直接按回车.";
            this.btnOk.Location = new Point(134, 92);
            this.btnOk.Size = new Size(75, 25);
            this.btnOk.Text = "确定";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(224, 92);
            this.btnCancel.Size = new Size(75, 25);
            this.btnCancel.Text = "取消";
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 132);
            this.Controls.AddRange(new Control[] { this.lblCard, this.txtCardNo, this.lblText, this.btnOk, this.btnCancel });
            this.Font = new Font("宋体", 9F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "VIPCardForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "会员卡";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void ShowText(string text, Color clr)
        {
            lblText.ForeColor = clr;
            lblText.Text = text;
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            string cardNo = txtCardNo.Text.Trim();
            // Cleared on every attempt; only a card that passes all checks sets it again.
            _isvalid = false;
            if (cardNo.Length == 0)
            {
                // 非会员
                this.DialogResult = DialogResult.OK;
                return;
            }
            ShowText("正在查找会员卡......", Color.Blue);
            // Lets the searching message paint before the lookup below runs on the UI thread.
            Application.DoEvents();
            VipInfoIns vip = new VipInfoIns(cardNo);
            if (vip.IsError || vip.VipTable == null || vip.VipTable.Rows.Count == 0)
            {
                ShowText("会员卡[" + cardNo + "]不存在!", Color.Red);
                // Selecting the text lets the next swipe replace the rejected number.
                txtCardNo.SelectAll();
                txtCardNo.Focus();
                return;
            }
            // Checked before IsVipValid so that a value of 4 gets its own stopped-card message
            // instead of the expiry one.
            if (vip.VipValidValue == 4)
            {
                ShowText("会员卡[" + cardNo + "]已停用!", Color.Red);
                txtCardNo.SelectAll();
                txtCardNo.Focus();
                return;
            }
            if (!vip.IsVipValid)
            {
                ShowText("会员卡[" + cardNo + "]已过有效期!", Color.Red);
                txtCardNo.SelectAll();
                txtCardNo.Focus();
                return;
            }
            _myVipObj = vip;
            // The member name is taken from the vip_name column of the first row found.
            _vipName = vip.VipTable.Rows[0]["vip_name"].ToString();
            _isvalid = true;
            this.DialogResult = DialogResult.OK;
        }
    }
}
