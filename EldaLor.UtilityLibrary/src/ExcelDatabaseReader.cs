/*
 * Loads an Excel workbook with NPOI and returns either its sheet names or one sheet as a
 * DataTable. Both public methods open the file afresh through OpenBook and return null when the
 * file or sheet cannot be read. LoadSpecifiedSheet first reads every data row into object arrays
 * through GetValue, then picks each column's type with GetColumnType, and only then creates the
 * columns and copies the values in. Because of that order, a column's type is decided from all of
 * its values before any row is added.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using NPOI.SS.UserModel;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 把Excel文件当作数据库读取：工作表名列表，及某工作表的数据表(首行为列名).
    /// Reads .xls and .xlsx files through NPOI.
    /// </summary>
    public class ExcelDatabaseReader
    {
        public ExcelDatabaseReader()
        {
        }

        /// <summary>
        /// 读取文件中的工作表名
        /// </summary>
        /// <param name="fileName">Excel文件</param>
        /// <returns>工作表名列表；文件读不出时为null</returns>
        public List<string> LoadSchemaFromFile(string fileName)
        {
            // Any failure to open or parse the file shows up here as null rather than as an
            // exception.
            IWorkbook book = OpenBook(fileName);
            if (null == book)
                return null;

            List<string> sheets = new List<string>();
            for (int i = 0; i < book.NumberOfSheets; i++)
            {
                sheets.Add(book.GetSheetName(i));
            }
            return sheets;
        }

        /// <summary>
        /// 读取指定工作表的数据
        /// </summary>
        /// <param name="fileName">Excel文件</param>
        /// <param name="sheetName">工作表名</param>
        /// <returns>以工作表名命名的数据表；文件或工作表读不出时为null</returns>
        public DataTable LoadSpecifiedSheet(string fileName, string sheetName)
        {
            IWorkbook book = OpenBook(fileName);
            if (null == book)
                return null;
            ISheet sheet = book.GetSheet(sheetName);
            if (null == sheet)
                return null;

            DataTable table = new DataTable(sheetName);
            IRow header = sheet.GetRow(sheet.FirstRowNum);
            if (null == header)
                return table;

            // The first row names the columns; an empty or repeated heading becomes F1, F2, ...
            // after its 1-based position, as the Excel database driver names them.
            int colCount = header.LastCellNum;
            List<object[]> values = new List<object[]>();
            // Data starts on the row after the header, and the loop includes LastRowNum, so the
            // last row is read.
            for (int r = sheet.FirstRowNum + 1; r <= sheet.LastRowNum; r++)
            {
                IRow row = sheet.GetRow(r);
                if (null == row)
                    continue;
                // The width only grows: with a 3-cell header and a 5-cell row, colCount becomes 5
                // and the extra columns get F4 and F5. Rows read before that keep their shorter
                // arrays, which is why GetColumnType and the copy loop both check line.Length.
                if (row.LastCellNum > colCount)
                    colCount = row.LastCellNum;
                object[] line = new object[colCount];
                bool empty = true;
                for (int c = 0; c < colCount; c++)
                {
                    line[c] = GetValue(row.GetCell(c));
                    if (null != line[c])
                        empty = false;
                }
                // Rows with no value at all are left out.
                if (!empty)
                    values.Add(line);
            }

            for (int c = 0; c < colCount; c++)
            {
                object head = GetValue(header.GetCell(c));
                string name = (null == head) ? string.Empty : head.ToString().Trim();
                if (name.Length == 0 || table.Columns.Contains(name))
                    name = "F" + (c + 1).ToString();
                // Here values holds only the rows that were kept, so a column whose cells are all
                // blank has no values to inspect and ends up as text.
                table.Columns.Add(name, GetColumnType(values, c));
            }

            foreach (object[] line in values)
            {
                DataRow dr = table.NewRow();
                for (int c = 0; c < line.Length; c++)
                {
                    object v = line[c];
                    if (null == v)
                        continue;
                    // A column of mixed values is text: numbers and dates then keep their text.
                    if (table.Columns[c].DataType == typeof(string) && !(v is string))
                        v = (v is DateTime) ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss") : Convert.ToString(v);
                    dr[c] = v;
                }
                table.Rows.Add(dr);
            }
            return table;
        }

        /// <summary>
        /// A column whose values are all of one kind (number, date or true/false) takes that type;
        /// any other column is text.
        /// </summary>
        private static Type GetColumnType(List<object[]> values, int col)
        {
            Type found = null;
            foreach (object[] line in values)
            {
                // Cells beyond a short row's length, and blank cells, take no part in the vote.
                if (col >= line.Length || null == line[col])
                    continue;
                // GetValue only returns double, DateTime, bool or string, so these are the only
                // types a column can get.
                Type t = line[col].GetType();
                if (null == found)
                    found = t;
                else if (found != t)
                    return typeof(string);
            }
            return found ?? typeof(string);
        }

        private static object GetValue(ICell cell)
        {
            if (null == cell)
                return null;
            // Formula cells are read from the result Excel last stored, and nothing is
            // recalculated.
            CellType type = cell.CellType == CellType.Formula ? cell.CachedFormulaResultType : cell.CellType;
            switch (type)
            {
                case CellType.Numeric:
                    // Excel stores dates as numbers, so the cell's display format decides whether
                    // it comes back as DateTime or double.
                    if (DateUtil.IsCellDateFormatted(cell))
                        return cell.DateCellValue;
                    return cell.NumericCellValue;
                case CellType.Boolean:
                    return cell.BooleanCellValue;
                case CellType.String:
                    string s = cell.StringCellValue;
                    // An empty string is treated like a blank cell, so it does not stop a row from
                    // counting as empty and does not vote on the column type.
                    return string.IsNullOrEmpty(s) ? null : s;
                default:
                    return null;
            }
        }

        private static IWorkbook OpenBook(string fileName)
        {
            try
            {
                // FileShare.ReadWrite lets the file open even while another process has it open
                // for writing. The stream is closed once the workbook has been built.
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
                {
                    return WorkbookFactory.Create(fs);
                }
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
