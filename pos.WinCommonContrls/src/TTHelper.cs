/*
 * Reads an import file into a DataTable, choosing the reader by extension. .xls and .xlsx go
 * through ExcelDatabaseReader and use the first sheet it lists. Anything else is read as delimited
 * text whose first line gives the column names. Callers always get a table, never null.
 */
using System.Data;
using System.IO;
using System.Text;
using EldaLor.UtilityLibrary;

namespace pos.WinCommonContrls
{
    /// <summary>
    /// 导入文件读取：按文件类型把Excel或文本文件读成数据表(首行为列名).
    /// </summary>
    public class TTHelper
    {
        /// <summary>
        /// 读取导入文件
        /// </summary>
        /// <param name="fileName">文件名</param>
        /// <param name="fileExtensionName">扩展名，如 ".xls"</param>
        /// <returns>数据表；读不出数据时为没有列的空表</returns>
        public static DataTable GetDataTableByFileFormat(string fileName, string fileExtensionName)
        {
            // The comparison ignores case, and a null extension is treated as empty and so takes
            // the tab-separated text branch. For example ".XLSX" reads as Excel and ".txt" as tab
            // text.
            string ext = (fileExtensionName ?? string.Empty).ToLower();
            DataTable table = null;
            if (ext == ".xls" || ext == ".xlsx")
            {
                // The first sheet of a workbook is read.
                ExcelDatabaseReader reader = new ExcelDatabaseReader();
                System.Collections.Generic.List<string> sheets = reader.LoadSchemaFromFile(fileName);
                if (null != sheets && sheets.Count > 0)
                    table = reader.LoadSpecifiedSheet(fileName, sheets[0]);
            }
            else
            {
                // Text: comma separated for .csv, tab separated otherwise.
                table = ReadText(fileName, ext == ".csv" ? ',' : '\t');
            }
            // A workbook with no sheets, or a reader that returns null, gives an empty table with
            // no columns.
            return table ?? new DataTable();
        }

        private static DataTable ReadText(string fileName, char separator)
        {
            // The table is named after the file name without its extension.
            DataTable table = new DataTable(Path.GetFileNameWithoutExtension(fileName));
            // The whole file is read at once in the system's default ANSI encoding.
            string[] lines = File.ReadAllLines(fileName, Encoding.Default);
            if (lines.Length == 0)
                return table;
            // Fields are split at every separator character; quotes get no special handling.
            string[] heads = lines[0].Split(separator);
            for (int c = 0; c < heads.Length; c++)
            {
                string name = heads[c].Trim();
                // A blank or repeated header becomes F plus its 1-based position, so "Sku,,Sku"
                // gives Sku, F2, F3.
                if (name.Length == 0 || table.Columns.Contains(name))
                    name = "F" + (c + 1).ToString();
                table.Columns.Add(name, typeof(string));
            }
            for (int i = 1; i < lines.Length; i++)
            {
                // Lines that are empty or only whitespace are skipped.
                if (lines[i].Trim().Length == 0)
                    continue;
                string[] values = lines[i].Split(separator);
                DataRow row = table.NewRow();
                // Values beyond the header count are dropped, and a short line leaves its
                // remaining columns DBNull. With three headers, "a,b" leaves the third column
                // null.
                for (int c = 0; c < values.Length && c < heads.Length; c++)
                    row[c] = values[c].Trim();
                table.Rows.Add(row);
            }
            return table;
        }
    }
}
