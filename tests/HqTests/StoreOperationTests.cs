/*
 * Drives the store-operation forms and their proxies against the head-office data of the "hq"
 * collection, then checks what the proxies read back. Bills are built either as DataSets filled by
 * hand or through forms that get their text boxes filled and their handlers invoked by reflection.
 * The bills are saved, read back and moved through check, charge, accept and abolish. Box counts
 * are uploaded through Boxes under a bill id, and a stock-take analysis under that same id then
 * reads them. GlobalVars store, user and buyer ids are set before a form is created wherever a
 * test needs a particular store or user. Expected ids and stock figures are those of the data the
 * fixture provides.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using pos.Win32UICommon;
using pos.Win32UIOnOperate;
using pos.Win32UIOnOperate.SosFroms;
using pos.WinWSProxy;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// The store-operation forms' head-office work (pos.Win32UIOnOperate, pos.WinFacade.OnLineQuery) through the client's own proxies (pos.WinWSProxy):
    /// bills saved, read back and moved through their states, and the online queries.
    /// </summary>
    [Collection("hq")]
    public class StoreOperationTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the client settings are applied again
        /// before each one. The fixture argument is not stored, but asking for it makes xUnit
        /// create it before the collection's first test.
        /// </summary>
        public StoreOperationTests(HqFixture hq)
        {
            HqFixture.UseClientSettings();
        }

        /// <summary>
        /// Adds one column up over all rows. Convert.ToInt32 throws on a DBNull cell, so the column
        /// must be filled in every row.
        /// </summary>
        private static int Sum(DataTable t, string col)
        {
            return t.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r[col]));
        }

        [Fact]
        public void AdjustmentFormWritesEachLineWithItsStoreFob()
        {
            // Refreshes the client-side download for S002. The style, SKU, colour, size and
            // style-price downloads must all report success before the form is used.
            pos.ClientTransfer.DownData.DownAll down = ClientDownloadTests.FreshDownAll("S002");
            Assert.True(down.GetTDefStyle() && down.GetTDefSku() && down.GetTDefClr() && down.GetTDefSize() && down.GetTAccStylePrice());
            // The form is created under store S002 and user E004.
            GlobalVars.StoreId = "S002"; GlobalVars.UserId = "E004";
            ProxyTBusAdj adj = new ProxyTBusAdj();
            // The new bill id is taken before the form opens, and the same id is used after the
            // save to read the lines back.
            string id = adj.GetNewMasterId("S002");
            using (TBusAdjDtForm form = new TBusAdjDtForm(BillOpState.New, id))
            {
                form.Show();
                // Each SKU is typed into the private text box and added by invoking the add
                // handler, as a click would; two SKUs give two lines.
                foreach (string sku in new[] { "ST100101M", "ST100103M" })
                {
                    HqFixture.Box(form, "txtSku").Text = sku;
                    HqFixture.Click(form, "btnAdd_Click");
                }
                // The save runs while the form is still open; the using block disposes it
                // afterwards.
                HqFixture.Click(form, "btnSave_Click");
            }
            // the store's price of ST1001 has fob 120
            DataTable lines = adj.GetListDtByBillId(id).Tables["TBusAdjDt"];
            // Both saved lines must carry fob 120, and they are read from the stored bill rather
            // than from the form.
            Assert.Equal(new[] { 120.0, 120.0 }, lines.Rows.Cast<DataRow>().Select(r => Convert.ToDouble(r["Fob"])));
        }

        [Fact]
        public void VipEditKeepsTheJoinDate()
        {
            GlobalVars.StoreId = "S001"; GlobalVars.UserId = "E001";
            // Opens member S0010002 in edit mode, and only the phone box is changed before saving.
            using (TDefVipEditForm form = new TDefVipEditForm(VipBillState.Edit, "S0010002"))
            {
                form.Show();
                HqFixture.Box(form, "txtPhone").Text = "021-12345678";
                HqFixture.Click(form, "btnSave_Click");
            }
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            // Both tables are read directly: the save must write the new phone into TDefVip and
            // leave the account row's EnterDate at its seeded value.
            Assert.Equal("021-12345678", db.ExecuteScalar("select Phone from TDefVip where VipNo='S0010002'").ToString());
            Assert.Equal(new DateTime(2025, 3, 1), Convert.ToDateTime(db.ExecuteScalar("select EnterDate from TAccVip where VipNo='S0010002'")));
        }

        [Fact]
        public void StockTakeBillIsAnalysedAgainstStockThenCheckedAndCharged()
        {
            // A stock-take bill is built by hand. Reading an unknown id returns empty DataSets
            // shaped for the bill; a head row goes into the first and one counted line into the
            // second, and SaveData takes both.
            ProxyTBusPand pand = new ProxyTBusPand();
            string id = pand.GetNewMasterId("S001");
            // Pins the next id the proxy issues for S001, so it reflects the stock-take bills
            // already stored for that store.
            Assert.Equal("S001P00000002", id);
            // Today in yyyy-MM-dd form is used as the bill date and later as both ends of the bill
            // list's date range.
            string today = DateTime.Now.ToString("yyyy-MM-dd");
            DataSet main = pand.GetDataByBillId(id);
            main.Tables["TBusPand"].Rows.Add(main.Tables["TBusPand"].NewRow());
            DataRow h = main.Tables["TBusPand"].Rows[0];
            h["MasterId"] = id; h["BillDate"] = today; h["Store"] = "S001"; h["Opr"] = "E001";
            DataSet dt = pand.GetDataDtByBillId(id);
            DataRow d = dt.Tables["TBusPandDt"].NewRow();
            d["MasterId"] = id; d["Sku"] = "ST100101S"; d["PreQty"] = 7;
            dt.Tables["TBusPandDt"].Rows.Add(d);
            Assert.True(pand.SaveData(main, dt));

            // the analysis takes the book figures of the chosen style from the store's stock
            Assert.True(pand.ServerAnalyseData(id, "S001", 2, "ST1001,"));
            int preqty, docqty, qty;
            Assert.True(pand.GetSumBillData(id, out preqty, out docqty, out qty));
            // counted 7 of ST100101S; the style's four SKUs hold 10 + 12 + 8 + 5 in stock
            Assert.Equal(new[] { 7, 35, -28 }, new[] { preqty, docqty, qty });
            DataTable margin = pand.GetDataDtForMargin(id).Tables["TBusPandDt"];
            // One margin row for each SKU of the style, four in all.
            Assert.Equal(4, margin.Rows.Count);
            // MarginPrice sums to the whole difference times 269: −28 × 269 = −7532.
            Assert.Equal(-28 * 269.0, margin.Rows.Cast<DataRow>().Sum(r => Convert.ToDouble(r["MarginPrice"])));
            // the difference form shows only columns the query returns
            using (pos.Win32UIOnOperate.SosFroms.TBusPandMarginForm f = new pos.Win32UIOnOperate.SosFroms.TBusPandMarginForm(id))
            {
                f.Show();
                // The form's grid is private, so it is read by reflection. Each column style must
                // map to a column the margin query returned and have a value in the first row; the
                // column name is the failure message.
                GarvaLix.WinControls.ExtraGrid grid = (GarvaLix.WinControls.ExtraGrid)f.GetType().GetField("grid", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(f);
                foreach (System.Windows.Forms.DataGridColumnStyle c in grid.CurTableStyle.GridColumnStyles)
                    Assert.True(margin.Columns.Contains(c.MappingName) && margin.Rows[0][c.MappingName] != DBNull.Value, c.MappingName);
            }

            // The lambda runs the store's bill list for today again on each call, and counts the
            // bill as listed when exactly one row has its id.
            Func<bool> listed = () => pand.GetDataByStoreDateBE("S001", today, today).Tables["TBusPand"].Select("MasterId='" + id + "'").Length == 1;
            Assert.True(listed());
            // Expected life of the bill: charging fails before a check, and a check takes the bill
            // off today's list. A second check or an abolish of a checked bill fails, an uncheck
            // reopens it, and once checked and charged it can no longer be unchecked.
            Assert.False(pand.ChargeBill(id, "E001"));
            Assert.True(pand.CheckBill(id, "E001"));
            Assert.False(listed());
            Assert.False(pand.CheckBill(id, "E001"));
            Assert.False(pand.AbolishBill(id));
            Assert.True(pand.UncheckBill(id));
            Assert.True(pand.CheckBill(id, "E001"));
            Assert.True(pand.ChargeBill(id, "E001"));
            Assert.False(pand.UncheckBill(id));
            // After the charge, the head's Charged flag reads 1.
            Assert.Equal(1, Convert.ToInt32(pand.GetDataByBillId(id).Tables["TBusPand"].Rows[0]["Charged"]));
        }

        /// <summary>
        /// The pick form's (pos.Win32UIOnOperate) counted boxes (box number, SKU, quantity) under a bill head office has
        /// not seen: the head and the lines to upload.
        /// </summary>
        private static DataSet[] Boxes(ProxyTBusBox box, string id, params object[][] lines)
        {
            // Both DataSets come from the same read of the bill, so each holds the TBusBox and
            // TBusBoxDt tables; the head goes into the first and the lines into the second.
            DataSet main = box.GetDataByMasterIdPrice(id, "B001");
            DataSet dt = box.GetDataByMasterIdPrice(id, "B001");
            main.Tables["TBusBox"].Rows.Add(main.Tables["TBusBox"].NewRow());
            // BoxCount is the highest box number among the lines: boxes 1, 2, 2 give 2. Max throws
            // on an empty line list, and the cast needs each box number boxed as an int.
            main.Tables["TBusBox"].Rows[0]["MasterId"] = id; main.Tables["TBusBox"].Rows[0]["BoxCount"] = lines.Max(r => (int)r[0]);
            foreach (object[] r in lines)
            {
                DataRow d = dt.Tables["TBusBoxDt"].NewRow();
                // Each line is an object triple of box number, SKU and quantity.
                d["MasterId"] = id; d["BoxNo"] = r[0]; d["Sku"] = r[1]; d["Qty"] = r[2];
                dt.Tables["TBusBoxDt"].Rows.Add(d);
            }
            return new[] { main, dt };
        }

        [Fact]
        public void NewStockTakeIsMadeFromItsUploadedBoxesWhichARetryReplaces()
        {
            const string id = "S001B00000001";
            ProxyTBusBox box = new ProxyTBusBox();
            // Box 1 holds 3 of ST100101S; box 2 holds 2 of ST100101S and 4 of ST100101M.
            DataSet[] b = Boxes(box, id, new object[] { 1, "ST100101S", 3 }, new object[] { 2, "ST100101S", 2 }, new object[] { 2, "ST100101M", 4 });
            Assert.True(box.SaveData(b[0], b[1]));
            // every row goes again as new on a retry and replaces the bill's boxes
            Assert.True(box.SaveData(b[0], b[1]));
            // Still three lines after two saves, so the second upload replaced the first instead
            // of adding to it.
            Assert.Equal(3, box.GetDataByMasterIdPrice(id, "B001").Tables["TBusBoxDt"].Rows.Count);

            ProxyTBusPand pand = new ProxyTBusPand();
            // The analysis runs under the box bill's id; no stock-take head was saved, yet one is
            // read back right after.
            Assert.True(pand.ServerAnalyseData(id, "S001", 2, "ST1001,"));
            DataRow h = pand.GetDataByBillId(id).Tables["TBusPand"].Rows[0];
            // The head made by the analysis carries the store, today's date and type 2.
            Assert.Equal(new object[] { "S001", DateTime.Now.ToString("yyyy-MM-dd"), 2 }, new object[] { h["Store"], h["BillDate"], Convert.ToInt32(h["PandType"]) });
            int preqty, docqty, qty;
            Assert.True(pand.GetSumBillData(id, out preqty, out docqty, out qty));
            // counted 5 + 4 of ST1001, whose four SKUs hold 10 + 12 + 8 + 5 in stock
            Assert.Equal(new[] { 9, 35, -26 }, new[] { preqty, docqty, qty });
        }

        [Fact]
        public void PickFormSavesABoxLineChangedAfterLoading()
        {
            const string id = "S001B00000009";
            ProxyTBusBox box = new ProxyTBusBox();
            // One uploaded line with quantity 3 is the row the form will load.
            DataSet[] b = Boxes(box, id, new object[] { 1, "ST100101S", 3 });
            Assert.True(box.SaveData(b[0], b[1]));
            // The same buyer id that Boxes reads the bill with.
            GlobalVars.BuyerId = "B001";
            using (BusTranPickForm form = new BusTranPickForm(id, false))
            {
                // InitData is private and loads the bill's boxes into _boxDtData without showing
                // the form. Changing the loaded row therefore makes it a modified row, not a new
                // one.
                typeof(BusTranPickForm).GetMethod("InitData", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                ((DataSet)HqFixture.Field(form, "_boxDtData")).Tables["TBusBoxDt"].Rows[0]["Qty"] = 5;
                Assert.True(form.SaveBoxData());
            }
            // Read back through a separate proxy: the single line now holds 5.
            Assert.Equal(5, Convert.ToInt32(box.GetDataByMasterIdPrice(id, "B001").Tables["TBusBoxDt"].Rows.Cast<DataRow>().Single()["Qty"]));
        }

        [Fact]
        public void PickFormSavesAgainAfterAFailedSave()
        {
            const string id = "S001B00000010";
            // Nothing is uploaded first; the line is added straight into the form's box table as a
            // new row.
            using (BusTranPickForm form = new BusTranPickForm(id, false))
            {
                DataTable t = ((DataSet)HqFixture.Field(form, "_boxDtData")).Tables["TBusBoxDt"];
                DataRow d = t.NewRow();
                d["MasterId"] = id; d["BoxNo"] = 1; d["Sku"] = "ST100101S"; d["Qty"] = 3;
                t.Rows.Add(d);
                // the head office cannot be reached on the first try, as 上传货架数据时失败，请重试. says
                object ws = typeof(ProxyTBusBox).GetField("obj", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(HqFixture.Field(form, "mybox"));
                PropertyInfo url = ws.GetType().GetProperty("Url");
                object good = url.GetValue(ws);
                url.SetValue(ws, "http://127.0.0.1:1/");
                Assert.False(form.SaveBoxData());
                // With the address restored, the same form must save the same rows, so the failed
                // attempt has to leave them ready to send again.
                url.SetValue(ws, good);
                Assert.True(form.SaveBoxData());
            }
        }

        [Fact]
        public void PartialStockTakeComparesOnlyTheCountedSkus()
        {
            // the analysis form (NewTBusPandLocalNewAnalyseForm) uploads the boxes, sets type 4, then analyses
            const string id = "S001B00000004";
            ProxyTBusBox box = new ProxyTBusBox();
            // Box 1 holds 7 of one SKU and 5 of another.
            DataSet[] b = Boxes(box, id, new object[] { 1, "ST100101S", 7 }, new object[] { 1, "ST100204S", 5 });
            Assert.True(box.SaveData(b[0], b[1]));
            ProxyTBusPand pand = new ProxyTBusPand();
            // Type 4 is given an empty style list.
            Assert.True(pand.ServerAnalyseData(id, "S001", 4, ""));
            int preqty, docqty, qty;
            Assert.True(pand.GetSumBillData(id, out preqty, out docqty, out qty));
            // the two counted SKUs hold 10 + 6 in stock; the store's other stock is left out
            Assert.Equal(new[] { 12, 16, -4 }, new[] { preqty, docqty, qty });
            // the bill list (TBusPandQueryForm) names its type
            Assert.Equal("部分盘点", pand.GetDataBySQL("select d.PandTypeName from TBusPand a left join VDefPandType d on a.PandType = d.PandType where a.MasterId='" + id + "'")
                .Tables["TBusPand"].Rows[0]["PandTypeName"]);
        }

        [Fact]
        public void ReceivingBillSavesItsQuantitiesAndIsAcceptedOnce()
        {
            const string id = "S009S00000001";
            ProxyTBusSale sale = new ProxyTBusSale();
            // Charging this seeded receiving bill fails before anything else is done to it.
            Assert.False(sale.ChargeSaleBill(id, "E001"));
            // Edits made to freshly read rows mark only those rows modified.
            DataSet head = sale.GetDataBySql("select a.* from TBusSale a where a.MasterId='" + id + "'");
            DataSet dt = sale.GetDataDtByBillId(id);
            head.Tables["TBusSale"].Rows[0]["InDate"] = "2026-12-13";
            dt.Tables["TBusSaleDt"].Rows[0]["QtyIn"] = 5;
            // GetChanges passes only the edited head and line.
            Assert.True(sale.SaveData(head.GetChanges(), dt.GetChanges()));
            Assert.True(sale.AcceptBill(id, "E002"));
            // Accepting twice: only the first call succeeds.
            Assert.False(sale.AcceptBill(id, "E002"));

            DataRow back = sale.GetDataBySql("select a.* from TBusSale a where a.MasterId='" + id + "'").Tables["TBusSale"].Rows[0];
            Assert.Equal("E002", back["Accepter"]);
            Assert.Equal("2026-12-13", back["InDate"]);
            DataRow line = sale.GetDataDtByBillId(id).Tables["TBusSaleDt"].Rows.Cast<DataRow>().Single();
            // After the accept, the saved QtyIn 5 stands beside PreQty and QtyOut of 6.
            Assert.Equal(new[] { 6, 6, 5 }, new[] { Convert.ToInt32(line["PreQty"]), Convert.ToInt32(line["QtyOut"]), Convert.ToInt32(line["QtyIn"]) });
            // the bill lists (TBusSaleForm) price the quantities at the line's DPrice, which the save keeps
            Assert.Equal(5 * 459.0, Convert.ToDouble(sale.GetDataBySql("select sum(b1.QtyIn * b1.DPrice) as TDAmountIn from TBusSaleDt b1 where b1.MasterId='" + id + "'")
                .Tables["TBusSale"].Rows[0]["TDAmountIn"]));
        }

        [Fact]
        public void AdjustmentBillLinesAreEditedByTheirDetailIdThenCheckedOnce()
        {
            ProxyTBusAdj adj = new ProxyTBusAdj();
            // S002's next adjustment id. Reading it returns empty DataSets shaped for the bill.
            string id = adj.GetNewMasterId("S002");
            DataSet main = adj.GetDataByBillId(id);
            main.Tables["TBusAdj"].Rows.Add(main.Tables["TBusAdj"].NewRow());
            DataRow h = main.Tables["TBusAdj"].Rows[0];
            h["MasterId"] = id; h["BillDate"] = "2026-12-12"; h["Store"] = "S002"; h["AdjType"] = 1; h["Opr"] = "E004";
            DataSet dt = adj.GetListDtByBillId(id);
            dt.Tables["TBusAdjDt"].Rows.Add(dt.Tables["TBusAdjDt"].NewRow());
            // Two new lines; MasterId is set on each before its SKU and quantity.
            dt.Tables["TBusAdjDt"].Rows.Add(dt.Tables["TBusAdjDt"].NewRow());
            foreach (DataRow r in dt.Tables["TBusAdjDt"].Rows) r["MasterId"] = id;
            dt.Tables["TBusAdjDt"].Rows[0]["Sku"] = "ST100101M"; dt.Tables["TBusAdjDt"].Rows[0]["Qty"] = 2;
            // One line adds 2 and the other takes 1 off.
            dt.Tables["TBusAdjDt"].Rows[1]["Sku"] = "ST100101L"; dt.Tables["TBusAdjDt"].Rows[1]["Qty"] = -1;
            Assert.True(adj.SaveData(main, dt));

            // The head read back carries the type name joined from AdjType 1.
            Assert.Equal("盘盈调整", adj.GetDataByBillId(id).Tables["TBusAdj"].Rows[0]["AdjTypeName"]);
            DataSet lines = adj.GetListDtByBillId(id);
            // Each saved line received its own DetailId.
            Assert.Equal(2, lines.Tables["TBusAdjDt"].Rows.Cast<DataRow>().Select(r => r["DetailId"]).Distinct().Count());
            DataRow keep = lines.Tables["TBusAdjDt"].Select("Sku='ST100101M'")[0];
            keep["Qty"] = 3;
            lines.Tables["TBusAdjDt"].Select("Sku='ST100101L'")[0].Delete();
            // No head rows are sent; GetChanges holds the modified line and the deleted one.
            Assert.True(adj.SaveData(new DataSet(), lines.GetChanges()));
            DataRow only = adj.GetListDtByBillId(id).Tables["TBusAdjDt"].Rows.Cast<DataRow>().Single();
            Assert.Equal(3, Convert.ToInt32(only["Qty"]));
            // The kept line was updated in place: same DetailId, quantity 3.
            Assert.Equal(keep["DetailId"], only["DetailId"]);
            // checked once, then neither checked again nor abolished
            Assert.False(adj.UnCheckBill(id));
            Assert.True(adj.CheckBill(id, "E004"));
            Assert.False(adj.CheckBill(id, "E004"));
            Assert.False(adj.AbolishBill(id));
        }

        [Fact]
        public void TimeSlotSalesCompareOnlyTheHour()
        {
            ProxyCommonQuery q = new ProxyCommonQuery();
            // the seeded sale was made at 10:15 on 2026-12-01
            DataTable inSlot = q.GetDataRetailQuarterTotalDt("2026-12-01 10:00:00.000", "2026-12-01 10:59:59.999", "S001", "2026-12-01").Tables[0];
            Assert.Equal("ST100101M", inSlot.Rows.Cast<DataRow>().Single()["Sku"]);
            // Bounds without a date, one hour later on the same day, find no sale.
            Assert.Empty(q.GetDataRetailQuarterTotalDt("11:00:00.000", "11:59:59.999", "S001", "2026-12-01").Tables[0].Rows);
            DataTable days = q.GetDataRetialStoreTotal("2026-12-01", "2026-12-01", "S001").Tables[0];
            // The store's total for that day is one row with FAmount 538.
            Assert.Equal(538.0, Convert.ToDouble(days.Rows.Cast<DataRow>().Single()["FAmount"]));
        }

        [Fact]
        public void NewVipIsSavedWithItsAccount()
        {
            ProxyTDefVipManager vip = new ProxyTDefVipManager();
            // The member's two tables are built by hand with only the columns the save fills.
            // VipType is typed short and EnterDate DateTime, so the rows carry those types.
            DataSet def = new DataSet();
            DataTable t = def.Tables.Add("TDefVip");
            foreach (string c in new[] { "VipNo", "CardNo", "VipName", "Store" }) t.Columns.Add(c);
            t.Columns.Add("VipType", typeof(short));
            t.Rows.Add("S0029001", "C9001", "孙丽", "S002", (short)1);
            DataSet acc = new DataSet();
            DataTable a = acc.Tables.Add("TAccVip");
            a.Columns.Add("VipNo"); a.Columns.Add("EnterDate", typeof(DateTime));
            a.Rows.Add("S0029001", DateTime.Now);
            Assert.True(vip.SaveData(def, acc));
            ProxyTTDbHelper db = new ProxyTTDbHelper();
            Assert.Equal("孙丽", db.ExecuteScalar("select VipName from TDefVip where VipNo='S0029001'").ToString());
            // The first save wrote the member and exactly one account row.
            Assert.Equal("1", db.ExecuteScalar("select count(*) from TAccVip where VipNo='S0029001'").ToString());
            // the same VIP again is refused as a whole
            Assert.False(vip.SaveData(def, acc));
        }
    }
}
