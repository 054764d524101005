/*
 * Tests store-side forms of the POS client against head office, which is reached through
 * ProxyTTDbHelper, and against a local ODBC database that tests seed through
 * MenuFormsFixture.Exec. The return-bill tests build SQL with the forms' static helpers, run it at
 * head office, and read the bill back through the form's own list query. The local tests insert
 * rows, feed them to static builders such as MergeStock, BuildDetail, CheckNewCard and
 * GetTotalText, and compare the text or numbers that come back. The target test reads the day
 * total from head office's retail bills. All three classes share the "MenuForms2" collection, so
 * they run one after another on one fixture, and nothing here removes the rows a test inserts.
 */
using System;
using System.Data;
using System.Reflection;
using pos.ClientDataModel;
using pos.ClientLogic;
using pos.Win32UIOnOperate;
using pos.WinFacade;
using pos.WinWSProxy;
using Xunit;

namespace MenuForms2Tests
{
    /// <summary>
    /// 退货返仓: bills written to head office (the stand-in) through ProxyTTDbHelper.
    /// </summary>
    [Collection("MenuForms2")]
    public class ReturnBillTests
    {
        /// <summary>
        /// Takes alternating sku and quantity arguments, so Lines("A", 1, "B", 0) gives two rows.
        /// Every row gets a DPrice of 100, which makes any bill total its quantity times 100: three
        /// pieces give 300.
        /// </summary>
        private static DataTable Lines(params object[] skuQty)
        {
            DataTable t = new DataTable();
            t.Columns.Add("Sku", typeof(string));
            t.Columns.Add("PreQty", typeof(int));
            t.Columns.Add("DPrice", typeof(double));
            for (int i = 0; i < skuQty.Length; i += 2) t.Rows.Add(skuQty[i], skuQty[i + 1], 100.0);
            return t;
        }

        /// <summary>
        /// Runs the list query for store S001 over today only and returns the row with the given
        /// MasterId, or null. A bill dated another day is never found here.
        /// </summary>
        private static DataRow Listed(ProxyTTDbHelper hq, string id)
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            foreach (DataRow r in hq.ExecuteDataSet(TBusSalRetForm.GetListSql("S001", today, today)).Tables[0].Rows)
                if (Convert.ToString(r["MasterId"]) == id) return r;
            return null;
        }

        /// <summary>
        /// In LIKE, each underscore matches one character, so only ids of S001T plus eight
        /// characters count toward the maximum. That maximum is null while the store has no bill,
        /// and NextMasterId then starts the numbering.
        /// </summary>
        private static string NewId(ProxyTTDbHelper hq)
        {
            return TBusSalRetDtForm.NextMasterId("S001", hq.ExecuteScalar("select max(MasterId) from TBusSalRet where MasterId like 'S001T________'"));
        }

        [Fact]
        public void BillIsSavedEditedAndLockedOnceChecked()
        {
            ProxyTTDbHelper hq = new ProxyTTDbHelper();
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            string id = NewId(hq);
            // The first argument true saves a new bill. The two lines come to 2 + 1 = 3 pieces and
            // 3 × 100 = 300. The apostrophe in the remark checks that the text survives quoting on
            // the way to head office and back.
            Assert.True(hq.ExecuteNonQuery(TBusSalRetDtForm.GetSaveSql(true, id, today, null, "S001", "S009", "E001", "店长's 退货", Lines("ST100101M", 2, "ST100204S", 1))));
            // Once the bill is stored it becomes the store's highest id, so the next id must
            // differ from it.
            Assert.NotEqual(id, NewId(hq));
            DataRow r = Listed(hq, id);
            // The warehouse name and, below, the checker name are resolved at head office from the
            // codes S009 and E001.
            Assert.Equal("上海仓库", r["DestName"]);
            Assert.Equal(3, Convert.ToInt32(r["TPreQty"]));
            Assert.Equal(300.0, Convert.ToDouble(r["TDAmount"]));
            Assert.Equal("店长's 退货", r["Remark"]);

            // editing replaces the lines
            Assert.True(hq.ExecuteNonQuery(TBusSalRetDtForm.GetSaveSql(false, id, today, null, "S001", "S009", "E001", "", Lines("ST100101M", 4))));
            // The total is 4 and not 3 + 4, so saving with false replaces the old lines rather
            // than adding to them.
            Assert.Equal(4, Convert.ToInt32(Listed(hq, id)["TPreQty"]));

            // a checked bill keeps its lines and cannot be abolished; unchecked it can
            Assert.True(hq.ExecuteNonQuery(TBusSalRetForm.GetStateSql(BillButton.Check, id, "E001")));
            // The results of this save and abolish are not asserted. The listing that follows
            // shows the quantity still at 4 and the bill not abolished.
            hq.ExecuteNonQuery(TBusSalRetDtForm.GetSaveSql(false, id, today, null, "S001", "S009", "E001", "", Lines("ST100101M", 9)));
            hq.ExecuteNonQuery(TBusSalRetForm.GetStateSql(BillButton.Abolish, id, "E001"));
            r = Listed(hq, id);
            Assert.Equal(4, Convert.ToInt32(r["TPreQty"]));
            Assert.Equal("否", r["AbolishedText"]);
            Assert.Equal("李店长", r["CheckerName"]);
            // After the uncheck, the same abolish call now takes effect.
            hq.ExecuteNonQuery(TBusSalRetForm.GetStateSql(BillButton.UnCheck, id, "E001"));
            hq.ExecuteNonQuery(TBusSalRetForm.GetStateSql(BillButton.Abolish, id, "E001"));
            Assert.Equal("是", Listed(hq, id)["AbolishedText"]);
        }

        /// <summary>
        /// Traced cases: no maximum starts at 00000001; a numeric tail of 9 becomes 10, padded to
        /// eight digits; a tail that is not a number also falls back to 00000001.
        /// </summary>
        [Theory]
        [InlineData(null, "S001T00000001")]
        [InlineData("S001T00000009", "S001T00000010")]
        [InlineData("S001Tabc", "S001T00000001")]
        public void NewIdFollowsStoreMax(string max, string expected)
        {
            Assert.Equal(expected, TBusSalRetDtForm.NextMasterId("S001", max));
        }

        [Fact]
        public void BillNeedsWarehouseAndPositiveLines()
        {
            // CheckBill tests the warehouse first, then whether there are any lines, then each
            // line's quantity, naming the sku that fails. It returns an empty string when the bill
            // passes.
            Assert.Equal("请选择退货仓库.", TBusSalRetDtForm.CheckBill(null, Lines("A", 1)));
            Assert.Equal("单据没有明细.", TBusSalRetDtForm.CheckBill("S009", Lines()));
            Assert.Equal("条码B的退货数量必须大于0.", TBusSalRetDtForm.CheckBill("S009", Lines("A", 1, "B", 0)));
            DataTable deleted = Lines("A", 1, "B", 0);
            // AcceptChanges makes the rows Unchanged, so Delete only marks row B as Deleted.
            // Deleting a row still in the Added state would remove it from the table outright.
            // CheckBill passing here shows it skips deleted rows and so ignores B's zero quantity.
            deleted.AcceptChanges();
            deleted.Rows[1].Delete();
            Assert.Equal(string.Empty, TBusSalRetDtForm.CheckBill("S009", deleted));
        }

        [Fact]
        public void TotalsCountEveryAddedLine()
        {
            // Style RT01, priced 100, gets two skus together with their colour and size names, so
            // the form can resolve the codes typed into its sku box.
            MenuFormsFixture.Exec("insert into tc_style (style,style_name,price,sizeg_id) values ('RT01','退货款',100,'RG')");
            MenuFormsFixture.Exec("insert into tc_sku (sku,style,clr,[size]) values ('RT01A','RT01','R1','M'),('RT01B','RT01','R1','L')");
            MenuFormsFixture.Exec("insert into tdefclr (clr,clrname) values ('R1','白色')");
            MenuFormsFixture.Exec("insert into tdefsize ([size],sizename,sizegid) values ('M','中号','RG'),('L','大号','RG')");
            // The form is opened in the New state and shown so its controls exist. Reflection then
            // sets the private txtSku box and calls btnAdd_Click once for each sku, as a click
            // would.
            using (TBusSalRetDtForm f = new TBusSalRetDtForm(pos.Win32UIOnOperate.SosFroms.BillOpState.New, null))
            {
                f.Show();
                BindingFlags bf = BindingFlags.Instance | BindingFlags.NonPublic;
                System.Windows.Forms.TextBox sku = (System.Windows.Forms.TextBox)typeof(TBusSalRetDtForm).GetField("txtSku", bf).GetValue(f);
                MethodInfo add = typeof(TBusSalRetDtForm).GetMethod("btnAdd_Click", bf);
                foreach (string s in new[] { "RT01A", "RT01B" })
                {
                    sku.Text = s;
                    add.Invoke(f, new object[] { null, EventArgs.Empty });
                }
                // Two adds give a quantity of 2 and 200.00, so each add counted one piece at the
                // style price of 100. The label is read through its private field.
                Assert.Equal("合计  退货数量: 2  吊牌金额: 200.00", ((System.Windows.Forms.Label)typeof(TBusSalRetDtForm).GetField("lblTotal", bf).GetValue(f)).Text);
            }
        }
    }

    /// <summary>
    /// 体验VIP (local TDefTryVip) and the local reports.
    /// </summary>
    [Collection("MenuForms2")]
    public class LocalFormTests
    {
        /// <summary>
        /// The card is stored as TV01 and the lookup uses tv01, so CheckNewCard matches card
        /// numbers without regard to case, and its message repeats the input as typed. Input of
        /// only spaces gets the empty-input message; an unused number passes with an empty string.
        /// </summary>
        [Fact]
        public void TryVipCardNumberIsUnique()
        {
            TryVipData data = new TryVipData();
            TryVipData.TDefTryVipRow row = data.TDefTryVip.NewTDefTryVipRow();
            row[TryVipData.m_VipNo] = row[TryVipData.m_CardNo] = "TV01";
            row[TryVipData.m_VipType] = 1;
            row[TryVipData.m_Sex] = 0;
            row[TryVipData.m_Store] = "S001";
            row[TryVipData.m_IsTry] = true;
            row[TryVipData.m_IsGrpCard] = false;
            row[TryVipData.m_IsTransfered] = false;
            Assert.True(new tdeftryvipBL().InsertRow(row));
            TryVipData all = new tdeftryvipBL().GetDataAll(new TryVipData());
            Assert.Equal("体验卡号tv01已存在.", TDefTryVipEditForm.CheckNewCard("tv01", all));
            Assert.Equal("请输入体验卡号.", TDefTryVipEditForm.CheckNewCard(" ", all));
            Assert.Equal(string.Empty, TDefTryVipEditForm.CheckNewCard("TV02", all));
        }

        /// <summary>
        /// GetFilter must escape %, brackets and the quote, so "0%[x]'" matches only the first
        /// card, as a substring. A literal * matches nothing, and input of only spaces gives an
        /// empty filter, which shows every row.
        /// </summary>
        [Fact]
        public void FilterTakesWildcardsLiterally()
        {
            DataTable t = new TryVipData().TDefTryVip;
            t.Rows.Add(t.NewRow());
            t.Rows[0][TryVipData.m_CardNo] = "50%[x]'s";
            t.Rows.Add(t.NewRow());
            t.Rows[1][TryVipData.m_CardNo] = "500xs";
            t.DefaultView.RowFilter = TDefTryVipListForm.GetFilter("0%[x]'");
            Assert.Equal(1, t.DefaultView.Count);
            t.DefaultView.RowFilter = TDefTryVipListForm.GetFilter("*");
            Assert.Equal(0, t.DefaultView.Count);
            Assert.Equal(string.Empty, TDefTryVipListForm.GetFilter("  "));
        }

        [Fact]
        public void InSaleStockCountsReturnsSalesAndThisStoresStock()
        {
            string today = DateTime.Today.ToString("yyyy-MM-dd");
            // Exec binds these values in order to the ? markers.
            MenuFormsFixture.Exec("insert into tc_style (style,style_name,price) values (?,?,?)", "RS1", "衬衫", 299.0);
            MenuFormsFixture.Exec("insert into tc_style (style,style_name,price) values (?,?,?)", "RS2", "长裙", 459.0);
            // R2 has state 0. Its line of 5 pieces is left out of the sale totals below, which
            // only come to 3.
            MenuFormsFixture.Exec("insert into td_saled (ref_no,post_date,state) values (?,?,?)", "R1", today, 1);
            MenuFormsFixture.Exec("insert into td_saled (ref_no,post_date,state) values (?,?,?)", "R2", today, 0);
            // R1's RS1-M lines trace to: a returned quantity of 1 from the -1 line, a sold
            // quantity of 3, and a net amount of 600 - 200 = 400.
            MenuFormsFixture.Exec("insert into td_saled_dt (ref_no,sku,style,qty,amount) values (?,?,?,?,?)", "R1", "RS1-M", "RS1", 3, 600.0);
            MenuFormsFixture.Exec("insert into td_saled_dt (ref_no,sku,style,qty,amount) values (?,?,?,?,?)", "R1", "RS1-M", "RS1", -1, -200.0);
            MenuFormsFixture.Exec("insert into td_saled_dt (ref_no,sku,style,qty,amount) values (?,?,?,?,?)", "R2", "RS1-M", "RS1", 5, 1000.0);
            // a gift line (amount 0, stored as an integer) in the first group, then one of 269.10
            MenuFormsFixture.Exec("insert into td_saled_dt (ref_no,sku,style,qty,amount) values (?,?,?,?,?)", "R1", "RS1-L", "RS1", 1, 0.0);
            MenuFormsFixture.Exec("insert into td_saled_dt (ref_no,sku,style,qty,amount) values (?,?,?,?,?)", "R1", "RS1-S", "RS1", 1, 269.1);
            MenuFormsFixture.Exec("insert into tp_stock (store,sku,style,qty) values (?,?,?,?)", "S001", "RS1-M", "RS1", 4);
            // This lower-case store row still counts for S001: its stock comes to 4 + 1 = 5. The
            // S002 row is left out.
            MenuFormsFixture.Exec("insert into tp_stock (store,sku,style,qty) values (?,?,?,?)", "s001", "RS1-M", "RS1", 1);
            MenuFormsFixture.Exec("insert into tp_stock (store,sku,style,qty) values (?,?,?,?)", "S001", "RS2-S", "RS2", 6);
            MenuFormsFixture.Exec("insert into tp_stock (store,sku,style,qty) values (?,?,?,?)", "S002", "RS2-S", "RS2", 8);

            // InSaleDA is a private nested class. Passing true lets Activator use its non-public
            // constructor. Its SaleTotal table is then merged with all stock and styles for store
            // S001.
            Type daType = typeof(ReportInSaleStockForm).GetNestedType("InSaleDA", BindingFlags.NonPublic);
            object da = Activator.CreateInstance(daType, true);
            DataSet sales = (DataSet)daType.GetMethod("GetSaleTotal").Invoke(da, new object[] { today, today });
            DataTable stock = new tp_stockBL().GetDataAll().Tables[tp_stockData.mTableTpStock];
            DataTable styles = new tc_styleBL().GetDataAll().Tables[tc_styleData.mTableTcStyle];
            DataTable t = ReportInSaleStockForm.MergeStock(sales.Tables["SaleTotal"], stock, styles, "S001");

            DataRow[] sold = t.Select("sku='RS1-M'");
            Assert.Equal(1, sold[0]["inqty"]);
            Assert.Equal(3, sold[0]["saleqty"]);
            Assert.Equal(400m, sold[0]["saleamount"]);
            Assert.Equal(5, sold[0]["stockqty"]);
            Assert.Equal(269.1m, t.Select("sku='RS1-S'")[0]["saleamount"]);
            // RS2-S has stock but no sales and still gets a row, with its style name from
            // tc_style, a sold quantity of 0, and 6 in stock (S002's 8 are excluded).
            DataRow[] stockOnly = t.Select("sku='RS2-S'");
            Assert.Equal("长裙", stockOnly[0]["style_name"]);
            Assert.Equal(0, stockOnly[0]["saleqty"]);
            Assert.Equal(6, stockOnly[0]["stockqty"]);

            // BuildDetail keeps S001's stock rows, 4 + 1 + 6 = 11 pieces, and prices each row at
            // its style price: 6 × 459.
            DataTable detail = ReportStoreDetailForm.BuildDetail(stock, styles, "S001");
            Assert.Equal(11, Convert.ToInt32(detail.Compute("sum(qty)", "")));
            Assert.Equal(6 * 459m, detail.Select("sku='RS2-S'")[0]["amount"]);
        }

        /// <summary>
        /// The expected totals come from the lines: 2 + 2 - 2 = 2 pieces and 682.2 + 538.2 - 682.2
        /// = 538.20. The headers would sum to 6 pieces and 1902.60, so the headers are not what the
        /// total adds up; all three bills are still counted.
        /// </summary>
        [Fact]
        public void RetailTotalNetsReversedBills()
        {
            // K3 is K1 reversed (零售单冲红): the header as it was, the lines negated
            MenuFormsFixture.Exec("insert into td_saled (ref_no,post_date,state,t_qty,t_amount) values (?,'2020-01-02',1,2,682.2),(?,'2020-01-02',1,2,538.2),(?,'2020-01-02',1,2,682.2)", "K1", "K2", "K3");
            MenuFormsFixture.Exec("insert into td_saled_dt (ref_no,qty,amount) values (?,2,682.2),(?,2,538.2),(?,-2,-682.2)", "K1", "K2", "K3");
            DataTable bills = new td_saledBL().GetDataRefNo(new DateTime(2020, 1, 2), new DateTime(2020, 1, 2)).Tables["td_saled"];
            Assert.Equal("合计  单数: 3  数量: 2  金额: 538.20", ReportRetailForm.GetTotalText(bills));
        }
    }

    /// <summary>
    /// The sale screen's 日/月 figures from head office's retail bills (the stand-in).
    /// </summary>
    [Collection("MenuForms2")]
    public class TargetValueTests
    {
        [Fact]
        public void DayAmountNetsReversedBills()
        {
            // S001R9000003 is S001R9000001 reversed and transferred: the header as it was, the lines negated
            ProxyTTDbHelper hq = new ProxyTTDbHelper();
            // The three retail bills are dated today for S001. The lines that follow net to 682.2
            // + 538.2 - 682.2 = 538.20, which is the completed figure expected, and no day target
            // is inserted.
            Assert.True(hq.ExecuteNonQuery(string.Format("insert into TBusRetail (MasterId,BillDate,Store,TPayAmount) values ('S001R9000001','{0}','S001',682.2),('S001R9000002','{0}','S001',538.2),('S001R9000003','{0}','S001',682.2)", DateTime.Today.ToString("yyyy-MM-dd"))));
            Assert.True(hq.ExecuteNonQuery("insert into TBusRetailDt (MasterId,Qty,FAmount) values ('S001R9000001',2,682.2),('S001R9000002',2,538.2),('S001R9000003',-2,-682.2)"));
            // The store id is set before the helper runs, since GetTargetValue works for the
            // current store.
            pos.Win32UICommon.GlobalVars.StoreId = "S001";
            MainFormShowHelper helper = new MainFormShowHelper();
            helper.GetTargetValue();
            Assert.Equal("日目标:未设定 完成:538.20", helper.DayTargetText);
        }
    }
}
