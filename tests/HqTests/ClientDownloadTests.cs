/*
 * Runs the client's download classes (DownAll for a full load, DownIncre for an incremental one)
 * and its web-service proxies against the head-office service that HqFixture starts. Results are
 * checked in the local database over ODBC. Most tests rebuild the local database with FreshDownAll
 * and compare the local rows with the head-office seed data. Tests that change head-office rows do
 * so through ProxyTTDbHelper's pass-through SQL and, where they restore them, put them back in a
 * finally block.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using pos.ClientConfig;
using pos.ClientLogic;
using pos.ClientTransfer.DownData;
using pos.WinFacade.posForms;
using pos.WinWSProxy;
using pos.WinWSProxy.TBusRetailWS;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The client's own download (pos.ClientTransfer.DownData DownAll) and proxies (pos.WinWSProxy) against the stand-in, into a
    /// fresh local database made by the program's database step (DSN PosLocal, odbc.ini beside
    /// the tests).
    /// </summary>
    [Collection("hq")]
    public class ClientDownloadTests
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so the client settings are written and loaded
        /// again before each test creates a DownAll or a proxy.
        /// </summary>
        public ClientDownloadTests(HqFixture hq)
        {
            HqFixture.UseClientSettings();
        }

        /// <summary>
        /// Opens a new ODBC connection for each call and returns the first column of the first row,
        /// or null when there is no row. Tests also use it for updates and alter table, ignoring
        /// the result.
        /// </summary>
        private static object Local(string sql)
        {
            using (OdbcConnection c = new OdbcConnection("DSN=" + XmlAppConfig.MyDSN))
            using (OdbcCommand cmd = new OdbcCommand(sql, c))
            {
                c.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// Deletes pos.db in the current directory set by UseClientSettings, so RunSql builds an
        /// empty schema. It then returns a DownAll for the store, so callers always start from
        /// empty local tables.
        /// </summary>
        internal static DownAll FreshDownAll(string store = "S001")
        {
            if (File.Exists("pos.db")) File.Delete("pos.db");
            Assert.True(DbUpdateManager.RunSql());
            return new DownAll(store);
        }

        [Fact]
        public void DownAllFillsAFreshLocalDatabase()
        {
            DownAll down = FreshDownAll();
            // Each Get call returns false on failure, and the label string becomes the assertion
            // message naming the item that failed.
            Assert.True(down.GetTDefStore(), "店铺");
            Assert.True(down.GetTDefEmp(), "员工");
            Assert.True(down.GetTSysUser(), "用户");
            Assert.True(down.GetTDefStyle(), "款号");
            Assert.True(down.GetTDefSku(), "货号");
            Assert.True(down.GetTAccStylePrice(), "款号价格");
            Assert.True(down.GetTDefVip(), "VIP资料");
            Assert.True(down.GetTDefVipType(), "VIP类型");
            Assert.True(down.GetTDefVipDis(), "VIP折扣");
            Assert.True(down.GetTDefPayWay(), "付款方式");
            Assert.True(down.GetTSysParm(), "系统参数");
            Assert.True(down.GetTDefClr(), "颜色");
            Assert.True(down.GetTDefSize(), "尺码");
            Assert.True(down.GetTDefAttrib(), "属性");
            Assert.True(down.GetTDefVouchers(), "代金券");
            Assert.True(down.UpdateRowVersAfterDown(true));

            Assert.Equal("上海南京路店", Local("select st_name from tc_store where store='S001'"));
            // The counts of 3 users and 8 SKUs are the head-office seed totals, and they hold only
            // because FreshDownAll started from empty tables.
            Assert.Equal(3L, Convert.ToInt64(Local("select count(*) from sys_user")));
            Assert.Equal(8L, Convert.ToInt64(Local("select count(*) from tc_sku")));
            Assert.Equal(0.9m, Convert.ToDecimal(Local("select pot from tc_styleprice where style='ST1001'")));
            Assert.Equal("陈静", Local("select vip_name from tc_customer where card_no='C0001'"));
            Assert.Equal("现金", Local("select describ from tc_payway where payway='1'"));
            Assert.Equal("VB2026001", Local("select BatchID from TDefVouchers"));
            // parameter 1801 is the stock month that the login reads (OnLineGlobals, through pos.WinWSProxy)
            Assert.Equal("2026-12", Local("select pvalue from sys_parm where pid='1801'"));
            Assert.Equal("2026-12", new ProxyCommonQuery().GetDataSysParm1801());
        }

        [Fact]
        public void IncrementalDownloadAfterDownAllReadsVipTypesAndAttributesBack()
        {
            // The incremental reads run after a full load, so they meet VIP types and attributes
            // that already exist locally.
            DownAll all = FreshDownAll();
            Assert.True(all.GetTDefVipType() && all.GetTDefAttrib());
            DownIncre incre = new DownIncre("S001");
            Assert.True(incre.GetTDefVipType(), "VIP类型");
            Assert.True(incre.GetTDefAttrib(), "属性");
        }

        [Fact]
        public void IncrementalDownloadBringsOnlyWhatChangedSinceTheLastWindow()
        {
            Assert.True(FreshDownAll().GetTDefVip());
            DownIncre inc = new DownIncre("S002");
            // UpdateRowVersAfterDown and the first two UpdateRowVersBeforeDown calls move the
            // download window forward before any change is made.
            Assert.True(inc.UpdateRowVersAfterDown(true));
            Assert.True(inc.UpdateRowVersBeforeDown());
            Assert.True(inc.UpdateRowVersBeforeDown());
            // This head-office change to VipNo S0010002 comes after the window moved, so the
            // download must bring it into the fax column of card C0002.
            Assert.True(new ProxyTTDbHelper().ExecuteNonQuery("update TDefVip set Mobil='13911112222' where VipNo='S0010002'"));
            // The C0001 rename is made only locally, and it must survive because head office did
            // not change that customer in the window.
            Local("update tc_customer set vip_name='改名' where card_no='C0001'");
            Assert.True(inc.UpdateRowVersBeforeDown());
            Assert.True(inc.GetTDefVip());
            Assert.Equal("13911112222", Local("select fax from tc_customer where card_no='C0002'"));
            Assert.Equal("改名", Local("select vip_name from tc_customer where card_no='C0001'"));
        }

        [Fact]
        public void IncrementalVoucherDownloadOnADayFirstMachineKeepsTheValidityDates()
        {
            Assert.True(FreshDownAll().GetTDefVouchers());
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under en-GB, dates parse day first, so the incremental voucher download must still
            // store EndDate as 31 Dec 2099. The finally block restores the culture for the other
            // tests.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-GB");
            try
            {
                Assert.True(new DownIncre("S001").GetTDefVouchers(), "代金券");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
            Assert.Equal(new DateTime(2099, 12, 31), Convert.ToDateTime(Local("select EndDate from TDefVouchers where BatchID='VB2026001'")));
        }

        [Fact]
        public void VoucherDownloadTakesAVoucherWithNoAmountLimit()
        {
            ProxyTTDbHelper hq = new ProxyTTDbHelper();
            // Both the full and the incremental voucher downloads must accept a null AmtLimit; the
            // finally block restores 200.
            Assert.True(hq.ExecuteNonQuery("update TDefVouchers set AmtLimit=null where BatchID='VB2026001'"));
            try
            {
                Assert.True(FreshDownAll().GetTDefVouchers(), "代金券");
                Assert.True(new DownIncre("S001").GetTDefVouchers(), "代金券");
            }
            finally
            {
                hq.ExecuteNonQuery("update TDefVouchers set AmtLimit=200 where BatchID='VB2026001'");
            }
            // The batch appears once locally, so the incremental run did not add a second row for
            // a voucher already loaded.
            Assert.Equal(1, TBusVouchersUseBL.GetDataByBatch("VB2026001").Tables["TDefVouchers"].Rows.Count);
        }

        [Fact]
        public void AttributeDownloadThatFailsKeepsTheLocalAttributes()
        {
            Assert.True(FreshDownAll().GetTDefAttrib());
            ProxyTTDbHelper hq = new ProxyTTDbHelper();
            // A null Length on definition 3 makes the full attribute download fail. The asserts
            // below require the four local definitions and the attributes from the earlier load to
            // remain.
            Assert.True(hq.ExecuteNonQuery("update TDefAttribDef set Length=null where AttribDefId=3"));
            try
            {
                Assert.False(new DownAll("S001").GetTDefAttrib());
            }
            finally
            {
                hq.ExecuteNonQuery("update TDefAttribDef set Length=2 where AttribDefId=3");
            }
            Assert.Equal(4L, Convert.ToInt64(Local("select count(*) from TDefAttribDef")));
            Assert.True(Convert.ToInt64(Local("select count(*) from TDefAttrib")) > 0);
        }

        [Fact]
        public void StyleDownloadThatCannotInsertReportsFailure()
        {
            // a local database from before the Attrib0 column
            Assert.True(FreshDownAll().GetTDefStyle());
            // Without Attrib0 the insert of downloaded styles cannot succeed, and GetTDefStyle
            // must report it by returning false.
            Local("alter table tc_style drop column Attrib0");
            Assert.False(new DownAll("S001").GetTDefStyle());
        }

        [Fact]
        public void VoucherDownloadThatCannotInsertKeepsTheLocalVouchers()
        {
            // a local database from before the Ext3 column
            Assert.True(FreshDownAll().GetTDefVouchers());
            Local("alter table TDefVouchers drop column Ext3");
            // The failed download must leave the earlier BatchID row in place.
            Assert.False(new DownAll("S001").GetTDefVouchers());
            Assert.Equal("VB2026001", Local("select BatchID from TDefVouchers"));
        }

        [Fact]
        public void StoreSerialNeverMatchesWhateverThePassThroughWrites()
        {
            // StoreSerialForm reads the store (pos.WinWSProxy ProxyTDefStore) and compares POSSerialNo with the trimmed
            // text of its 50-character box; the client's pass-through SQL tries to write a serial that would match,
            // with the stand-in's trigger dropped too
            Assert.True(new ProxyTTDbHelper().ExecuteNonQuery("update TDefStore set POSSerialNo='ABC123' where Store='S001';" +
                "update TDefStore set POSSerialNo=null where Store='S002';insert into TDefStore (Store,StoreName,CanRetail,Closed,POSSerialNo) values ('S100','新店',1,0,'');" +
                "drop trigger [TDefStore_serial_update];update TDefStore set POSSerialNo='XYZ789' where Store='S002'"));
            // S001 gets a serial, S002 gets null and then XYZ789 after the trigger is dropped, and
            // S100 is new with an empty serial. The serial read back for each must be over 50
            // characters with surrounding whitespace, so it never equals trimmed box text.
            foreach (string store in new[] { "S001", "S002", "S100" })
            {
                DataRow row = new ProxyTDefStore().GetDataOne(store).Tables["TDefStore"].Rows[0];
                string serial = row["POSSerialNo"].ToString();
                Assert.True(serial.Length > 50 && serial != serial.Trim(), store + ": " + serial);
            }
            // the form then records the refused install
            ProxyTSysTrans trans = new ProxyTSysTrans();
            Assert.True(trans.UpdateSetupState(false, "S001"));
            // UpdateSetupState(false, ...) must store IsSetup as 0 for the store.
            Assert.Equal(0, Convert.ToInt32(trans.GetDataByStore("S001").Tables["TSysTrans"].Rows[0]["IsSetup"]));
        }

        [Fact]
        public void StylePicturesAreListedDatedAndServed()
        {
            ProxyFileUploadDown proxy = new ProxyFileUploadDown();
            string[] paths = proxy.GetServerStyleImagesPath();
            Assert.Contains("StyleImages/ST1001.jpg", paths);
            DateTime date;
            // IfFileExists answers with the strings "true" or "false" and outputs the file's date.
            // For an existing picture that date must be set and not in the future.
            Assert.Equal("true", proxy.IfFileExists("ST1001.jpg", out date));
            Assert.True(date > DateTime.MinValue && date <= DateTime.Now);
            Assert.Equal("false", proxy.IfFileExists("NOSTYLE.jpg", out date));
            using (WebClient wc = new WebClient())
            {
                // The listed path is relative to ServerURL, and the first two bytes must be the
                // JPEG start-of-image marker FF D8.
                byte[] jpg = wc.DownloadData(XmlAppConfig.ServerURL + paths[0]);
                Assert.Equal(new byte[] { 0xFF, 0xD8 }, jpg.Take(2).ToArray());
            }
        }

        [Fact]
        public void DownloadItemStockReplacesTheLocalStockWithHeadOfficesForTheStore()
        {
            // 数据下载's 库存, full then incremental: the store's stock replaces the local rows
            Assert.True(DataDownForm.DownItem(FreshDownAll(), "库存"), "库存");
            // After a full then an incremental stock download there are 8 S001 rows, not 16, so
            // the incremental run replaces the store's rows rather than adding to them.
            Assert.True(DataDownForm.DownItem(new DownIncre("S001"), "库存"), "库存");
            Assert.Equal(8L, Convert.ToInt64(Local("select count(*) from tp_stock where store='S001'")));
            Assert.Equal(5L, Convert.ToInt64(Local("select qty from tp_stock where sku='ST100103M'")));
        }

        [Fact]
        public void DownAllBringsTheStoresDiscountPolicies()
        {
            Assert.True(FreshDownAll().GetTDefPosDisNew(), "POS折扣政策");
            // The full load must bring exactly two discount policies for S001.
            Assert.Equal(2L, Convert.ToInt64(Local("select count(*) from tc_posdiscount")));
        }

        [Fact]
        public void SaleUploadedThroughTheProxyIsReadBack()
        {
            TBusRetailPWS ws = new TBusRetailPWS();
            // The retail web service is called directly, with its Url built from the ServerURL
            // just loaded.
            ws.Url = XmlAppConfig.ServerURL + "TBusRetailPWS.asmx";
            string id = ws.GetRetialNewId("S002");
            DataSet bill = new DataSet();
            DataTable t = bill.Tables.Add("TBusRetail");
            t.Columns.Add("MasterId"); t.Columns.Add("BillDate"); t.Columns.Add("Store"); t.Columns.Add("Opr");
            t.Columns.Add("PayAmount", typeof(double));
            // The bill and its one detail row carry the id from GetRetialNewId, and the three
            // empty DataSets fill the remaining arguments.
            t.Rows.Add(id, "2026-12-11", "S002", "E004", 299.0);
            DataSet dt = new DataSet();
            DataTable d = dt.Tables.Add("TBusRetailDt");
            d.Columns.Add("MasterId"); d.Columns.Add("Sku"); d.Columns.Add("Qty", typeof(int)); d.Columns.Add("FAmount", typeof(double));
            d.Rows.Add(id, "ST100101L", 1, 299.0);
            Assert.True(ws.SaveDataAllNew2(bill, dt, new DataSet(), new DataSet(), new DataSet()));
            // the same bill again is refused as a whole
            Assert.False(ws.SaveDataAllNew2(bill, dt, new DataSet(), new DataSet(), new DataSet()));

            TBusRetailData back = ws.GetDataByMasterId(id);
            Assert.Equal("S002", back.Tables["TBusRetail"].Rows[0]["Store"]);
            // The saved bill must read back with Charged set to 1.
            Assert.Equal(1, Convert.ToInt32(back.Tables["TBusRetail"].Rows[0]["Charged"]));
            Assert.Equal("ST100101L", back.Tables["TBusRetailDt"].Rows[0]["Sku"]);
        }
    }
}
