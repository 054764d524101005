/*
 * Turns the inherited card-payment dialog into a points payment. It adds a points box and looks
 * the card up in TDefVip through ProxyTTDbHelper. The points are capped at the card's whole
 * balance, and the cashier may enter any amount up to the bill. On confirmation the chosen points
 * are left in useScoreValue.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using pos.WinWSProxy;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 积分付款: 在总部会员表(TDefVip)查可用积分, 输入兑换的积分和抵扣的金额
    /// </summary>
    public class ScorePaySelect : PrePayCardForm
    {
        private Label lblScore;
        private NumericUpDown udScore;

        /// <summary>
        /// 本次使用的积分
        /// </summary>
        public decimal useScoreValue = 0;

        public ScorePaySelect(decimal amount)
            : base(amount)
        {
            this.lblScore = new Label();
            this.udScore = new NumericUpDown();
            this.lblScore.Location = new Point(210, 96);
            this.lblScore.Size = new Size(40, 18);
            this.lblScore.Text = "积分：";
            this.udScore.Location = new Point(250, 93);
            this.udScore.Size = new Size(62, 21);
            // A maximum of zero blocks any points entry until QueryCard has found a card with a
            // balance.
            this.udScore.Maximum = 0;
            this.Controls.Add(this.lblScore);
            this.Controls.Add(this.udScore);
            this.Name = "ScorePaySelect";
            this.Text = "积分付款";
        }

        protected override decimal? QueryCard(ProxyTTDbHelper helper, string cardNo, out string message)
        {
            DataSet ds = helper.ExecuteDataSet(string.Format(
                "SELECT VipName,Score FROM TDefVip WHERE CardNo = '{0}'", SqlText(cardNo)));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                message = string.Format("会员卡[{0}]不存在!", cardNo);
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            decimal score = ToDecimal(row["Score"]);
            // A zero or negative balance is rejected with a message and a null result, the same
            // way as an unknown card.
            if (score <= 0)
            {
                message = string.Format("会员卡[{0}]没有可用积分!", cardNo);
                return null;
            }
            // Floors the balance so only whole points can be redeemed, e.g. a balance of 125.6
            // allows at most 125.
            udScore.Maximum = Math.Floor(score);
            message = string.Format("{0} 可用积分: {1:0}", row["VipName"], score);
            return score;
        }

        /// <summary>
        /// 积分抵扣的金额由收银员输入, 不超过本单金额
        /// </summary>
        protected override decimal MaxPayAmount(decimal balance)
        {
            // Ignores the balance passed in; the limit is the bill amount alone.
            return BillAmount;
        }

        protected override bool CheckInput()
        {
            if (udScore.Value <= 0)
            {
                MessageBox.Show("请输入兑换的积分.", "提示");
                udScore.Focus();
                return false;
            }
            // Set only after a positive entry passes the check, so it stays 0 while input is
            // refused.
            useScoreValue = udScore.Value;
            return true;
        }
    }
}
