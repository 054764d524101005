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
                    sheets.BindingContext = new BindingContext();
                    sheets.DataSource = new ExcelDatabaseReader().LoadSchemaFromFile(file);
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
    }
}
