/*
 * Copies the rows a data grid shows into a new, visible Excel worksheet through Office interop,
 * one cell at a time. It starts Excel and takes the first sheet of a one-sheet workbook. Column
 * headers and widths come from the grid's current table style, and a CurrencyManager bound to the
 * given DataSet and table name supplies the row count. Columns with zero or negative width are
 * left out and the rest are packed leftwards, so the header loop and the data loop must apply the
 * same skip rule.
 */
using System;
using System.Data;

using System.Windows.Forms;

using GarvaLix.WinControls;

using Microsoft.Office.Interop.Excel;

namespace pos.Win32UICommon
{
    public class DataGridToExcel
    {

        public static void GridExportExcel(ExtraGrid mygrid, DataSet ds, string tablename)
        {
            //建立Excel对象
            Microsoft.Office.Interop.Excel.Application excel = new Microsoft.Office.Interop.Excel.ApplicationClass();

            if (excel == null)
            {
                MessageBox.Show("打开Excel出错.\n请确认是否安装Office2000.");
                return;
            }

            excel.Visible = true;
            Microsoft.Office.Interop.Excel.Workbook workbookData = excel.Workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);

            Microsoft.Office.Interop.Excel.Sheets sheetData = workbookData.Worksheets;

            Microsoft.Office.Interop.Excel.Worksheet worksheetData = (Microsoft.Office.Interop.Excel.Worksheet)sheetData.get_Item(1);

            if (worksheetData == null)
            {
                MessageBox.Show("打开Excel工作薄出错.\n请确认是否安装Office2000.");
                return;
            }

            excel.Caption = "正在导出数据，请等待（注意：导出完成前请不要关闭Excel.)";

            //取得总列数
            int columnsSum = mygrid.CurTableStyle.GridColumnStyles.Count;

            //取得CurrencyManager，用于获取数据总行数.

            CurrencyManager cm = null;
            try
            {
                // The lookup or the cast can throw when the table name does not match the grid's
                // binding; that is turned into null so the single check below reports it.
                cm = (CurrencyManager)mygrid.BindingContext[ds, tablename];
            }
            catch
            {
                cm = null;
            }
            if (cm == null)
            {
                MessageBox.Show("处理DataGrid数据时出错，请检查无误并重试.");
                return;
            }
            // Counts the hidden columns seen so far: with widths 50, 0, 80, grid column 0 goes to
            // Excel column 1 and grid column 2 goes to Excel column 3 - 1 = 2.
            int mhideColumn = 0;//用于循环时判断第一排那几个列不appear
            for (int i = 0; i < columnsSum; i++)
            {
                // 如果控件列大小为0，则不保存
                if (mygrid.CurTableStyle.GridColumnStyles[i].Width <= 0)
                {
                    mhideColumn = mhideColumn + 1;
                    continue;
                }

                string str = mygrid.CurTableStyle.GridColumnStyles[i].HeaderText;
                worksheetData.Cells[1, (i + 1 - mhideColumn)] = str; //设置标题
                string[] filter = new string[] { "条码", "款号", "颜色", "尺码", "尺寸", "规格" };
                // The "@" text format is applied to rows 1 to 10000 of any column whose header is
                // one of these six texts, before data is written, so Excel keeps those values as
                // text instead of converting them to numbers.
                if (Array.IndexOf(filter, str) != -1)
                    worksheetData.get_Range(worksheetData.Cells[1, (i + 1 - mhideColumn)], worksheetData.Cells[10000, (i + 1 - mhideColumn)]).NumberFormatLocal = "@";
            }
            //由于Excel中的行数不确定，所以用一个循环来不断增加Excel的行数
            for (int j = 0; j < cm.Count; j++)
            {
                int mhidecelom = 0;//用于表示当前列的后置列数
                bool mfirstselectcell = false;//判断当前是否为第一个显示的列
                for (int i = 0; i < columnsSum; i++)
                {
                    // 如果控件列大小为0，则不保存
                    if (mygrid.CurTableStyle.GridColumnStyles[i].Width <= 0)
                    {
                        mhidecelom = mhidecelom + 1;
                        mfirstselectcell = true;
                        continue;
                    }
                    if (worksheetData == null)
                        continue;
                    // A failed cell read or write is ignored and leaves that cell empty, and the
                    // export goes on with the next column.
                    try
                    {
                        // Until the first hidden column is met, mhidecelom is still 0, so both
                        // branches give the same Excel column as the header row; data starts at
                        // Excel row 2, below the header.
                        if (mfirstselectcell)
                            worksheetData.Cells[j + 2, i + 1 - mhidecelom] = mygrid[j, i].ToString();//ExtraGrid派生自DataGrid
                        else
                            worksheetData.Cells[j + 2, i + 1] = mygrid[j, i].ToString();//ExtraGrid派生自DataGrid
                    }
                    catch { }


                }

                // 允许别的过程运行
                System.Windows.Forms.Application.DoEvents();
            }

            excel.Caption = "导出完成";

            // DefaultDesktopOnly shows the box on the active desktop instead of attaching it to a
            // form.
            MessageBox.Show("导出到Excel完成!", "提示",
            MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1,
            MessageBoxOptions.DefaultDesktopOnly);
        }
            

    }
}
