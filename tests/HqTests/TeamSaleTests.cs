using System;
using System.Data;
using pos.WinWSProxy;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The team-sale forms' card and delivery procedures (031) through the client's own proxy (033).
    /// </summary>
    [Collection("hq")]
    public class TeamSaleTests
    {
        public TeamSaleTests(HqFixture hq)
        {
            HqFixture.UseClientSettings();
        }

        private static int Result(DataSet ds)
        {
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void CardAndDeliveryProceduresUpdateTheStoreAndRefuseWhatIsNotThere()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            // card make: a card made by the store's staff takes its discount for use at the till
            Assert.Equal(1, Result(cust.RunProc("PMakeCard_Store", "TK0002", "S001")));
            Assert.Equal("0.9", db.ExecuteScalar("select MarkDis from TSpecCard where CardNo='TK0002'").ToString());
            Assert.Equal(-1, Result(cust.RunProc("PMakeCard_Store", "TK0002", "S002")));

            // money edit: top-up keeps the card, a void that empties it stops it
            DataSet card = cust.GetAllByCardNo("TK0003");
            card.Tables["TSpecCard"].Rows[0]["RemainAmount"] = 0;
            Assert.True(cust.SaveData_Card(card));
            Assert.Equal(1, Result(cust.RunProc("PAccessCard_PosUseDis", new string[] { "TK0003", "S001", "200", "E001", "-1" })));
            Assert.Equal("3", db.ExecuteScalar("select Status from TSpecCard where CardNo='TK0003'").ToString());
            Assert.Equal(-1, Result(cust.RunProc("PAccessCard_PosUseDis", new string[] { "TK9999", "S001", "200", "E001", "1" })));

            // delivery save: the lines are priced at the style's retail price times the actual discount
            Assert.Equal(1, Result(cust.RunProc("PChgSpecCust_PosUseDis", "FH2612050001", "E001", "1", "0.8", "100")));
            DataSet bill = cust.GetAllByCustNo("FH2612050001");
            Assert.Equal(215.2, Convert.ToDouble(bill.Tables["T_Cust_Deliver_Det"].Rows[0]["Price"]));
            Assert.Equal(100m, Convert.ToDecimal(bill.Tables["T_Cust_Deliver_Mstr"].Rows[0]["Prepay"]));
            Assert.Equal(-1, Result(cust.RunProc("PChgSpecCust_PosUseDis", "FH0000000000", "E001", "1", "0.8", "100")));
        }
    }
}
