/*
 * Exercises the client's data-access adapters (the DA classes) and their typed DataSets against
 * the local database. Rows are built with the Row helper and written through InsertRow or
 * InsertDataByDataSet. They are then read back through the same lookups the sale screen uses. The
 * database comes from the shared LocalDb collection fixture, and each test writes under keys of
 * its own (B200, S009/S010, XL, ids 71 and 72).
 */
using System.Data;
using pos.ClientDataAccess;
using pos.ClientDataModel;
using Xunit;

namespace DataTests
{
    [Collection("LocalDb")]
    public class SkuTests
    {
        /// <summary>
        /// The fixture is taken only so that xUnit sets it up before these tests; its value is not
        /// kept.
        /// </summary>
        public SkuTests(LocalDbFixture db) { }

        /// <summary>
        /// nameValues alternates column name and value: for ("style", "B200", "price", 299m) the
        /// loop sets r["style"] = "B200", then r["price"] = 299m. An odd count throws an
        /// IndexOutOfRangeException when the loop reads the value after the last name. The row is
        /// added to its table, so it is in the Added state and the dataset inserts see it.
        /// </summary>
        private static DataRow Row(DataSet ds, string table, params object[] nameValues)
        {
            DataRow r = ds.Tables[table].NewRow();
            for (int i = 0; i < nameValues.Length; i += 2) r[(string)nameValues[i]] = nameValues[i + 1];
            ds.Tables[table].Rows.Add(r);
            return r;
        }

        [Fact]
        public void Sku_IsFoundWithStyleColourSizeAndPrice()
        {
            // The style, colour, size, SKU and store price are inserted first, so that the SKU
            // lookup below can resolve the SKU's codes to names and the style to its store price.
            using (tc_styleDA da = new tc_styleDA(false))
                Assert.True(da.InsertRow(Row(new tc_styleData(), "tc_style", "style", "B200", "style_name", "羊毛衫", "price", 299m, "sizeg_id", "G1", "abolished", 0)));
            using (TDefClrDA da = new TDefClrDA(false))
                Assert.True(da.InsertRow(Row(new TDefClrData(), "TDefClr", "clr", "BLK", "clrname", "黑色", "isclose", (short)0)));
            using (TDefSizeDA da = new TDefSizeDA(false))
                Assert.True(da.InsertRow(Row(new TDefSizeData(), "TDefSize", "size", "M", "sizename", "中码", "sizegid", "G1", "matrixcol", (short)2)));
            using (tc_skuDA da = new tc_skuDA(false))
                Assert.True(da.InsertRow(Row(new tc_skuData(), "tc_sku", "sku", "B200BLKM", "style", "B200", "clr", "BLK", "size", "M", "abolished", 0)));
            using (tc_stylepriceDA da = new tc_stylepriceDA(false))
                Assert.True(da.InsertRow(Row(new tc_stylepriceData(), "tc_styleprice", "store", "S001", "style", "B200", "fprice", 259m, "convip", (short)1, "pot", 0m, "fob", 0m, "abolished", 0)));

            // As the sale screen's scan (InputSku) asks: the SKU, its style and its store price.
            tc_skuData sku; tc_styleData style; tc_stylepriceData price;
            // The code is passed in lower case although it was stored as B200BLKM, so each lookup
            // must match without regard to case.
            using (tc_skuDA da = new tc_skuDA()) sku = da.GetDataBySku("b200blkm");
            using (tc_styleDA da = new tc_styleDA()) style = da.GetDataBySku("b200blkm");
            using (tc_stylepriceDA da = new tc_stylepriceDA()) price = da.GetDataBySku("b200blkm", "S001");

            DataRow s = sku.Tables["tc_sku"].Rows[0];
            Assert.Equal("B200", s["style"]);
            // clr and size come back as the names from TDefClr and TDefSize, not as the codes BLK
            // and M stored on the SKU row.
            Assert.Equal("黑色", s["clr"]);
            Assert.Equal("中码", s["size"]);
            Assert.Equal("羊毛衫", style.Tables["tc_style"].Rows[0]["style_name"]);
            // The S001 store price of 259 is returned, not the style's own price of 299.
            Assert.Equal(259m, price.Tables["tc_styleprice"].Rows[0]["fprice"]);
        }

        [Fact]
        public void PriceDataSet_IsInsertedAndDeletedThroughTheAdapter()
        {
            tc_stylepriceData data = new tc_stylepriceData();
            // Three rows: S009 holds two styles, and S010 holds D400 again, so deleting S009/D400
            // must leave the other store's D400 row alone.
            Row(data, "tc_styleprice", "store", "S009", "style", "D400", "fprice", 123.5m, "convip", (short)0, "pot", 0.25m, "fob", 50m, "abolished", 0);
            Row(data, "tc_styleprice", "store", "S009", "style", "D401", "fprice", 88m, "convip", (short)1, "pot", 0m, "fob", 30m, "abolished", 0);
            Row(data, "tc_styleprice", "store", "S010", "style", "D400", "fprice", 133.5m, "convip", (short)0, "pot", 0m, "fob", 50m, "abolished", 0);
            using (tc_stylepriceDA da = new tc_stylepriceDA())
                Assert.True(da.InsertDataByDataSet(data));

            // AcceptChanges marks the inserted rows Unchanged, so after Delete only row 0
            // (S009/D400) is in the Deleted state and the delete call removes just that row.
            data.AcceptChanges();
            data.Tables["tc_styleprice"].Rows[0].Delete();
            using (tc_stylepriceDA da = new tc_stylepriceDA())
                Assert.True(da.DelelteDataByDataSet(data));

            DataRow[] left;
            using (tc_stylepriceDA da = new tc_stylepriceDA())
                left = da.GetDataAll().Tables["tc_styleprice"].Select("store='S009'");
            // Of the two S009 rows only D401 remains, and its decimal price and short convip read
            // back with the types they were written with.
            Assert.Single(left);
            Assert.Equal("D401", left[0]["style"]);
            Assert.Equal(88m, left[0]["fprice"]);
            Assert.Equal((short)1, left[0]["convip"]);
            // another store's price of the deleted style stays
            using (tc_stylepriceDA da = new tc_stylepriceDA())
                Assert.Equal(133.5m, Assert.Single(da.GetDataAll().Tables["tc_styleprice"].Select("store='S010'"))["fprice"]);
        }

        [Fact]
        public void SizeWithoutMatrixColumn_IsInserted()
        {
            // matrixcol is not given, so it stays DBNull and the insert must still succeed.
            using (TDefSizeDA da = new TDefSizeDA(false))
                Assert.True(da.InsertRow(Row(new TDefSizeData(), "TDefSize", "size", "XL", "sizename", "加大码", "sizegid", "G2")));
            using (TDefSizeDA da = new TDefSizeDA())
                Assert.Single(da.GetDataByClr("XL").Tables["TDefSize"].Rows);
        }

        [Fact]
        public void DiscountDataSet_IsInsertedWithItsName()
        {
            tc_posdiscountData data = new tc_posdiscountData();
            // The discount is written as a dataset, and its name must read back unchanged for id
            // 71.
            Row(data, "tc_posdiscount", "id", 71, "name", "满百减十", "Store", "S001", "abolished", 0);
            using (tc_posdiscountDA da = new tc_posdiscountDA())
                Assert.True(da.InsertDataByDataSet(data));

            using (tc_posdiscountDA da = new tc_posdiscountDA())
                Assert.Equal("满百减十", Assert.Single(da.GetDataAll().Tables["tc_posdiscount"].Select("id=71"))["name"]);
        }

        [Fact]
        public void DiscountRowWithoutVoucherValues_IsInserted()
        {
            // As the discount download hands on a head-office row that sends no vouchers.
            DataRow row = Row(new tc_posdiscountData(), "tc_posdiscount", "id", 72, "name", "八折", "Store", "S001", "abolished", 0,
                "TypeNew", 0, "ExeTypeNew", 0, "KouMaxAmt", 0d, "IsOneVouch", 0);
            // VouchParValue is never set on this row, so it reaches the database as null and must
            // read back null.
            using (tc_posdiscountDA da = new tc_posdiscountDA())
                Assert.True(da.InsertRow(row));

            using (tc_posdiscountDA da = new tc_posdiscountDA())
                Assert.True(Assert.Single(da.GetDataAll().Tables["tc_posdiscount"].Select("id=72")).IsNull("VouchParValue"));
        }
    }
}
