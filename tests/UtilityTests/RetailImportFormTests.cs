/*
 * Exercises two workbook import forms with .xls files written to the temp folder and deleted in
 * finally blocks. The first test exports a two-row grid with DataGridViewExcel.Export and gives
 * the file and its sheet list to RetailImportForm, as the file button would. It then reads the
 * form's private CurSheetTable and grid by reflection. The second test builds a two-sheet workbook
 * with NPOI, opens it with ExcelImportForm, picks the second sheet and runs the analyse handler to
 * check the table handed back.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using EldaLor.ExcelLibrary;
using EldaLor.UtilityLibrary;
using Xunit;

namespace UtilityTests
{
    /// <summary>RetailImportForm reading a workbook: its sheet list, then the chosen sheet shown in its grid.</summary>
    public class RetailImportFormTests
    {
        /// <summary>
        /// Reads a private instance field by name and casts it to T. A wrong name makes GetField
        /// return null, so the call throws.
        /// </summary>
        private static T Field<T>(object o, string name)
        {
            return (T)o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
        }

        [Fact]
        public void ChosenWorkbookShowsItsFirstSheetInTheGrid()
        {
            DataGridView src = new DataGridView();
            src.Columns.Add("sku", "条码");
            src.Columns.Add("qty", "数量");
            src.Rows.Add("A01-红-L", 3);
            src.Rows.Add("B02-黑-M", 1);
            string file = Path.Combine(Path.GetTempPath(), "retail_" + Guid.NewGuid().ToString("N") + ".xls");
            DataGridViewExcel.Export(src, file, false);
            try
            {
                using (RetailImportForm form = new RetailImportForm())
                {
                    form.Show();
                    // What the file button does once the file dialog returns the file.
                    Field<MyTextBox>(form, "textFile").Text = file;
                    MyComboBox sheets = Field<MyComboBox>(form, "myComboBox1");
                    // A fresh BindingContext lets the combo bind its DataSource.
                    sheets.BindingContext = new BindingContext();
                    sheets.DataSource = new ExcelDatabaseReader().LoadSchemaFromFile(file);
                    // Choosing the first sheet loads it. The exported headers become the grid's
                    // column headers, and the two exported rows follow.
                    sheets.SelectedIndex = 0;

                    DataTable table = Field<DataTable>(form, "CurSheetTable");
                    Assert.NotNull(table);
                    Assert.Equal("Sheet1", table.TableName);
                    MyDataGridView grid = Field<MyDataGridView>(form, "myDataGridView1");
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("条码", grid.Columns[0].HeaderText);
                    Assert.Equal("B02-黑-M", grid[0, 1].Value);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }

        [Fact]
        public void ExcelImportFormListsTheGridsFileAndHandsBackTheChosenSheet()
        {
            NPOI.HSSF.UserModel.HSSFWorkbook book = new NPOI.HSSF.UserModel.HSSFWorkbook();
            // The first sheet holds only a header. The second holds "sku" and A01 to A03.
            book.CreateSheet("一").CreateRow(0).CreateCell(0).SetCellValue("sku");
            NPOI.SS.UserModel.ISheet second = book.CreateSheet("二");
            for (int r = 0; r < 4; r++)
                second.CreateRow(r).CreateCell(0).SetCellValue(r == 0 ? "sku" : "A0" + r);
            string file = Path.Combine(Path.GetTempPath(), "grid_" + Guid.NewGuid().ToString("N") + ".xls");
            using (FileStream fs = File.Create(file))
                book.Write(fs);
            try
            {
                using (ExcelImportForm form = new ExcelImportForm(file))
                {
                    form.Show();
                    MyComboBox sheets = Field<MyComboBox>(form, "myComboBox1");
                    Assert.Equal(2, sheets.Items.Count);
                    sheets.SelectedIndex = 1;
                    // Three rows show on the grid, the header row having become the column name.
                    Assert.Equal(3, Field<MyDataGridView>(form, "myDataGridView1").Rows.Count);
                    form.GetType().GetMethod("buttonAnalyse_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // The sheet comes back as a table named after it in CurSheetTable's DataSet,
                    // and row 2 is A03.
                    Assert.Equal("A03", form.CurSheetTable.DataSet.Tables["二"].Rows[2]["sku"]);
                }
            }
            finally
            {
                File.Delete(file);
            }
        }
    }
}
