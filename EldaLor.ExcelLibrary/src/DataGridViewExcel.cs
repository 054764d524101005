/*
 * Exports a DataGridView to a new one-sheet Excel workbook and saves a copy under the given file
 * name. Header texts go in sheet row 1 and each grid row in the row below, each range running from
 * column A to the last column's letters. Returns false if the application or sheet is null, true
 * after saving; Excel is quit in the finally block.
 */
using System;
using System.Windows.Forms;

namespace EldaLor.ExcelLibrary
{
	public class DataGridViewExcel
	{
		public static bool Export(DataGridView gridView, string fileName, bool isShowExcle)
		{
			Microsoft.Office.Interop.Excel.Application application = new Microsoft.Office.Interop.Excel.ApplicationClass();
			try
			{
				if (application == null)
				{
					return false;
				}

				application.Visible = isShowExcle;
				Microsoft.Office.Interop.Excel.Workbooks workbooks = application.Workbooks;
				Microsoft.Office.Interop.Excel._Workbook workbookData = workbooks.Add(Microsoft.Office.Interop.Excel.XlWBATemplate.xlWBATWorksheet);
				Microsoft.Office.Interop.Excel.Sheets sheets = workbookData.Worksheets;
				Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)sheets[1];
				if (worksheet == null)
				{
					return false;
				}

				string columnA = "";
				// The last column's letters from the column count: 30 columns gives (29)/26=1 →
				// 'A' and 29%26=3 → 'D', so "AD".
				char bigColumnChar = (char)(64 + (gridView.ColumnCount - 1) / 26);
				char smallColumnChar = (char)(65 + (gridView.ColumnCount - 1) % 26);
				if (gridView.ColumnCount <= 26)
				{
					columnA = smallColumnChar.ToString();
				}
				else
				{
					columnA = bigColumnChar.ToString() + smallColumnChar.ToString();
				}

				string cell = columnA + "1";
				// The last cell comes first; the range's corners may be given in either order.
				Microsoft.Office.Interop.Excel.Range columnHeader = worksheet.get_Range(cell, "A1");
				string[] titles = new string[gridView.ColumnCount];
				for (int i = 0; i < gridView.ColumnCount; i++)
				{
					titles[i] = gridView.Columns[i].HeaderText;
				}

				columnHeader.Value2 = titles;

				// Reused for every row; the inner loop overwrites each element before the row is
				// written.
				object[] objRowArr = new object[gridView.Columns.Count];
				for (int row = 0; row < gridView.RowCount; row++)
				{
					for (int column = 0; column < gridView.Columns.Count; column++)
					{
						// A non-null DateTime value is written as its ToString text.
						if (gridView[column, row].ValueType == typeof(DateTime) && gridView[column, row].Value != null)
						{
							objRowArr[column] = gridView[column, row].Value.ToString();
						}
						else
						{
							objRowArr[column] = gridView[column, row].Value;
						}
					}

					// Offset by 2 because sheet rows start at 1 and row 1 holds the headers.
					string toColumn = columnA + (row + 2).ToString();
					string fromColumn = "A" + (row + 2).ToString();
					Microsoft.Office.Interop.Excel.Range dataRange = worksheet.get_Range(toColumn, fromColumn);
					dataRange.Value2 = objRowArr;
				}

				workbookData.SaveCopyAs(fileName);
				workbookData.Saved = true;
			}
			finally
			{
				application.UserControl = false;
				application.Quit();
			}

			return true;
		}
	}
}
