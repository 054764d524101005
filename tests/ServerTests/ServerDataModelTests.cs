using System.Data;
using System.IO;
using System.Xml.Serialization;
using pos.ServerDataModel;
using pos.ServerDataModel.Views;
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
            Assert.Equal(16, data.Tables.Count);
            Assert.Same(data.Tables["T_Cust_Deliver_Mstr"], data.T_Cust_Deliver_Mstr);
            Assert.Equal("现金", data.TDefPayWay.FindByPayWay(1).PayWayName);
            Assert.Equal("团购卡", data.TSpecCard.FindByCardNo("K0001").CardName);
            TSpecCustDeliverData.TSpecCardPayRow pay = data.TSpecCardPay.NewTSpecCardPayRow();
            pay.CardNo = "K0001"; pay.CustNo = "D01"; pay.PayWay = "1"; pay.PayAmount = 100m;
            data.TSpecCardPay.Rows.Add(pay);
            Assert.Throws<ConstraintException>(() => data.TSpecCardPay.Rows.Add("K0001", "D01", "1"));
        }

        [Fact]
        public void TypedRowEventsReachTheirSubscribers()
        {
            TSpecCustDeliverData data = new TSpecCustDeliverData();
            int styleChanged = 0, detChanged = 0;
            data.TDefStyle.TDefStyleRowChanged += (s, e) => styleChanged++;
            data.T_Cust_Deliver_Det.T_Cust_Deliver_DetRowChanged += (s, e) => detChanged++;
            DataRow style = data.TDefStyle.NewRow();
            style["Style"] = "S1"; style["StyleName"] = "衬衫"; style["ClrGId"] = "G"; style["SizeGId"] = "G"; style["RuleId"] = 0;
            data.TDefStyle.Rows.Add(style);
            data.T_Cust_Deliver_Det.Rows.Add("D01", "CS1", "K0001", "张三", true, null, "SKU1", "S1");
            Assert.Equal(1, styleChanged);
            Assert.Equal(1, detChanged);
        }

        [Fact]
        public void TeamSaleDataSetComesBackTypedFromTheWebServiceXml()
        {
            TSpecCustDeliverData sent = CardWithPayWay();
            XmlSerializer xs = new XmlSerializer(typeof(TSpecCustDeliverData));
            StringWriter sw = new StringWriter();
            xs.Serialize(sw, sent);
            TSpecCustDeliverData got = (TSpecCustDeliverData)xs.Deserialize(new StringReader(sw.ToString()));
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
            TSpecTranMstrInData changes = (TSpecTranMstrInData)data.GetChanges();
            Assert.Equal(3, changes.TSpecTranDet[0].QtyIn);
            Assert.Equal("2026-12-13", changes.TSpecTranMstr[0].InDate);
            Assert.Throws<StrongTypingException>(() => changes.TSpecTranMstr[0].Memo);
        }

        [Fact]
        public void TableConstantsThatTheDataAccessReadsNameTheBuiltTables()
        {
            Assert.NotNull(new TBusSaleData().Tables[TBusSaleData._TBusSaleDt]);
            Assert.NotNull(new TBusSalRetData().Tables[TBusSalRetData._TBusSalRetDt]);
            Assert.NotNull(new TDefVipData().Tables[TDefVipData._TDefVip]);
            Assert.NotNull(new TAccStylePriceData().Tables[TAccStylePriceData._TableName].Columns[TAccStylePriceData._BuyerId]);
            Assert.NotNull(new TDefStoreData().Tables[TDefStoreData.mTableTDefStore].Columns[TDefStoreData._Store]);
            Assert.NotNull(new TDefSkuData().Tables[TDefSkuData.mTableTDefStyle].Columns[TDefSkuData.m_RowVers]);
            Assert.NotNull(new VDefTranTypeData().Tables[VDefTranTypeData._TableName]);
        }
    }
}
