using System;
using System.Data;
using System.Linq;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The head-office stand-in over HTTP/SOAP: what the client's download, store registration,
    /// upload and pass-through SQL get back. Each test works on its own store or rows, as the
    /// tests share one running stand-in.
    /// </summary>
    [Collection("hq")]
    public class HqStandInTests
    {
        private const string T = "http://tempuri.org/";
        private const string Retail = "http://norrilio";
        private const string Vip = "http://norrilio.zendalix";
        private readonly HqFixture hq;

        public HqStandInTests(HqFixture hq)
        {
            this.hq = hq;
        }

        private DataTable Sql(string sql)
        {
            return hq.Data("TTDbHelperPWS.asmx", T, "ExecuteDataSet", "sqltext", sql).Tables[0];
        }

        [Fact]
        public void StoreRegistrationFindsTheStoreButNoSerialEverMatches()
        {
            DataRow store = hq.Data("TDefStorePWS.asmx", T, "GetDataOne", "storeid", "S001").Tables["TDefStore"].Rows[0];
            Assert.Equal("上海南京路店", store["StoreName"]);
            Assert.Equal(1, Convert.ToInt32(store["CanRetail"]));
            // StoreSerialForm compares POSSerialNo with the trimmed text of a 50-character box.
            foreach (DataRow r in hq.Data("TDefStorePWS.asmx", T, "GetDataAll").Tables["TDefStore"].Rows)
            {
                string serial = r["POSSerialNo"].ToString();
                Assert.True(serial.Length > 50 && serial != serial.Trim(), r["Store"] + ": " + serial);
            }
            Assert.Equal("true", hq.Text("TSysTransPWS.asmx", T, "UpdateSetupState", "issetup", false, "store", "S001"));
            Assert.Equal(0, Convert.ToInt32(hq.Data("TSysTransPWS.asmx", T, "GetDataByStore", "store", "S001").Tables["TSysTrans"].Rows[0]["IsSetup"]));
        }

        [Fact]
        public void DownloadAnswersComeFromTheStore()
        {
            Assert.Equal(8, hq.Data("TDefSkuPWS.asmx", T, "GetData_AllCon", "constring", "").Tables["TDefSku"].Rows.Count);
            // the client's raw WHERE fragment (SkuStyleConHelper) narrows the answer
            DataTable style = hq.Data("TDefSkuPWS.asmx", T, "GetStyle_AllCon", "constring", "TDefStyle.Brand='02'").Tables["TDefStyle"];
            Assert.Equal("直筒牛仔裤", style.Rows.Cast<DataRow>().Single()["StyleName"]);
            // prices follow the store's buyer
            Assert.Equal(3, hq.Data("TAccStylePricePWS.asmx", T, "GetDataByStore", "store", "S001").Tables["TAccStylePrice"].Rows.Count);
            Assert.Equal(1, hq.Data("TAccStylePricePWS.asmx", T, "GetDataByStore", "store", "S002").Tables["TAccStylePrice"].Rows.Count);
            // policies: '$ALL' plus the store's own, approved (status 2) only
            DataTable dis = hq.Data("TDefPosDisNewPWS.asmx", T, "GetData_Store", "store", "S001").Tables["TableTDefPosDisData"];
            Assert.Equal(new[] { "春季全场九折", "满500减50" }, dis.Rows.Cast<DataRow>().Select(r => r["PosDisName"].ToString()).OrderBy(s => s).ToArray());
            Assert.Single(hq.Data("TDefPosDisNewPWS.asmx", T, "GetData_Store", "store", "S002").Tables["TableTDefPosDisData"].Rows);
            // VIP valid2 comes from the VIP's card
            DataRow vip = hq.Data("TDefVipManagerPWS.asmx", Vip, "GetAllVips").Tables["TDefVip"].Select("CardNo='C0001'")[0];
            Assert.Equal(2, Convert.ToInt32(vip["valid2"]));
            // a row the store gains is in the next answer
            Assert.Equal("true", hq.Text("TTDbHelperPWS.asmx", T, "ExecuteNonQuery", "sqltext", "insert into TDefPayWay (PayWay,PayWayName) values (9,'微信支付')"));
            Assert.Contains("微信支付", hq.Data("TDefPayWayPWS.asmx", T, "GetData_All").Tables["TDefPayWay"].Rows.Cast<DataRow>().Select(r => r["PayWayName"]));
        }

        [Fact]
        public void IncrementalDownloadReturnsOnlyRowsChangedInTheWindow()
        {
            Assert.Equal("true", hq.Text("TSysTransPWS.asmx", T, "UpdateMinMaxFromCurrentRow", "store", "S002"));
            Assert.Empty(hq.Data("TDefVipManagerPWS.asmx", Vip, "GetTDefVipIncre", "store", "S002").Tables["TDefVip"].Rows);
            hq.Text("TTDbHelperPWS.asmx", T, "ExecuteNonQuery", "sqltext", "update TDefVip set Mobil='13911112222' where VipNo='S0020001'");
            Assert.Equal("true", hq.Text("TSysTransPWS.asmx", T, "IsLastTransSuccess", "store", "S002"));
            Assert.Equal("true", hq.Text("TSysTransPWS.asmx", T, "UpdateMinRowFromMaxRow", "store", "S002"));
            Assert.Equal("true", hq.Text("TSysTransPWS.asmx", T, "UpdateMaxRowFromCurrentRow", "store", "S002"));
            DataRow changed = hq.Data("TDefVipManagerPWS.asmx", Vip, "GetTDefVipIncre", "store", "S002").Tables["TDefVip"].Rows.Cast<DataRow>().Single();
            Assert.Equal("13911112222", changed["Mobil"]);
            // a failed transfer is recorded, so the client keeps the old window
            Assert.Equal("true", hq.Text("TSysTransPWS.asmx", T, "UpdateTranStateAndDate", "transstate", 0, "lastdate", DateTime.Now.ToString(), "store", "S002"));
            Assert.Equal("false", hq.Text("TSysTransPWS.asmx", T, "IsLastTransSuccess", "store", "S002"));
        }

        private static DataSet Bill(string id)
        {
            DataSet m = new DataSet("TBusRetailData");
            DataTable t = m.Tables.Add("TBusRetail");
            foreach (string c in new[] { "MasterId", "BillDate", "Store", "VipNo", "Opr", "RefNo" }) t.Columns.Add(c, typeof(string));
            t.Columns.Add("PayAmount", typeof(double));
            t.Columns.Add("Charged", typeof(byte));
            t.Rows.Add(id, "2026-12-10", "S001", "", "E002", "R" + id, 323.0, (byte)0);
            return m;
        }

        private static DataSet Lines(string table, string id, params object[] row)
        {
            DataSet d = new DataSet("TBusRetailData");
            DataTable t = d.Tables.Add(table);
            t.Columns.Add("MasterId", typeof(string));
            if (table == "TBusRetailDt")
            {
                t.Columns.Add("DetailId", typeof(decimal));
                t.Columns.Add("Sku", typeof(string));
                t.Columns.Add("Qty", typeof(int));
                t.Columns.Add("FAmount", typeof(double));
                t.Columns.Add("TicketDisc", typeof(decimal));
            }
            else if (table == "TBusRetailDtPw")
            {
                t.Columns.Add("Line", typeof(int));
                t.Columns.Add("PayWay", typeof(short));
                t.Columns.Add("PayAmount", typeof(double));
            }
            if (row.Length > 0) t.Rows.Add(new object[] { id }.Concat(row).ToArray());
            return d;
        }

        private int Stock(string sku)
        {
            return Convert.ToInt32(hq.Text("TTDbHelperPWS.asmx", T, "ExecuteScalar", "sqltext", "select Qty from TAccStock where Store='S001' and Sku='" + sku + "'"));
        }

        [Fact]
        public void UploadedSaleIsSavedPostedAndReadBack()
        {
            string id = hq.Text("TBusRetailPWS.asmx", Retail, "GetRetialNewId", "store", "S001");
            Assert.Equal("S001R00000002", id);
            int before = Stock("ST100303L");
            object[] upload = { "data", Bill(id), "datadt", Lines("TBusRetailDt", id, 1m, "ST100303L", 1, 323.0, 0m),
                "datadtpw", Lines("TBusRetailDtPw", id, 1, (short)1, 323.0), "vouchdt", Lines("TBusVouchersUse", id), "userDt", Lines("TBusRetailDtUser", id) };
            Assert.Equal("true", hq.Text("TBusRetailPWS.asmx", Retail, "SaveDataAllNew2", upload));

            DataSet back = hq.Data("TBusRetailPWS.asmx", Retail, "GetDataByMasterId", "masterid", id);
            DataRow bill = back.Tables["TBusRetail"].Rows[0];
            Assert.Equal(1, Convert.ToInt32(bill["Charged"]));
            Assert.Equal(323.0, Convert.ToDouble(bill["PayAmount"]));
            Assert.Equal("ST100303L", back.Tables["TBusRetailDt"].Rows[0]["Sku"]);
            Assert.Single(back.Tables["TBusRetailDtPw"].Rows);
            Assert.Equal(before - 1, Stock("ST100303L"));
            // the return screen's receipt lookup (td_saled_dtBL) finds it by its receipt number
            Assert.Single(Sql("select b.RefNo ref_no,a.DetailId line,Sku,Qty,Price from TBusRetail b ,TBusRetailDt a where a.MasterId = b.MasterId and (b.RefNo = 'R" + id + "' or b.masterid = 'R" + id + "') ").Rows);

            // the same bill again is refused as a whole and posts nothing twice
            Assert.Equal("false", hq.Text("TBusRetailPWS.asmx", Retail, "SaveDataAllNew2", upload));
            Assert.Equal(before - 1, Stock("ST100303L"));
            Assert.Equal("S001R00000003", hq.Text("TBusRetailPWS.asmx", Retail, "GetRetialNewId", "store", "S001"));
            Assert.Equal("false", hq.Text("TBusRetailPWS.asmx", Retail, "InvokeAfterTransfer", "masterid", "S001R99999999"));
        }

        [Fact]
        public void PassThroughRunsTheClientsSqlServerText()
        {
            // DownTTHelper's voucher query: convert(...,120) and getdate() keep only unexpired vouchers
            DataTable v = Sql("select * from TDefVouchers where Status = '1' and convert(varchar(10),enddate,120)>=convert(varchar(10),getdate(),120)");
            Assert.Equal("VB2026001", v.Rows.Cast<DataRow>().Single()["BatchID"]);
            // the till's card deduction: two statements, dbo. prefix, GETDATE()
            Assert.Equal("true", hq.Text("TTDbHelperPWS.asmx", T, "ExecuteNonQuery", "sqltext",
                "update tdefcard set baseamt = baseamt - 150 where cardno = 'C0002';\r\nINSERT INTO TDefCardLog(CardNo,LogDate,Active,Creater,CreateDate,Memo) VALUES ('C0002',GETDATE(),'POS会员卡刷卡','E001',GETDATE(),'会员卡消费');"));
            Assert.Equal(1850m, Convert.ToDecimal(Sql("SELECT BaseAmt FROM dbo.TDefCard WHERE CardNo = 'C0002'").Rows[0]["BaseAmt"]));
            Assert.Equal("1", hq.Text("TTDbHelperPWS.asmx", T, "ExecuteScalar", "sqltext", "select isnull(count(*),0) from dbo.TDefCardLog where CardNo='C0002'"));
            Assert.Equal("1", hq.Text("TTDbHelperPWS.asmx", T, "ExecuteScalar", "sqltext", "SELECT TOP 1 1 FROM TSysParm "));
            // a statement the store cannot run answers false / nothing, as 025's helper does
            Assert.Equal("false", hq.Text("TTDbHelperPWS.asmx", T, "ExecuteNonQuery", "sqltext", "update NoSuchTable set x=1"));
            Assert.Null(hq.Data("TTDbHelperPWS.asmx", T, "ExecuteDataSet", "sqltext", "select * from NoSuchTable"));
        }

        [Fact]
        public void AdjustmentBillFollowsItsStateRules()
        {
            const string bill = "S001A00000001";
            Assert.Equal("false", hq.Text("OnLineSOS/TBusAdjPWS.asmx", T, "UnCheckBill", "billid", bill));
            Assert.Equal("true", hq.Text("OnLineSOS/TBusAdjPWS.asmx", T, "CheckBill", "billid", bill, "checkerid", "E001"));
            Assert.Equal("false", hq.Text("OnLineSOS/TBusAdjPWS.asmx", T, "CheckBill", "billid", bill, "checkerid", "E001"));
            Assert.Equal("false", hq.Text("OnLineSOS/TBusAdjPWS.asmx", T, "AbolishBill", "billid", bill));
            DataRow row = hq.Data("OnLineSOS/TBusAdjPWS.asmx", T, "GetStoreListBetDate", "storeid", "S001", "datebeg", "2026-12-01", "dateend", "2026-12-31").Tables["TBusAdj"].Rows[0];
            Assert.Equal("李店长", row["CheckerName"]);
            Assert.Equal("S001A00000002", hq.Text("OnLineSOS/TBusAdjPWS.asmx", T, "GetNewMasterId", "store", "S001"));
            Assert.Equal("", hq.Text("OnLineSOS/TSysParmPWS.asmx", T, "GetDataStringById", "parmid", "P999"));
        }
    
        [Fact]
        public void TeamSaleBillGetsANewNumberAndIsReadBack()
        {
            const string P = "TSpecCustDeliverPWS.asmx";
            DataSet card = hq.Data(P, T, "GetAllByCardNo", "cardNo", "TK0001");
            Assert.Equal("赵敏", card.Tables["TSpecCard"].Rows[0]["CardName"]);
            // the form numbers a new bill from the TSysBillIdGen rows it was given
            string no = hq.Text(P, T, "Proc_GetNewId", "idTbl", card, "billType", "A1414", "whereStr", "", "externStr", "", "curFlg", 1);
            Assert.Equal("FH" + DateTime.Now.ToString("yyMMdd") + "0001", no);
            Assert.Equal("", hq.Text(P, T, "Proc_GetNewId", "idTbl", card, "billType", "NONE", "whereStr", "", "externStr", "", "curFlg", 1));

            DataSet bill = new DataSet();
            DataTable m = bill.Tables.Add("T_Cust_Deliver_Mstr");
            m.Columns.Add("CustDlvNo"); m.Columns.Add("PactNo"); m.Columns.Add("Store"); m.Columns.Add("Status", typeof(int));
            m.Rows.Add(no, "HT2026001", "S001", 100);
            DataTable d = bill.Tables.Add("T_Cust_Deliver_Det");
            d.Columns.Add("CustDlvNo"); d.Columns.Add("CardSku"); d.Columns.Add("Cardno"); d.Columns.Add("Sku"); d.Columns.Add("Style"); d.Columns.Add("Qty", typeof(int));
            d.Rows.Add(no, "TK0001-1", "TK0001", "ST100101M", "ST1001", 1);
            Assert.Equal("true", hq.Text(P, T, "SaveData_CustDeliverMstrAndDet", "data", bill));
            DataSet back = hq.Data(P, T, "GetAllByCustNo", "custNo", no);
            Assert.Equal("TK0001", back.Tables["TSpecCard"].Rows[0]["CardNo"]);
            Assert.Equal("HT2026001", back.Tables["T_Cust_Deliver_Mstr"].Rows[0]["PactNo"]);
            Assert.Equal(no.Substring(0, 8) + "0002", hq.Text(P, T, "Proc_GetNewId", "idTbl", card, "billType", "A1414", "whereStr", "", "externStr", "", "curFlg", 1));
            // card numbers, and delivery lines numbered card number + "-n" after the card's last line
            Assert.Equal("TK0004", hq.Text(P, T, "Proc_GetNewId", "idTbl", card, "billType", "A1406", "whereStr", "", "externStr", "", "curFlg", 1));
            Assert.Equal("TK0001-002", hq.Text(P, T, "Proc_GetNewId", "idTbl", card, "billType", "A1414_1", "whereStr", "", "externStr", "TK0001", "curFlg", 1));
            // head office's card join procedure is not in the stand-in
            Assert.Null(hq.Data(P, T, "RunProc", "procName", "PJoinCard"));
        }
    }
}
