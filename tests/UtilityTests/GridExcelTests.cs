/*
 * Tests exporting a MyDataGridView to a workbook with DataGridViewExcel.Export and reading that
 * workbook back with ExcelDatabaseReader. xUnit creates a new class instance for each test, so
 * every test gets its own temporary folder. The constructor creates that folder and Dispose
 * deletes it with its contents. MakeGrid builds a bound grid whose header text is the column name
 * prefixed with 头, so a header that is read back can be told apart from the table's own column
 * name. The tests cover bound and unbound grids, columns past Z, dates, empty cells, the Copy menu
 * on an empty grid and the reader's null results.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using EldaLor.ExcelLibrary;
using EldaLor.UtilityLibrary;
using Xunit;

namespace UtilityTests
{
    /// <summary>
    /// The grid's export to a workbook (EldaLor.ExcelLibrary DataGridViewExcel over the Excel stand-in) and the
    /// workbook read back (ExcelDatabaseReader, as the import form reads it).
    /// </summary>
    public class GridExcelTests : IDisposable
    {
        /// <summary>
        /// A GUID in N format has 32 hex digits and no dashes, so each instance's folder name is
        /// unique.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "utiltests_" + Guid.NewGuid().ToString("N"));

        public GridExcelTests()
        {
            Directory.CreateDirectory(_dir);
        }

        public void Dispose()
        {
            // The recursive flag removes the exported files too; without it the delete fails on a
            // folder that is not empty.
            Directory.Delete(_dir, true);
        }

        /// <summary>A bound MyDataGridView over the table, with one column per table column.</summary>
        private static MyDataGridView MakeGrid(DataTable table)
        {
            DataSet ds = new DataSet();
            ds.Tables.Add(table);
            MyDataGridView grid = new MyDataGridView();
            // A new BindingContext lets the binding resolve without the grid being placed on a
            // form.
            grid.BindingContext = new BindingContext();
            foreach (DataColumn col in table.Columns)
                grid.AddTextBoxColumn(col.ColumnName, "头" + col.ColumnName, 60);
            grid.MyDataSource.DataSource = ds;
            // DataSource and DataMember together select the table inside the DataSet by its name.
            grid.MyDataSource.DataMember = table.TableName;
            grid.CreateControl();
            return grid;
        }

        [Fact]
        public void ExportedGridReadsBackWithHeadersAndValues()
        {
            DataTable t = new DataTable("sale");
            t.Columns.Add("sku", typeof(string));
            t.Columns.Add("qty", typeof(int));
            t.Columns.Add("price", typeof(decimal));
            t.Rows.Add("A01-红-L", 2, 99.5m);
            t.Rows.Add("B02-黑-M", -1, 120m);
            MyDataGridView grid = MakeGrid(t);
            string file = Path.Combine(_dir, "sale.xls");

            Assert.True(DataGridViewExcel.Export(grid, file, false));

            ExcelDatabaseReader reader = new ExcelDatabaseReader();
            Assert.Equal(new[] { "Sheet1" }, reader.LoadSchemaFromFile(file).ToArray());
            DataTable back = reader.LoadSpecifiedSheet(file, "Sheet1");
            // The headers come from each grid column's header text, not from the table's column
            // names.
            Assert.Equal(new[] { "头sku", "头qty", "头price" }, new[] { back.Columns[0].ColumnName, back.Columns[1].ColumnName, back.Columns[2].ColumnName });
            Assert.Equal(2, back.Rows.Count);
            Assert.Equal("B02-黑-M", back.Rows[1][0]);
            // Numbers stay numbers in the workbook.
            Assert.Equal(typeof(double), back.Columns[1].DataType);
            // qty was an int and price a decimal, and both come back as double.
            Assert.Equal(-1d, back.Rows[1][1]);
            Assert.Equal(99.5d, back.Rows[0][2]);
        }

        [Fact]
        public void ExportBeyondColumnZKeepsEveryColumnAndWritesDatesAsText()
        {
            // 30 unbound columns: the last header lands in column AD, past the one-letter columns.
            MyDataGridView grid = new MyDataGridView();
            // With the binding source off, rows go straight into the grid through Rows.Add.
            grid.MyIsBindSourceUsed = false;
            // 29 numbered columns plus day make 30 columns. The 30th is AD, because after the 26
            // letters A to Z come AA, AB, AC and then AD.
            for (int i = 0; i < 29; i++)
                grid.AddTextBoxColumn("c" + i, "c" + i, 40);
            grid.AddTextBoxColumn("day", "day", 80);
            object[] first = new object[30];
            for (int i = 0; i < 29; i++)
                first[i] = i;
            first[29] = new DateTime(2024, 3, 5);
            grid.Rows.Add(first);
            // Mono's cells do not take their column's ValueType, so the cell is told itself.
            grid[29, 0].ValueType = typeof(DateTime);
            // An empty cell stays empty.
            grid.Rows.Add(new object[] { 7 });
            string file = Path.Combine(_dir, "wide.xlsx");

            Assert.True(DataGridViewExcel.Export(grid, file, false));

            DataTable back = new ExcelDatabaseReader().LoadSpecifiedSheet(file, "Sheet1");
            Assert.Equal(30, back.Columns.Count);
            Assert.Equal("day", back.Columns[29].ColumnName);
            Assert.Equal(28d, back.Rows[0][28]);
            // The date comes back as the text produced by DateTime.ToString in the current
            // culture, not as a date value.
            Assert.Equal(new DateTime(2024, 3, 5).ToString(), back.Rows[0][29]);
            // The second row fills only column 0, so column 1 reads back as DBNull.
            Assert.Equal(DBNull.Value, back.Rows[1][1]);
        }

        [Fact]
        public void CopyOnAnEmptyGridDoesNothing()
        {
            DataTable t = new DataTable("empty");
            t.Columns.Add("sku", typeof(string));
            MyDataGridView grid = MakeGrid(t);
            // The Copy item is looked up by name, searching through nested menu items as well.
            ToolStripItem copy = grid.ContextMenuStrip.Items.Find("menu1Copy", true)[0];
            // The test passes if clicking Copy on a grid with no rows throws nothing.
            copy.PerformClick();
        }

        [Fact]
        public void ReaderGivesNullForAFileThatIsNoWorkbookAndForAMissingSheet()
        {
            string file = Path.Combine(_dir, "bad.xls");
            // Plain text saved under an .xls name, so the file is not a workbook.
            File.WriteAllText(file, "not a workbook");
            ExcelDatabaseReader reader = new ExcelDatabaseReader();
            Assert.Null(reader.LoadSchemaFromFile(file));
            Assert.Null(reader.LoadSpecifiedSheet(file, "Sheet1"));

            DataTable t = new DataTable("one");
            t.Columns.Add("a", typeof(string));
            t.Rows.Add("x");
            string good = Path.Combine(_dir, "good.xls");
            DataGridViewExcel.Export(MakeGrid(t), good, false);
            // A valid workbook with a sheet name that it does not contain also gives null.
            Assert.Null(reader.LoadSpecifiedSheet(good, "NoSuchSheet"));
        }
    }
}
