/*
 * Checks the price rules a sale applies, against a prepared policy database. Scan builds an
 * InputSku for a store, a SKU and an optional member card, and runs its single policy. Pay runs
 * VipMulTtlProcessor over a bill built line by line with PolicyDb.AddLine. Amount and Sum read the
 * resulting lines rounded to two places, and AnswerDialog presses buttons in the modal choice
 * dialog a scan can open. Each test picks its set of rules by the store code it passes.
 */
using System.Data;
using System.Windows.Forms;
using pos.ClientDataModel;
using pos.ClientEntity;
using Xunit;

namespace LogicTests
{
    /// <summary>
    /// The sale's rules as the sale screen runs them: InputSku for a scanned SKU (single policies),
    /// VipMulTtlProcessor when the bill is paid (multi, total and member policies).
    /// </summary>
    [Collection("db")]
    public class PolicyTests
    {
        /// <summary>
        /// An empty card means no member. The scan must find the SKU without a database error, and
        /// its single policy must run successfully before the prices are read.
        /// </summary>
        private static InputSku Scan(string store, string sku, string card)
        {
            InputSku input = new InputSku(store, sku, card.Length > 0, card, 3);
            Assert.True(input.IsSkuExist);
            Assert.False(input.IsQueryDbError);
            DataSet vouchers = new TBusVouchersUseData();
            Assert.True(input.ExecuteSinglePolicy(ref vouchers, 1));
            return input;
        }

        /// <summary>
        /// Runs the pay-time policies on the bill in place through ref and returns it. A non-empty
        /// ErrorMessage fails the test even when ExecPayPolicy returns true.
        /// </summary>
        private static DataSet Pay(string store, string card, DataSet bill)
        {
            DataSet vouchers = new TBusVouchersUseData();
            VipMulTtlProcessor processor = new VipMulTtlProcessor(store, card);
            Assert.True(processor.ExecPayPolicy(ref bill, ref vouchers));
            Assert.Equal(string.Empty, processor.ErrorMessage);
            return bill;
        }

        /// <summary>
        /// Takes the first row with that line number, so a missing line throws
        /// IndexOutOfRangeException.
        /// </summary>
        private static decimal Amount(DataSet bill, int line)
        {
            return System.Math.Round(System.Convert.ToDecimal(bill.Tables["td_saled_dt"].Select("line = " + line)[0]["amount"]), 2);
        }

        [Fact]
        public void ScannedSkuGetsItsSinglePolicyPrice()
        {
            InputSku input = Scan("S01", "A001", "");
            Assert.Equal(100, input.OldPrice);
            Assert.Equal(80, input.NewPrice, 3);
            Assert.True(input.HasSinglePolciy);
            // The chosen policy's id is stored on the scanned row.
            Assert.Equal(1, System.Convert.ToInt32(input.SkuNewRow["SingleDisId"]));
        }

        [Fact]
        public void SinglePolicyDoesNotApplyOutsideItsDatesSkusOrMembers()
        {
            // ST2's policy has ended
            InputSku expired = Scan("S01", "B001", "");
            Assert.Equal(120, expired.NewPrice);
            Assert.False(expired.HasSinglePolciy);
            // another store has no single policy for ST1
            Assert.Equal(100, Scan("V01", "A001", "").NewPrice);
            // ST3's policy is for members of type 1 only
            Assert.Equal(200, Scan("S01", "C001", "").NewPrice);
            // V002 is a card of another type and pays the plain price, just as no card does; V001
            // is type 1 and gets 170.
            Assert.Equal(200, Scan("S01", "C001", "V002").NewPrice);
            Assert.Equal(170, Scan("S01", "C001", "V001").NewPrice, 3);
        }

        /// <summary>
        /// Answers the next dialog that opens on this thread: picks a grid row and presses 确定,
        /// or presses 取消 when row is -1.
        /// </summary>
        private static void AnswerDialog(int row)
        {
            // A Windows Forms timer ticks on this thread's message loop. The modal dialog's own
            // loop keeps it ticking while the scan waits inside ShowDialog.
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                Form dialog = null;
                // Keeps the last visible modal form it finds. Until one appears, the tick returns
                // and tries again 100 ms later.
                foreach (Form f in Application.OpenForms)
                    if (f.Modal && f.Visible) dialog = f;
                if (dialog == null) return;
                // Stopped before clicking so the same dialog is not answered twice.
                timer.Stop();
                foreach (Control c in dialog.Controls)
                {
                    if (row >= 0 && c is DataGrid) ((DataGrid)c).CurrentRowIndex = row;
                    // With row -1 the grid is left alone and the cancel button is pressed instead.
                    if (c is Button && ((Button)c).Text == (row >= 0 ? "确定" : "取消")) ((Button)c).PerformClick();
                }
            };
            timer.Start();
        }

        [Fact]
        public void CashierChoosesBetweenSinglePoliciesOfOneSku()
        {
            AnswerDialog(1);
            // Row 1 picks the second of A002's policies, priced 60. Cancelling leaves the list
            // price of 100.
            Assert.Equal(60, Scan("S01", "A002", "").NewPrice, 3);
            AnswerDialog(-1);
            Assert.Equal(100, Scan("S01", "A002", "").NewPrice, 3);
        }

        [Fact]
        public void MultiPolicyTakesAmountOffPerGroupUpToItsMaximum()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 3, 100, 1);
            PolicyDb.AddLine(bill, 2, "A002", "ST1", "B1", 2, 100, 1);
            PolicyDb.AddLine(bill, 3, "B001", "ST2", "B1", 1, 120, 1);
            bill = Pay("M01", "", bill);
            // 5 pieces make 2 groups: 2 x 50 = 100, capped at 80, shared by the ST1 lines
            Assert.Equal(420, Amount(bill, 1) + Amount(bill, 2));
            Assert.Equal(252, Amount(bill, 1));
            // ST2 is outside the policy and keeps 120.
            Assert.Equal(120, Amount(bill, 3));
        }

        [Fact]
        public void MultiPolicyDoesNotApplyBelowItsQuantity()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 1, 100, 1);
            PolicyDb.AddLine(bill, 2, "B001", "ST2", "B1", 3, 120, 1);
            bill = Pay("M01", "", bill);
            // One ST1 piece is below the group size, so nothing changes.
            Assert.Equal(100, Amount(bill, 1));
            Assert.Equal(360, Amount(bill, 2));
        }

        [Fact]
        public void TotalPolicyDiscountsTheBillFromItsThreshold()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 2, 100, 1);
            PolicyDb.AddLine(bill, 2, "B001", "ST2", "B1", 1, 120, 1);
            // a line sold at a discount neither counts toward the threshold nor gets the policy
            PolicyDb.AddLine(bill, 3, "C001", "ST3", "B2", 1, 200, 0.5m);
            bill = Pay("T01", "", bill);
            Assert.Equal(180, Amount(bill, 1));
            Assert.Equal(108, Amount(bill, 2));
            Assert.Equal(100, Amount(bill, 3));
        }

        [Fact]
        public void TotalPolicyDoesNotApplyBelowItsThreshold()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 1, 100, 1);
            PolicyDb.AddLine(bill, 2, "C001", "ST3", "B2", 1, 200, 0.9m);
            PolicyDb.AddLine(bill, 3, "B001", "ST2", "B1", 1, 120, 1);
            bill = Pay("T01", "", bill);
            Assert.Equal(100, Amount(bill, 1));
            Assert.Equal(180, Amount(bill, 2));
            Assert.Equal(120, Amount(bill, 3));
        }

        private static decimal Sum(DataSet bill, string column, string sku)
        {
            // Sums a column over every row of one SKU, so the check holds however the policy
            // splits or merges that SKU's lines. Compute returns DBNull when no row matches, and
            // the conversion then throws.
            return System.Math.Round(System.Convert.ToDecimal(bill.Tables["td_saled_dt"].Compute("sum(" + column + ")", "sku = '" + sku + "'")), 2);
        }

        [Fact]
        public void TotalPolicyWithEitherConditionDoesNotApplyWhenBothFail()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 2, 100, 1);
            // Two pieces worth 200 meet neither condition and stay at 200. Five pieces worth 500
            // meet at least one condition and get 10% off, 450.
            Assert.Equal(200, Amount(Pay("T04", "", bill), 1));
            bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 5, 100, 1);
            Assert.Equal(450, Amount(Pay("T04", "", bill), 1));
        }

        [Fact]
        public void TieredMultiPolicyPricesOnlyItsOwnPieces()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "B001", "ST2", "B1", 1, 120, 1);
            PolicyDb.AddLine(bill, 2, "A001", "ST1", "B1", 2, 100, 1);
            bill = Pay("M02", "", bill);
            // The ST2 line keeps 120. The two ST1 pieces drop from 200 to 150, and their quantity
            // stays 2.
            Assert.Equal(120, Sum(bill, "amount", "B001"));
            Assert.Equal(2, Sum(bill, "qty", "A001"));
            Assert.Equal(150, Sum(bill, "amount", "A001"));
        }

        [Fact]
        public void TieredTotalPolicyKeepsQuantitiesAndPrices()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 3, 100, 1);
            PolicyDb.AddLine(bill, 2, "C001", "ST3", "B2", 1, 200, 0.5m);
            bill = Pay("T02", "", bill);
            Assert.Equal(3, Sum(bill, "qty", "A001"));
            Assert.Equal(200, Sum(bill, "amount", "A001"));
            Assert.Equal(100, Amount(bill, 2));
            // a style without its own pricing step leaves the price as it is
            bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 3, 100, 1);
            bill = Pay("T03", "", bill);
            Assert.Equal(300, Amount(bill, 1));
        }

        [Fact]
        public void MemberGetsTheRateOfHisTypeForTheBrand()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 2, 100, 1);
            PolicyDb.AddLine(bill, 2, "C001", "ST3", "B2", 1, 200, 1);
            bill = Pay("V01", "V001", bill);
            // V001's type has a 0.9 rate for brand B1, so 200 becomes 180.
            Assert.Equal(180, Amount(bill, 1));
            // no rate for brand B2
            Assert.Equal(200, Amount(bill, 2));
        }

        [Fact]
        public void MemberRateSkipsLinesOfAPolicyThatExcludesIt()
        {
            DataSet bill = new td_saled_dtData();
            PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 2, 100, 1);
            PolicyDb.AddLine(bill, 2, "B001", "ST2", "B1", 1, 120, 1);
            bill = Pay("M01", "V001", bill);
            // the multi policy (no member rate with it) takes 50 off line 1, line 2 gets the rate
            Assert.Equal(150, Amount(bill, 1));
            // 120 × 0.9 = 108.
            Assert.Equal(108, Amount(bill, 2));
        }

        [Fact]
        public void UnknownOrOtherTypeCardGetsNoMemberRate()
        {
            // V002 has a type with no rate here and NOCARD matches no member, so both pay the full
            // 200.
            foreach (string card in new string[] { "V002", "NOCARD" })
            {
                DataSet bill = new td_saled_dtData();
                PolicyDb.AddLine(bill, 1, "A001", "ST1", "B1", 2, 100, 1);
                bill = Pay("V01", card, bill);
                Assert.Equal(200, Amount(bill, 1));
            }
        }
    }
}
