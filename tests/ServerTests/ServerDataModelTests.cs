/*
 * Checks the typed DataSets of the server data model. For TSpecCustDeliverData it covers the
 * tables, keyed lookups, the pay key constraint, and a round trip through XmlSerializer as used
 * for web service XML. For TSpecTranMstrInData it checks that typed tables and edited values
 * survive GetChanges. CardWithPayWay builds the shared sample of one pay way and one card.
 */
using System.Data;
using System.IO;
using System.Xml.Serialization;
using pos.ServerDataModel;
using Xunit;

namespace ServerTests
{
    public class ServerDataModelTests
    {
        private static TSpecCustDeliverData CardWithPayWay()
        {
            TSpecCustDeliverData data = new TSpecCustDeliverData();
            data.TDefPayWay.Rows.Add(1, "现金");
            DataRow card = data.TSpecCard.NewRow();
            card["ConsumerNo"] = "C01"; card["CardNo"] = "K0001"; card["CardName"] = "团购卡";
            card["CardType"] = 1; card["CardInfo"] = ""; card["SupDis"] = 0.9;
            card["CanSaleProm"] = false; card["CanChange"] = true; card["IsSurvey"] = false; card["IsPrint"] = false;
            card["RemainAmount"] = 500m;
            data.TSpecCard.Rows.Add(card);
            return data;
        }

        [Fact]
        public void TeamSaleDataSetHoldsItsTablesAndFindsByKey()
        {
            TSpecCustDeliverData data = CardWithPayWay();
            // The typed property and the name lookup must give the same table instance.
            Assert.Equal(16, data.Tables.Count);
            Assert.Same(data.Tables["T_Cust_Deliver_Mstr"], data.T_Cust_Deliver_Mstr);
            Assert.Equal("现金", data.TDefPayWay.FindByPayWay(1).PayWayName);
            Assert.Equal("团购卡", data.TSpecCard.FindByCardNo("K0001").CardName);
            TSpecCustDeliverData.TSpecCardPayRow pay = data.TSpecCardPay.NewTSpecCardPayRow();
            pay.CardNo = "K0001"; pay.CustNo = "D01"; pay.PayWay = "1"; pay.PayAmount = 100m;
            data.TSpecCardPay.Rows.Add(pay);
            // Adding a second row with the first pay row's CardNo, CustNo and PayWay breaks the
            // table's key, so Add throws ConstraintException.
            Assert.Throws<ConstraintException>(() => data.TSpecCardPay.Rows.Add("K0001", "D01", "1"));
        }

        [Fact]
        public void TeamSaleDataSetComesBackTypedFromTheWebServiceXml()
        {
            TSpecCustDeliverData sent = CardWithPayWay();
            XmlSerializer xs = new XmlSerializer(typeof(TSpecCustDeliverData));
            StringWriter sw = new StringWriter();
            xs.Serialize(sw, sent);
            // The DataSet is serialized to text and read back as a new typed instance.
            TSpecCustDeliverData got = (TSpecCustDeliverData)xs.Deserialize(new StringReader(sw.ToString()));
            // RemainAmount comes back as the decimal 500, so column types survive the XML.
            Assert.Equal(500m, (decimal)got.TSpecCard.FindByCardNo("K0001")["RemainAmount"]);
            Assert.Equal(1, got.TDefPayWay.Count);
        }

        [Fact]
        public void SpecTransferDataKeepsTypedTablesThroughGetChanges()
        {
            TSpecTranMstrInData data = new TSpecTranMstrInData();
            data.TSpecTranMstr.Rows.Add("T001", "2026-12-01");
            data.TSpecTranDet.Rows.Add("T001", "K0001", "CS1", 3);
            data.AcceptChanges();
            // What the accept screen does: take the shipped quantity as received, then send the changes.
            data.TSpecTranDet[0].QtyIn = data.TSpecTranDet[0].QtyOut;
            data.TSpecTranMstr[0].InDate = "2026-12-13";
            // GetChanges returns the typed class, so the cast works and typed accessors stay
            // usable.
            TSpecTranMstrInData changes = (TSpecTranMstrInData)data.GetChanges();
            Assert.Equal(3, changes.TSpecTranDet[0].QtyIn);
            Assert.Equal("2026-12-13", changes.TSpecTranMstr[0].InDate);
            // Memo was never set and holds DBNull, so its typed property throws
            // StrongTypingException.
            Assert.Throws<StrongTypingException>(() => changes.TSpecTranMstr[0].Memo);
        }
    }
}
