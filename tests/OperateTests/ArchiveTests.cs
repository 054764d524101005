/*
 * Tests static helpers and one grid of the operate forms: numbering a store's next VIP card,
 * deciding from a status code whether a special transfer can be accepted, summing stock into
 * matrix size columns, and showing a delivery card's order counts. The constructor writes an
 * AppConfig.xml that holds only ServerURL and loads it. xUnit creates a new class instance for
 * each test, so this runs before every test.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using EldaLor.UtilityLibrary;
using pos.ClientConfig;
using pos.ServerDataModel;
using pos.Win32UIOnOperate.MatrixGen;
using pos.Win32UIOnOperate.ServerAccessEntity;
using pos.Win32UITeamSale;
using Xunit;

namespace OperateTests
{
    public class ArchiveTests
    {
        public ArchiveTests()
        {
            // The VIP archive's proxy needs a head-office address; nothing here calls it.
            File.WriteAllText(XmlAppConfig.MainExePath + "AppConfig.xml",
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><AppConfig><Item><varName>ServerURL</varName>" +
                "<varValue>http://127.0.0.1:1/PosWebServices/</varValue></Item></AppConfig>");
            Assert.True(XmlAppConfig.LoadXmlConfig());
        }

        /// <summary>
        /// Traced cases: the highest number 41 becomes 42, keeping the store prefix and the width;
        /// a highest value outside the store's form starts at 000000001; an empty highest value
        /// gives an empty result.
        /// </summary>
        [Theory]
        [InlineData("S01", "S01000000041", "S01000000042")]
        [InlineData("S01", "X", "S01000000001")]          // store without cards
        [InlineData("S01", "", "")]
        public void NewVipNoFollowsStoreHighest(string store, string highest, string expected)
        {
            Assert.Equal(expected, VipArchiveInfo.GetNewVipNoByVipNo(store, highest));
        }

        [Theory]
        [InlineData(300, true)]    // shipped and charged
        [InlineData(400, false)]   // already accepted
        [InlineData(100, false)]   // only checked
        [InlineData(null, false)]
        public void SpecialTransferAcceptedOnlyAfterShipping(object status, bool expected)
        {
            // A null status is passed as DBNull, as a database field would give it. Only 300
            // allows accepting; 100, 400 and no status do not.
            Assert.Equal(expected, TSpecTranForm.CanAccept(status ?? DBNull.Value));
        }

        [Fact]
        public void StockLandsInMergedSizeColumn()
        {
            DataTable m = new DataTable("TableMatrix");
            // Column S covers sizes S and M through SizeId, so stock of either size lands in it.
            // MatrixCol gives each size column its position.
            MatrixColumn sm = new MatrixColumn("S", typeof(string));
            sm.SizeId.Add("S"); sm.SizeId.Add("M"); sm.MatrixCol = 1;
            MatrixColumn l = new MatrixColumn("L", typeof(string));
            l.SizeId.Add("L"); l.MatrixCol = 2;
            m.Columns.Add(sm); m.Columns.Add(l);
            foreach (string c in new[] { "Style", "Clr", "StyleName", "AttribName" }) m.Columns.Add(new MatrixColumn(c, typeof(string)));
            m.Columns.Add(new MatrixColumn("Qty", typeof(int)));

            DataTable stock = new DataTable("TAccStock");
            foreach (string c in new[] { "Style", "Clr", "Size", "StyleName" }) stock.Columns.Add(c);
            stock.Columns.Add("Qty", typeof(int));
            stock.Rows.Add("A", "01", "S", "款A", 2);
            stock.Rows.Add("A", "01", "M", "款A", 3);
            stock.Rows.Add("A", "01", "L", "款A", 1);
            stock.Rows.Add("A", "02", "L", "款A", 4);
            stock.Rows.Add("B", "01", "S", "款B", 9);

            // Only style A is filled, so B's row is skipped. The returned 4 matches A's four stock
            // rows, which make two rows: colours 01 and 02. For A/01, column S gets 2 + 3 = 5 and
            // L gets 1, stored as text, and Qty is 6.
            Assert.Equal(4, StoreStockMatrixQueryForm.FillMatrix(m, stock, new[] { "A" }));
            Assert.Equal(2, m.Rows.Count);
            DataRow a1 = m.Select("Style='A' and Clr='01'")[0];
            Assert.Equal("5", a1["S"]);
            Assert.Equal("1", a1["L"]);
            Assert.Equal(6, a1["Qty"]);
        }

        /// <summary>
        /// 团购客户提货 binds its grid before the card's order counts become columns of the delivery
        /// lines; the grid shows them all the same.
        /// </summary>
        [Fact]
        public void DeliveryGridShowsOrderedAndCollectedCounts()
        {
            // Reflection runs the private InitGrid and reads the form's private data set and grid.
            BindingFlags own = BindingFlags.NonPublic | BindingFlags.Instance;
            using (TCustDeliverEditForm form = new TCustDeliverEditForm())
            {
                typeof(TCustDeliverEditForm).GetMethod("InitGrid", own).Invoke(form, null);
                TSpecCustDeliverData data = (TSpecCustDeliverData)typeof(TCustDeliverEditForm).GetField("custData", own).GetValue(form);
                MyDataGridView grid = (MyDataGridView)typeof(TCustDeliverEditForm).GetField("gridStyle", own).GetValue(form);
                // Constraints are turned off so order and delivery rows can be added without the
                // related rows the data set would otherwise demand.
                data.EnforceConstraints = false;
                DataRow order = data.TSpecGrpOrderStyle.NewRow();
                order["GrpOrderNo"] = "G1"; order["CardNo"] = "TK0001"; order["CardSku"] = "TK0001-001"; order["Qty"] = 3; order["DeliverQty"] = 1;
                data.TSpecGrpOrderStyle.Rows.Add(order);
                data.T_Cust_Deliver_Det.Rows.Add("FH1", "TK0001-001", "TK0001", "赵敏", false, "营业部", "ST100101M", "ST1001");
                TCustDeliverEditForm.AddFlag4Cust(data, "LockStyle");
                // OrderQty and CustQty only become columns here, after the grid was bound. The
                // grid still shows 3 ordered and 1 collected, taken from the order row with the
                // same card sku.
                TCustDeliverEditForm.GetQty4Cust(data, "OrderQty", "CustQty");
                Assert.Equal(3, grid[grid.MyGetColIndex("OrderQty"), 0].Value);
                Assert.Equal(1, grid[grid.MyGetColIndex("CustQty"), 0].Value);
            }
        }
    }
}
