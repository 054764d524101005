/*
 * Tests three static helpers of the stock and retail query forms on tables built in memory, with
 * no database: the per-SKU day total, the attribute page names, and the style or serial query
 * text.
 */
using System;
using System.Data;
using pos.WinFacade;
using pos.Win32UIOnOperate.MatrixGen;
using Xunit;

namespace StockQueryTests
{
    public class StockQueryRuleTests
    {
        /// <summary>
        /// Builds a "QueryTable" whose column order (MasterId, Sku, Qty, FAmount) is the order of
        /// the values in each row array.
        /// </summary>
        private static DataTable Lines(params object[][] rows)
        {
            DataTable t = new DataTable("QueryTable");
            t.Columns.Add("MasterId", typeof(string));
            t.Columns.Add("Sku", typeof(string));
            t.Columns.Add("Qty", typeof(int));
            t.Columns.Add("FAmount", typeof(double));
            foreach (object[] r in rows) t.Rows.Add(r);
            return t;
        }

        [Fact]
        public void DayTotalCountsABillOncePerSkuAndOnceInTheTotalRow()
        {
            // For X, bills B2 (1, 90) and B1 (1, 100) twice give BillQty 2, Qty 3 and FAmount 290.
            // For Y, B1 (2, 50) and B2 with nulls give BillQty 2 and Qty 2. The total row gives
            // BillQty 2 (B1, B2), Qty 5 and FAmount 290+50=340.
            DataTable lines = Lines(
                new object[] { "B2", "X", 1, 90.0 },
                new object[] { "B1", "Y", 2, 50.0 },
                new object[] { "B1", "X", 1, 100.0 },
                new object[] { "B1", "X", 1, 100.0 },
                new object[] { "B2", "Y", DBNull.Value, DBNull.Value });
            DataTable t = StoreRetialTotalForm.TotalBySku(lines);

            Assert.Equal(3, t.Rows.Count);
            Assert.Equal("X", t.Rows[0]["Sku"]);
            Assert.Equal(2, t.Rows[0]["BillQty"]);
            Assert.Equal(3, t.Rows[0]["Qty"]);
            // The amount is compared as a decimal, so the helper's FAmount column holds decimals
            // although the input holds doubles.
            Assert.Equal(290m, t.Rows[0]["FAmount"]);
            Assert.Equal("Y", t.Rows[1]["Sku"]);
            Assert.Equal(2, t.Rows[1]["BillQty"]);
            Assert.Equal(2, t.Rows[1]["Qty"]);
            Assert.Equal("合计", t.Rows[2]["Sku"]);
            Assert.Equal(2, t.Rows[2]["BillQty"]);
            Assert.Equal(5, t.Rows[2]["Qty"]);
            Assert.Equal(340m, t.Rows[2]["FAmount"]);
        }

        [Fact]
        public void AttribPagesNameEachStyleByItsValueOrUndefinedOrAll()
        {
            DataTable stock = new DataTable("TAccStock");
            stock.Columns.Add("Style", typeof(string));
            stock.Rows.Add("A"); stock.Rows.Add("B"); stock.Rows.Add("C");
            DataTable attribs = new DataTable();
            attribs.Columns.Add("Style", typeof(string));
            attribs.Columns.Add("AttribName", typeof(string));
            attribs.Rows.Add("A", "衬衫");
            attribs.Rows.Add("B", DBNull.Value);

            // Style A takes its name, B has a null name, and C has no attribute row. Both B and C
            // get NoAttribText.
            StockMatrixTabForm.SetStockAttrib(stock, attribs);
            Assert.Equal("衬衫", stock.Rows[0]["AttribName"]);
            Assert.Equal(StockMatrixTabForm.NoAttribText, stock.Rows[1]["AttribName"]);
            Assert.Equal(StockMatrixTabForm.NoAttribText, stock.Rows[2]["AttribName"]);

            // With no attribute table, every row gets AllText.
            StockMatrixTabForm.SetStockAttrib(stock, null);
            foreach (DataRow r in stock.Rows) Assert.Equal(StockMatrixTabForm.AllText, r["AttribName"]);
        }

        [Fact]
        public void StyleOrSerialQueryFiltersTheChosenColumnWithQuotesDoubled()
        {
            // The flag chooses the column, b.Style when false and c.SerialNo when true, and the
            // quote in ST'1 comes out doubled.
            string byStyle = StyleAndSerialQueryStockForm.BuildSQL("ST'1", false, "S001");
            string bySerial = StyleAndSerialQueryStockForm.BuildSQL("SN1", true, "S001");
            Assert.Contains("a.Store = 'S001' and b.Style = 'ST''1'", byStyle);
            Assert.Contains("a.Store = 'S001' and c.SerialNo = 'SN1'", bySerial);
        }
    }
}
