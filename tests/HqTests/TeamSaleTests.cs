/*
 * Exercises head office's team-sale card, delivery and transfer-in work through
 * ProxyTSpecCustDeliver and ProxyTSpecTranMstr. Stored procedures run by name answer with one
 * cell, 1 on success and -1 on refusal, and Result reads that cell. The tests make, top up, stop
 * and join cards, and save delivery bills. They check how deliveries change a card's spending and
 * its order's delivered quantity, and they accept transfer-in bills once. NewCard and SaveDelivery
 * build rows the way the named forms do, and two tests drive forms directly. Expected figures
 * depend on the seeded cards and orders.
 */
using System;
using System.Data;
using pos.WinWSProxy;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The team-sale forms' card and delivery procedures (pos.Win32UITeamSale) through the client's own proxy (pos.WinWSProxy).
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
            // A procedure answers with a one-cell table; its first row and first column are read
            // as an int.
            return Convert.ToInt32(ds.Tables[0].Rows[0][0]);
        }

        [Fact]
        public void CardProceduresUpdateTheStoreAndRefuseWhatIsNotThere()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            // card make: a card made by the store's staff takes its discount for use at the till
            Assert.Equal(1, Result(cust.RunProc("PMakeCard_Store", "TK0002", "S001")));
            Assert.Equal("0.9", db.ExecuteScalar("select MarkDis from TSpecCard where CardNo='TK0002'").ToString());
            Assert.Equal(-1, Result(cust.RunProc("PMakeCard_Store", "TK0002", "S002")));

            // money edit: top-up keeps the card, a void that empties it stops it
            DataSet card = cust.GetAllByCardNo("TK0003");
            // RemainAmount is zeroed and saved before the call whose last argument is -1.
            card.Tables["TSpecCard"].Rows[0]["RemainAmount"] = 0;
            Assert.True(cust.SaveData_Card(card));
            Assert.Equal(1, Result(cust.RunProc("PAccessCard_PosUseDis", new string[] { "TK0003", "S001", "200", "E001", "-1" })));
            // That call leaves the card at Status 3, and the same kind of call on the unknown card
            // TK9999 returns -1.
            Assert.Equal("3", db.ExecuteScalar("select Status from TSpecCard where CardNo='TK0003'").ToString());
            Assert.Equal(-1, Result(cust.RunProc("PAccessCard_PosUseDis", new string[] { "TK9999", "S001", "200", "E001", "1" })));

        }

        /// <summary>A card numbered by the card list's generator, copied from TK0002 with the given status and money.</summary>
        private static string NewCard(ProxyTSpecCustDeliver cust, DataSet ids, int status, decimal remain, decimal receive)
        {
            // The new number comes from the list's data set with A1406. The row then copies every
            // column of TK0002 and overrides the number, status and the three amounts, with
            // PayAmount always 0.
            string no = cust.Proc_GetNewId(ids, "A1406", "", "", 1);
            DataSet ds = cust.GetAllByCardNo("TK0002");
            DataTable t = ds.Tables["TSpecCard"];
            DataRow r = t.NewRow();
            r.ItemArray = t.Rows[0].ItemArray;
            r["CardNo"] = no; r["Status"] = status; r["RemainAmount"] = remain; r["ReceiveAmount"] = receive; r["PayAmount"] = 0;
            t.Rows.Add(r);
            Assert.True(cust.SaveData_Card(ds));
            return no;
        }

        [Fact]
        public void NewCardIsSavedAsNewAndCardsInUseJoinIntoOne()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            // the card list (TSpecCardForm) reads the status names; the edit form gives a new card status 0
            DataSet list = cust.GetCardAllBySql("select a.* from TSpecCard a where a.CardType=2");
            // Status 0 is looked up in the status view that comes back with the list.
            Assert.Equal("新建", list.Tables["VSpecCard_status"].Select("status=0")[0]["descrpt"]);
            string fresh = NewCard(cust, list, 0, 100, 100);
            Assert.Equal("0", db.ExecuteScalar("select Status from TSpecCard where CardNo='" + fresh + "'").ToString());

            // the join form (SpecCardJoinForm): the new card holds the sources' balances, the sources close
            string a = NewCard(cust, list, 1, 300, 270), b = NewCard(cust, list, 1, 200, 200);
            string to = cust.Proc_GetNewId(list, "A1406", "", "", 1);
            // Card a holds 300 with 270 received and card b holds 200 with 200, both at status 1.
            // The join passes the total 300 + 200 = 500 and the received total 270 + 200 = 470,
            // and the new card must hold those together with discount 0.94, status 1, the copied
            // card name and the source list in OrigCards.
            Assert.Equal(1, Result(cust.RunProc("PJoinCard", a + "," + b, a, to, "E001", "500", "470", "0.94", "0.8", "1")));
            DataRow card = cust.GetAllByCardNo(to).Tables["TSpecCard"].Rows[0];
            Assert.Equal(new object[] { 500m, 470m, 0.94m, 1, "钱多", a + "," + b }, new object[] { Convert.ToDecimal(card["RemainAmount"]),
                Convert.ToDecimal(card["ReceiveAmount"]), Convert.ToDecimal(card["Discount"]), Convert.ToInt32(card["Status"]), card["CardName"], card["OrigCards"] });
            // After the join, source b is at status 3 with 0 remaining; the query joins the two
            // values with ||.
            Assert.Equal("3 0", db.ExecuteDataSet("select Status || ' ' || cast(RemainAmount as integer) from TSpecCard where CardNo='" + b + "'").Tables[0].Rows[0][0]);
            // closed cards and a card not in use join no more
            Assert.Equal(-1, Result(cust.RunProc("PJoinCard", a + "," + b, a, to + "9", "E001", "0", "0", "1", "1", "0")));
            // The call before this is refused because a and b are now closed. This one is refused
            // because its group includes fresh, which is still at status 0.
            Assert.Equal(-1, Result(cust.RunProc("PJoinCard", to + "," + fresh, to, to + "9", "E001", "0", "0", "1", "1", "0")));
        }

        [Fact]
        public void DeliveryBillIsNumberedSavedAndKeepsTheContractPrice()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            // TCustDeliverEditForm numbers the bill, saves it at the contract's price, then sets the top-up
            string no = cust.Proc_GetNewId(cust.GetAllByCardNo("TK0001"), "A1414", "", "", 1);
            Assert.Equal("FH" + DateTime.Now.ToString("yyMMdd") + "0001", no);
            DataSet bill = new DataSet();
            DataTable m = bill.Tables.Add("T_Cust_Deliver_Mstr");
            m.Columns.Add("CustDlvNo"); m.Columns.Add("PactNo"); m.Columns.Add("Store"); m.Columns.Add("Status", typeof(int));
            m.Rows.Add(no, "HT2026001", "S001", 0);
            DataTable d = bill.Tables.Add("T_Cust_Deliver_Det");
            d.Columns.Add("CustDlvNo"); d.Columns.Add("CardSku"); d.Columns.Add("Cardno"); d.Columns.Add("Sku"); d.Columns.Add("Style");
            d.Columns.Add("Price", typeof(decimal)); d.Columns.Add("Qty", typeof(int));
            d.Rows.Add(no, "TK0001-002", "TK0001", "ST100101M", "ST1001", 209.3m, 2);
            Assert.True(cust.SaveData_CustDeliverMstrAndDet(bill));
            // The procedure's last argument 100 comes back as the head's Prepay. On an unknown
            // bill number the procedure returns -1.
            Assert.Equal(1, Result(cust.RunProc("PChgSpecCust_PosUseDis", no, "E001", "1", "0.7", "100")));
            DataSet print = cust.GetAllByCustNo4Print(no);
            // The saved line keeps the price 209.3 it was entered with.
            Assert.Equal(209.3, Convert.ToDouble(print.Tables["T_Cust_Deliver_Det"].Rows[0]["Price"]));
            Assert.Equal(100m, Convert.ToDecimal(print.Tables["T_Cust_Deliver_Mstr"].Rows[0]["Prepay"]));
            Assert.Equal("TK0001", print.Tables["TSpecCard"].Rows[0]["CardNo"]);
            Assert.Equal(-1, Result(cust.RunProc("PChgSpecCust_PosUseDis", "FH0000000000", "E001", "1", "0.7", "100")));
        }

        [Fact]
        public void TransferInLinesCarryTheirOrderLineAndAreAcceptedOnce()
        {
            ProxyTSpecTranMstr tran = new ProxyTSpecTranMstr();
            // The seeded transfer line carries its SKU split into style, colour and size. It also
            // carries the order line's consumer and department, at price 209.3.
            DataRow line = tran.GetDataDtByBillId_TSpecTranDet("ZT2026001").Tables["TSpecTranDet"].Rows[0];
            Assert.Equal(new object[] { "ST100101M", "ST1001", "01", "M", "赵敏", "营业部", 209.3 },
                new[] { line["Sku"], line["Style"], line["Clr"], line["Size"], line["ConsumerName"], line["DeptId"], Convert.ToDouble(line["Price"]) });
            // A transfer-in bill is accepted once and refused the second time.
            Assert.True(tran.AcceptBill("ZT2026001", "E001"));
            Assert.False(tran.AcceptBill("ZT2026001", "E001"));
        }

        [Fact]
        public void CardMadeTodayIsListedUpToToday()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            // TSpecCardEditForm saves a short date; TSpecCardForm lists up to today as text
            DataSet ds = cust.GetAllByCardNo("TK0002");
            // MakeDate is saved as today with no time part. Text bounds of today for both ends
            // must still find it.
            ds.Tables["TSpecCard"].Rows[0]["MakeDate"] = DateTime.Today;
            Assert.True(cust.SaveData_Card(ds));
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            DataSet list = cust.GetCardAllBySql("select a.* from TSpecCard a where a.CardNo='TK0002' and a.MakeDate>='" + today + "' and a.MakeDate<='" + today + "'");
            Assert.Equal(1, list.Tables["TSpecCard"].Rows.Count);
        }

        /// <summary>
        /// The value comes back as text and is parsed with decimal.Parse, so it must already be the
        /// rate 0.8.
        /// </summary>
        [Fact]
        public void UsersLowestDiscountIsARate()
        {
            // TCustDeliverEditForm takes it as the least 实补折扣; E001's PosDis is 800 thousandths
            Assert.Equal(0.8m, decimal.Parse(new ProxyTSpecCustDeliver().GetPosDiscountByUser("E001")));
        }

        /// <summary>Saves a one-line delivery bill on TK0001 and its top-up, as TCustDeliverEditForm does.</summary>
        private static void SaveDelivery(ProxyTSpecCustDeliver cust, string no, string cardSku)
        {
            DataSet bill = new DataSet();
            DataTable m = bill.Tables.Add("T_Cust_Deliver_Mstr");
            m.Columns.Add("CustDlvNo"); m.Columns.Add("PactNo"); m.Columns.Add("Store");
            m.Rows.Add(no, "HT2026001", "S001");
            DataTable d = bill.Tables.Add("T_Cust_Deliver_Det");
            d.Columns.Add("CustDlvNo"); d.Columns.Add("CardSku"); d.Columns.Add("Cardno"); d.Columns.Add("Sku");
            d.Columns.Add("Price", typeof(decimal)); d.Columns.Add("Qty", typeof(int));
            d.Rows.Add(no, cardSku, "TK0001", "ST100101M", 209.3m, 1);
            Assert.True(cust.SaveData_CustDeliverMstrAndDet(bill));
            // The procedure's last argument is 0, so there is no prepayment. A refusal fails the
            // calling test here.
            Assert.Equal(1, Result(cust.RunProc("PChgSpecCust_PosUseDis", no, "E001", "1", "0.7", "0")));
        }

        [Fact]
        public void DeliveryUsesUpTheCardAndTheOrder()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            // Expenditure is read before the delivery, so the check is relative to whatever
            // earlier saves left.
            decimal spent = Convert.ToDecimal(cust.GetAllByCardNo("TK0001").Tables["TSpecCard"].Rows[0]["Expenditure"]);
            SaveDelivery(cust, "FH0000000001", "TK0001-001");
            // the form's 可用余额 is TotalAmount - Expenditure, its 已提数 the order's DeliverQty (1 seeded + 1)
            DataSet card = cust.GetAllByCardNo("TK0001");
            // One line of 1 at 209.3 adds exactly 209.3 to Expenditure and raises the order's
            // DeliverQty from 1 to 2.
            Assert.Equal(spent + 209.3m, Convert.ToDecimal(card.Tables["TSpecCard"].Rows[0]["Expenditure"]));
            Assert.Equal(2, Convert.ToInt32(card.Tables["TSpecGrpOrderStyle"].Rows[0]["DeliverQty"]));
        }

        [Fact]
        public void DeliveryLeavesTheCardsBalanceAtWhatIsNotSpent()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            SaveDelivery(cust, "FH0000000028", "TK0001-002");
            // 充值 (SpecCardMoneyEditForm) opens at 卡面余额 (ReceiveAmount - PayAmount) / Discount, the same as 提货's 可用余额
            DataRow card = cust.GetAllByCardNo("TK0001").Tables["TSpecCard"].Rows[0];
            // The balance is TotalAmount minus Expenditure, never below 0, and PayAmount must be
            // ReceiveAmount minus that balance times Discount, rounded to 2 places. With 500
            // total, 300 spent, 400 received and discount 0.8: remain is 200 and PayAmount is 400
            // - 160 = 240.
            decimal remain = Math.Max(Convert.ToDecimal(card["TotalAmount"]) - Convert.ToDecimal(card["Expenditure"]), 0);
            Assert.Equal(new[] { remain, Math.Round(Convert.ToDecimal(card["ReceiveAmount"]) - remain * Convert.ToDecimal(card["Discount"]), 2) },
                new[] { Convert.ToDecimal(card["RemainAmount"]), Convert.ToDecimal(card["PayAmount"]) });
        }

        [Fact]
        public void EditedDeliveryReadsTheCardAndTheOrderWithoutItself()
        {
            ProxyTSpecCustDeliver cust = new ProxyTSpecCustDeliver();
            // TCustDeliverEditForm adds the bill's own lines (seeded: one at 209.3 on TK0001-001) to what it reads
            DataSet card = cust.GetAllByCardNo("TK0001"), edit = cust.GetAllByCustNo("FH2612050001");
            // Reading by bill number returns the card and order figures without that bill's own
            // line: Expenditure 209.3 lower and DeliverQty 1 lower than reading by card.
            Assert.Equal(Convert.ToDecimal(card.Tables["TSpecCard"].Rows[0]["Expenditure"]) - 209.3m, Convert.ToDecimal(edit.Tables["TSpecCard"].Rows[0]["Expenditure"]));
            Assert.Equal(Convert.ToInt32(card.Tables["TSpecGrpOrderStyle"].Rows[0]["DeliverQty"]) - 1, Convert.ToInt32(edit.Tables["TSpecGrpOrderStyle"].Rows[0]["DeliverQty"]));
        }

        [Fact]
        public void EditedDeliveryLinesCarryTheirAmount()
        {
            // TCustDeliverEditForm's 金额 column shows the lines' Amount, which head office works out as price times quantity
            pos.ServerDataModel.TSpecCustDeliverData data = new pos.ServerDataModel.TSpecCustDeliverData();
            // The proxy result is merged into the typed data set so its lines can be walked as
            // typed rows.
            data.Merge(new ProxyTSpecCustDeliver().GetAllByCustNo("FH2612050001"));
            Assert.NotEmpty(data.T_Cust_Deliver_Det.Rows);
            // Assert.Equal compares a decimal with the boxed Amount, so Amount must come back as a
            // decimal equal to Price times Qty.
            foreach (pos.ServerDataModel.TSpecCustDeliverData.T_Cust_Deliver_DetRow d in data.T_Cust_Deliver_Det.Rows)
                Assert.Equal(Convert.ToDecimal(d["Price"]) * Convert.ToInt32(d["Qty"]), d["Amount"]);
        }

        [Fact]
        public void AcceptedTransferInIsNotOfferedAgain()
        {
            ProxyTSpecTranMstr tran = new ProxyTSpecTranMstr();
            DataSet bill = new DataSet();
            DataTable m = bill.Tables.Add("TSpecTranMstr");
            m.Columns.Add("BillNo"); m.Columns.Add("OutDate"); m.Columns.Add("Orig"); m.Columns.Add("Dest"); m.Columns.Add("Status", typeof(int));
            // The bill is saved with status 300 and then accepted once. The status read back must
            // make CanAccept return false.
            m.Rows.Add("ZT2026002", "2026-12-09", "S009", "S001", 300);
            DataTable d = bill.Tables.Add("TSpecTranDet");
            d.Columns.Add("BillNo"); d.Columns.Add("CardNo"); d.Columns.Add("CardSku"); d.Columns.Add("QtyOut", typeof(int));
            d.Rows.Add("ZT2026002", "TK0001", "TK0001-001", 1);
            Assert.True(tran.SaveData_TSpecTranMstrAndDet(bill));
            Assert.True(tran.AcceptBill("ZT2026002", "E001"));
            // TSpecTranForm offers 验收 by the listed status
            object status = new ProxyTTDbHelper().ExecuteDataSet("select a.* from TSpecTranMstr a where a.BillNo='ZT2026002'").Tables[0].Rows[0]["Status"];
            Assert.False(pos.Win32UITeamSale.TSpecTranForm.CanAccept(status));
        }

        [Fact]
        public void MoneyEditPressedAgainAfterARefusalTopsUpOnce()
        {
            // 充值 of 100 on a card head office refuses (not there), then Ok again as its message asks
            DataTable t = new ProxyTSpecCustDeliver().GetAllByCardNo("TK0002").Tables["TSpecCard"];
            t.Rows[0]["CardNo"] = "TK9999";
            // After the card number is changed to one head office does not have, AcceptChanges
            // leaves the row unchanged before it is handed to the form.
            t.AcceptChanges();
            using (pos.Win32UITeamSale.SpecCardMoneyEditForm f = new pos.Win32UITeamSale.SpecCardMoneyEditForm(t.Rows[0], 1))
            {
                f.Show();
                HqFixture.Box(f, "txtStore").Text = "100";
                // The first Ok is refused for the unknown card and the second is pressed as the
                // message asks. The received amount shown must end at 270 + 100 = 370, so the
                // top-up counts once.
                HqFixture.Click(f, "btnOk_Click", System.Windows.Forms.DialogResult.OK);
                HqFixture.Click(f, "btnOk_Click", System.Windows.Forms.DialogResult.OK);
                Assert.Equal(270m + 100m, Convert.ToDecimal(HqFixture.Box(f, "txtReceiveAmount").Text));
            }
        }
    }
}
