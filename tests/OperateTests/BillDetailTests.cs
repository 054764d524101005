/*
 * Tests the operate forms' static helpers and grid set-up with no head-office call. It covers
 * sale-line quantities filled and checked for charge and accept, adjustment lines merged by SKU,
 * and store lists filtered by rights. It also checks the print-header index constants against the
 * grid's columns and the picture column's paint on rows without a file. SaleDt and Stores build
 * the small in-memory tables these checks run on.
 */
using System;
using System.Data;
using pos.Win32UIOnOperate;
using pos.Win32UIOnOperate.SosFroms;
using pos.ServerDataModel;
using pos.WinFacade;
using Xunit;

namespace OperateTests
{
    public class BillDetailTests
    {
        /// <summary>
        /// Each int triple becomes one line of PreQty, QtyOut and QtyIn, with SKUs numbered S0, S1
        /// and so on in order. The table comes from TBusSaleData, so it has the bill's own columns.
        /// </summary>
        private static DataTable SaleDt(params int[][] lines)
        {
            DataTable dt = new TBusSaleData().Tables["TBusSaleDt"];
            int n = 0;
            foreach (int[] l in lines)
            {
                DataRow r = dt.NewRow();
                r["Sku"] = "S" + (n++).ToString();
                r["PreQty"] = l[0]; r["QtyOut"] = l[1]; r["QtyIn"] = l[2];
                dt.Rows.Add(r);
            }
            return dt;
        }

        /// <summary>
        /// The transfer lists print the selected bill's header from grid columns named by index
        /// constants; each constant must name the column it reads.
        /// </summary>
        [Fact]
        public void PrintHeaderIndexesNameTheirGridColumns()
        {
            // The lists' proxy needs a head-office address; nothing here calls it.
            System.IO.File.WriteAllText(pos.ClientConfig.XmlAppConfig.MainExePath + "AppConfig.xml", "<?xml version=\"1.0\" encoding=\"utf-8\"?><AppConfig><Item>" +
                "<varName>ServerURL</varName><varValue>http://127.0.0.1:1/PosWebServices/</varValue></Item></AppConfig>");
            // The written file holds one ServerURL item, an address nothing answers on, and
            // loading it must succeed before the forms are built.
            Assert.True(pos.ClientConfig.XmlAppConfig.LoadXmlConfig());
            foreach (BillBaseForm form in new BillBaseForm[] { new TBusSaleForm(), new TBusSaleOutForm() })
            {
                using (form)
                {
                    // InitGrid is private and builds the column styles without showing the form.
                    // mainGrid is private to the base class, so it is looked up on BillBaseForm.
                    form.GetType().GetMethod("InitGrid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
                    GarvaLix.WinControls.ExtraGrid grid = (GarvaLix.WinControls.ExtraGrid)typeof(BillBaseForm)
                        .GetField("mainGrid", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(form);
                    // Pairs of constant name and expected column: ColOperName, for example, must
                    // index the column mapped to OprName.
                    string[] pairs = { "ColMasterIdNo", "MasterId", "ColOrigName", "OrigName", "ColDestName", "DestName", "ColRemark", "Remark",
                        "ColOperName", "OprName", "ColCheckName", "CheckerName", "ColChargeName", "ChargerName", "ColAcceptName", "AccepterName" };
                    for (int i = 0; i < pairs.Length; i += 2)
                    {
                        // GetField without flags finds public fields, and these static constants
                        // are read with a null target.
                        int index = (int)form.GetType().GetField(pairs[i]).GetValue(null);
                        Assert.Equal(pairs[i + 1], grid.CurTableStyle.GridColumnStyles[index].MappingName);
                    }
                }
            }
        }

        [Fact]
        public void PictureColumnPaintsARowWithoutItsFileBlank()
        {
            DataTable t = new DataTable();
            t.Columns.Add("Pic");
            // Row 0 has an empty path and row 1 a path to no file.
            t.Rows.Add("");
            t.Rows.Add("/no/such/picture.jpg");
            System.Windows.Forms.CurrencyManager cm = (System.Windows.Forms.CurrencyManager)new System.Windows.Forms.BindingContext()[t];
            GarvaLix.WinControls.DataGridPictureBoxColumn col = new GarvaLix.WinControls.DataGridPictureBoxColumn();
            col.PropertyDescriptor = cm.GetItemProperties()["Pic"];
            // Paint is the non-public overload taking graphics, bounds, currency manager and row
            // number, and it is picked by those parameter types.
            System.Reflection.MethodInfo paint = col.GetType().GetMethod("Paint", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance, null,
                new[] { typeof(System.Drawing.Graphics), typeof(System.Drawing.Rectangle), typeof(System.Windows.Forms.CurrencyManager), typeof(int) }, null);
            using (System.Drawing.Bitmap bmp = new System.Drawing.Bitmap(100, 100))
            using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage(bmp))
            {
                // Painting either row into a bitmap must not throw; an exception would reach the
                // test wrapped in TargetInvocationException.
                paint.Invoke(col, new object[] { g, new System.Drawing.Rectangle(0, 0, 100, 100), cm, 0 });
                paint.Invoke(col, new object[] { g, new System.Drawing.Rectangle(0, 0, 100, 100), cm, 1 });
            }
        }

        [Fact]
        public void ChargeTakesBillQuantityThenAcceptTakesShipped()
        {
            DataTable dt = SaleDt(new[] { 3, 0, 0 }, new[] { 2, 0, 0 });
            // Worked: charge fills QtyOut from bill quantities 3 and 2, which sum to 5, and the
            // check returns an empty message.
            TBusSaleDtForm.FillQty(dt, BillOpState.Charge);
            Assert.Equal(5, TBusSaleDtForm.SumColumn(dt, "QtyOut"));
            Assert.Equal("", TBusSaleDtForm.CheckQty(dt, BillOpState.Charge));
            // The second line ships 1 instead of 2; accept then fills QtyIn from QtyOut, 3 + 1 =
            // 4.
            dt.Rows[1]["QtyOut"] = 1;
            TBusSaleDtForm.FillQty(dt, BillOpState.Accept);
            Assert.Equal(4, TBusSaleDtForm.SumColumn(dt, "QtyIn"));
            Assert.Equal("", TBusSaleDtForm.CheckQty(dt, BillOpState.Accept));
        }

        [Theory]
        [InlineData(BillOpState.Charge, 3, 4, 0)]   // more shipped than on the bill
        [InlineData(BillOpState.Charge, 3, -1, 0)]  // negative
        [InlineData(BillOpState.Charge, 3, 0, 0)]   // nothing shipped
        [InlineData(BillOpState.Accept, 3, 2, 3)]   // more received than shipped
        [InlineData(BillOpState.Accept, 3, 2, 0)]   // nothing received
        public void WrongQuantityIsRefused(BillOpState state, int pre, int qout, int qin)
        {
            // Each case is a single line, and any non-empty message means it is refused.
            Assert.NotEqual("", TBusSaleDtForm.CheckQty(SaleDt(new[] { pre, qout, qin }), state));
        }

        [Fact]
        public void AdjustmentAddsToExistingSkuAndSkipsDeletedRows()
        {
            DataTable dt = new TBusAdjData().Tables["TBusAdjDt"];
            // "sku1" lands on the SKU1 line, so case is ignored, and 2 + (−1) leaves 1. A zero
            // quantity is refused and adds no row.
            Assert.True(TBusAdjDtForm.AddSku(dt, "A1", "SKU1", "ST", "款", "01", "M", 2, 120));
            Assert.True(TBusAdjDtForm.AddSku(dt, "A1", "sku1", "ST", "款", "01", "M", -1, 120));
            Assert.True(TBusAdjDtForm.AddSku(dt, "A1", "SKU2", "ST", "款", "02", "L", 5, 120));
            Assert.False(TBusAdjDtForm.AddSku(dt, "A1", "SKU3", "ST", "款", "02", "L", 0, 120));
            Assert.Equal(2, dt.Rows.Count);
            Assert.Equal(1, Convert.ToInt32(dt.Rows[0]["Qty"]));
            // Deleting an Added row removes it outright, so changes are accepted first. The row
            // then stays as Deleted, and the total of 1 shows that deleted rows are skipped.
            dt.AcceptChanges();
            dt.Rows[1].Delete();
            Assert.Equal(1, TBusAdjDtForm.GetTotalQty(dt));
        }

        private static DataTable Stores()
        {
            DataTable t = new DataTable("FGetStoreByUser");
            t.Columns.Add("Store"); t.Columns.Add("StoreName");
            // The five rights columns are bytes of 1 or 0, in the same order as the condition
            // arrays given to SelectByCon.
            foreach (string c in new[] { "Self", "CanVisit", "CanEdit", "Orig", "Dest" }) t.Columns.Add(c, typeof(byte));
            t.Rows.Add("S01", "B", 1, 1, 1, 1, 1);
            t.Rows.Add("S02", "A", 0, 1, 1, 1, 1);
            t.Rows.Add("S03", "C", 0, 1, 0, 1, 1);
            return t;
        }

        [Fact]
        public void TransferInStoresAreOtherStoresWithOwnRights()
        {
            // One condition for each rights column; S01 is the store passed in.
            DataSet ds = UserStoreHelper.SelectByCon(Stores(), "S01",
                new[] { ConSel.Different, ConSel.Same, ConSel.Same, ConSel.Same, ConSel.Same });
            DataTable t = ds.Tables["FGetStoreByUser"];
            // S01 is left out, and so is S03, which differs from S02 only by CanEdit 0, leaving
            // S02 alone.
            Assert.Equal(1, t.Rows.Count);
            Assert.Equal("S02", t.Rows[0]["Store"]);
        }

        [Fact]
        public void QueryStoresAreAllByName()
        {
            DataTable t = UserStoreHelper.SelectByCon(Stores(), "S01",
                new[] { ConSel.NAME, ConSel.INVALID, ConSel.INVALID, ConSel.INVALID, ConSel.INVALID }).Tables["FGetStoreByUser"];
            // All three stores come back ordered by name: A (S02), B (S01), C (S03).
            Assert.Equal(3, t.Rows.Count);
            Assert.Equal("S02", t.Rows[0]["Store"]);
            Assert.Equal("S03", t.Rows[2]["Store"]);
        }
    }
}
