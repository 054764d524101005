/*
 * Writes a two-line sale with one payment through td_saledBillDA.SaveBillData into the shared
 * fixture database. It reads the bill back through the separate header, line and payment readers.
 * It also checks that a bill whose second line cannot be inserted returns false and leaves neither
 * its header nor its first line stored.
 */
using System;
using System.Data;
using pos.ClientConfig;
using pos.ClientDataAccess;
using pos.ClientDataModel;
using Xunit;

namespace DataTests
{
    [Collection("LocalDb")]
    public class SaleTests
    {
        /// <summary>
        /// The fixture parameter only makes xUnit create pos.db first, and both tests share it, so
        /// each uses its own ref number.
        /// </summary>
        public SaleTests(LocalDbFixture db) { }

        /// <summary>
        /// Bill builds one header, two lines and one payment for refno. The two lines are 199.00
        /// each, and 2 × 199.00 gives the header's t_amount of 398.00, which is also the single
        /// payment's paynum, while payamount records 400.00 handed over.
        /// </summary>
        private static void Bill(string refno, out td_saledData main, out td_saled_dtData lines, out td_saled_dt1Data pays)
        {
            main = new td_saledData();
            DataRow m = main.Tables["td_saled"].NewRow();
            m["ref_no"] = refno; m["op_date"] = new DateTime(2026, 12, 13, 10, 20, 30); m["store"] = "S001";
            m["vipno"] = ""; m["t_qty"] = 2; m["t_amount"] = 398.00m; m["opr"] = "001";
            m["check_date"] = new DateTime(2026, 12, 13, 10, 21, 0); m["post_date"] = "2026-12-13"; m["state"] = 1;
            m["payway"] = "1"; m["payamount"] = 400.00m; m["ticketamount"] = 0m; m["ticketfamount"] = 0m;
            m["MyHour"] = "10"; m["MyMinute"] = "20"; m["MySecond"] = "30";
            main.Tables["td_saled"].Rows.Add(m);

            lines = new td_saled_dtData();
            for (int i = 1; i <= 2; i++)
            {
                DataRow d = lines.Tables["td_saled_dt"].NewRow();
                d["ref_no"] = refno; d["line"] = i; d["sku"] = "A100RED" + i; d["style"] = "A100"; d["clr"] = "RED";
                d["size"] = i.ToString(); d["qty"] = 1; d["price"] = 199.00m; d["discount"] = 1m; d["fprice"] = 199.00m;
                d["amount"] = 199.00m; d["sales"] = "E01"; d["TicketDisc"] = 0m;
                lines.Tables["td_saled_dt"].Rows.Add(d);
            }

            pays = new td_saled_dt1Data();
            DataRow p = pays.Tables["td_saled_dt1"].NewRow();
            p["ref_no"] = refno; p["line"] = 1; p["payway"] = "1"; p["paynum"] = 398.00m; p["PrePayId"] = "";
            pays.Tables["td_saled_dt1"].Rows.Add(p);
        }

        [Fact]
        public void SavedSale_IsReadBackWithLinesAndPayments()
        {
            // The payment readback at 198 expects describ 现金, which comes from this tc_payway row
            // for payway '1'.
            OleDbHelp.ExecuteNonQuery(CommandType.Text, "insert into tc_payway(payway,describ,abolished) values('1','现金',0)");
            td_saledData main; td_saled_dtData lines; td_saled_dt1Data pays;
            Bill("X0001", out main, out lines, out pays);
            using (td_saledBillDA mDa = new td_saledBillDA())
                Assert.True(mDa.SaveBillData(main, lines, pays));

            td_saledData m2; td_saled_dtData d2; td_saled_dt1Data p2;
            // The lowercase "x0001" must still find the bill saved as X0001.
            using (td_saledDA da = new td_saledDA()) m2 = da.GetDataByRefNo("x0001");
            using (td_saled_dtDA da = new td_saled_dtDA()) d2 = da.GetRetailData("X0001");
            using (td_saled_dt1DA da = new td_saled_dt1DA()) p2 = da.GetPayWay("X0001");

            // The DateTime comparisons require op_date and check_date to come back as DateTime
            // with seconds intact.
            DataRow m = m2.Tables["td_saled"].Rows[0];
            Assert.Equal(398.00m, m["t_amount"]);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 20, 30), m["op_date"]);
            Assert.Equal(new DateTime(2026, 12, 13, 10, 21, 0), m["check_date"]);
            Assert.Equal(2, d2.td_saled_dt.Rows.Count);
            // Select("line=2") picks the second line by its line column, not by row order.
            Assert.Equal("A100RED2", d2.td_saled_dt.Select("line=2")[0]["sku"]);
            Assert.Equal("现金", p2.Tables["td_saled_dt1"].Rows[0]["describ"]);
            Assert.Equal(398.00m, p2.Tables["td_saled_dt1"].Rows[0]["paynum"]);
        }

        [Fact]
        public void SaleWithABadLine_LeavesNothingStored()
        {
            td_saledData main; td_saled_dtData lines; td_saled_dt1Data pays;
            Bill("X0002", out main, out lines, out pays);
            lines.Tables["td_saled_dt"].Rows[1]["TicketDisc"] = DBNull.Value; // spliced unquoted: the insert fails
            using (td_saledBillDA mDa = new td_saledBillDA())
                Assert.False(mDa.SaveBillData(main, lines, pays));

            // Both lookups must come back empty, so the header and the valid first line written
            // for X0002 must not remain after the failure.
            using (td_saledDA da = new td_saledDA())
                Assert.Equal(0, da.GetDataByRefNo("X0002").Tables["td_saled"].Rows.Count);
            using (td_saled_dtDA da = new td_saled_dtDA())
                Assert.Equal(0, da.GetRetailData("X0002").td_saled_dt.Rows.Count);
        }
    }
}
