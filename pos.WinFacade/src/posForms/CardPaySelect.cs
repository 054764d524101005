/*
 * Pays with a member card: looks the card up in TDefCard at head office and accepts it only when
 * it exists, today is within its dates and BaseAmt is above 0, returning BaseAmt as the usable
 * balance.
 */
using System;
using System.Data;
using pos.WinWSProxy;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 会员卡付款: 在总部会员卡表(TDefCard)查余额和有效期
    /// </summary>
    public class CardPaySelect : PrePayCardForm
    {
        public CardPaySelect(decimal amount)
            : base(amount)
        {
            this.Name = "CardPaySelect";
            this.Text = "会员卡付款";
        }

        /// <summary>
        /// Returns null with a reason when there is no row, the card is outside its dates, or the
        /// balance is 0 or less. Otherwise it returns the balance and a message showing it.
        /// </summary>
        protected override decimal? QueryCard(ProxyTTDbHelper helper, string cardNo, out string message)
        {
            DataSet ds = helper.ExecuteDataSet(string.Format(
                "SELECT CardNo,BaseAmt,StartDate,EndDate FROM TDefCard WHERE CardNo = '{0}'", SqlText(cardNo)));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                message = string.Format("会员卡[{0}]不存在!", cardNo);
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            DateTime today = DateTime.Today;
            // A null StartDate or EndDate means no limit on that side. Only dates are compared, so
            // a card whose EndDate is today can still be used today.
            if ((row["StartDate"] != DBNull.Value && Convert.ToDateTime(row["StartDate"]).Date > today)
                || (row["EndDate"] != DBNull.Value && Convert.ToDateTime(row["EndDate"]).Date < today))
            {
                message = string.Format("会员卡[{0}]不在有效期内!", cardNo);
                return null;
            }
            decimal balance = ToDecimal(row["BaseAmt"]);
            if (balance <= 0)
            {
                message = string.Format("会员卡[{0}]剩余金额不足!", cardNo);
                return null;
            }
            message = string.Format("会员卡余额: {0:0.00}", balance);
            return balance;
        }
    }
}
