/*
 * Pays with a stored-value card: looks the customer up in TBusDeposit and uses Amount minus
 * UseAmount as the balance. It also remembers the card's customer number for the caller.
 */
using System;
using System.Data;
using pos.WinWSProxy;

namespace pos.WinFacade.posForms
{
    /// <summary>
    /// 储值卡付款: 在总部储值卡表(TBusDeposit)查余额(金额 - 已用金额)
    /// </summary>
    public class DingJinSelect : PrePayCardForm
    {
        /// <summary>
        /// Set by QueryCard from the row found, even when the card is then rejected for low
        /// balance.
        /// </summary>
        private string _masterID = string.Empty;
        /// <summary>
        /// Only stored and returned here.
        /// </summary>
        private string _billStyle = string.Empty;

        public DingJinSelect(decimal amount)
            : base(amount)
        {
            this.Name = "DingJinSelect";
            this.Text = "储值卡付款";
        }

        /// <summary>
        /// 付款的储值卡号
        /// </summary>
        public string MasterID { get { return _masterID; } }

        /// <summary>
        /// 本单的款号(逗号分隔)
        /// </summary>
        public string BillStyle
        {
            get { return _billStyle; }
            set { _billStyle = value; }
        }

        protected override decimal? QueryCard(ProxyTTDbHelper helper, string cardNo, out string message)
        {
            DataSet ds = helper.ExecuteDataSet(string.Format(
                "SELECT CustomerNo,CustomerName,Amount,UseAmount FROM TBusDeposit WHERE CustomerNo = '{0}'", SqlText(cardNo)));
            if (ds == null || ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
            {
                message = string.Format("储值卡[{0}]不存在!", cardNo);
                return null;
            }
            DataRow row = ds.Tables[0].Rows[0];
            // Empty or null amounts count as 0. For example Amount 500 and UseAmount 320 give a
            // balance of 180.
            decimal balance = ToDecimal(row["Amount"]) - ToDecimal(row["UseAmount"]);
            _masterID = Convert.ToString(row["CustomerNo"]);
            // Replaced by the "余额不足" message below when the balance is 0 or less.
            message = string.Format("{0} 余额: {1:0.00}", row["CustomerName"], balance);
            if (balance <= 0)
            {
                message = string.Format("储值卡[{0}]余额不足!", cardNo);
                return null;
            }
            return balance;
        }
    }
}
