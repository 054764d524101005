/*
 * Checks two stock-take calculations. A shelf-by-shelf count given to NewTBusPandLocalShowForm is
 * merged by SKU into a summary, which is read from the form's private _curdtdata field by
 * reflection. TBusPandEditForm.GetRowQty gives the difference on one bill row.
 */
using System;
using System.Data;
using System.Reflection;
using pos.Win32UIOnOperate;
using pos.Win32UIOnOperate.SosFroms;
using pos.ServerDataModel;
using Xunit;

namespace OperateTests
{
    public class StockTakeTests
    {
        /// <summary>
        /// Style, colour, size and price 12.5 are the same on every line, so only SKU, counted
        /// quantity and book stock can change the merged totals.
        /// </summary>
        private static void AddBoxLine(DataTable t, string sku, int qty, int stock)
        {
            DataRow r = t.NewRow();
            r["MasterId"] = "P001"; r["Sku"] = sku; r["Style"] = "ST"; r["Clr"] = "01"; r["Size"] = "M";
            r["StyleName"] = "款"; r["fprice"] = 12.5; r["QtyStock"] = stock; r["Qty"] = qty;
            t.Rows.Add(r);
        }

        /// <summary>
        /// The summary of a shelf-by-shelf count merges the lines of one SKU from every shelf and
        /// compares the sum with the book stock.
        /// </summary>
        [Fact]
        public void SummaryMergesShelvesBySku()
        {
            DataSet boxes = new TBusBoxData();
            DataTable t = boxes.Tables["TBusBoxDt"];
            AddBoxLine(t, "A", 2, 4);
            AddBoxLine(t, "B", 1, 0);
            AddBoxLine(t, "A", 3, 4);
            using (NewTBusPandLocalShowForm form = new NewTBusPandLocalShowForm(boxes))
            {
                DataSet cur = (DataSet)typeof(NewTBusPandLocalShowForm)
                    .GetField("_curdtdata", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                DataTable m = cur.Tables["TBusBoxDt"];
                Assert.Equal(2, m.Rows.Count);
                DataRow a = m.Select("Sku='A'")[0];
                // A's two lines give 2 + 3 = 5 counted against a book stock of 4, taken once and
                // not summed, so QtyDifferent is 1; famount is 5 × 12.5 = 62.5.
                Assert.Equal(5, Convert.ToInt32(a["Qty"]));
                Assert.Equal(1, Convert.ToInt32(a["QtyDifferent"]));
                Assert.Equal(62.5, Convert.ToDouble(a["famount"]));
            }
        }

        [Fact]
        public void BillDifferenceIsCountMinusBook()
        {
            DataTable dt = new TBusPandData().Tables["TBusPandDt"];
            DataRow r = dt.NewRow();
            r["PreQty"] = 120; r["DocQty"] = 130;
            dt.Rows.Add(r);
            DataRow nobook = dt.NewRow();
            nobook["PreQty"] = 3;
            dt.Rows.Add(nobook);
            // The result is PreQty minus DocQty: 120 − 130 = −10. With DocQty left null the row
            // gives 3, so a missing DocQty counts as zero.
            Assert.Equal(-10, TBusPandEditForm.GetRowQty(r));
            Assert.Equal(3, TBusPandEditForm.GetRowQty(nobook));
        }
    }
}
