// Stand-in for Microsoft.Office.Interop.Excel (Excel COM automation, which has no Linux/Mono
// counterpart). Only the members that EldaLor.ExcelLibrary DataGridViewExcel and pos.Win32UICommon DataGridToExcel call: an
// application with a caption and a workbook collection, a workbook with worksheets, cells set one
// by one, ranges whose Value2 takes a value or an array and whose NumberFormatLocal takes a format,
// and SaveCopyAs, which writes a real workbook through NPOI (.xls as BIFF8, .xlsx as OOXML).
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWBATemplate
    {
        xlWBATWorksheet = -4167
    }

    public class Application
    {
        private readonly Workbooks _workbooks;

        public Application()
        {
            _workbooks = new Workbooks();
        }

        /// <summary>No window exists here; the flag is only kept.</summary>
        public bool Visible { get; set; }

        public bool UserControl { get; set; }

        /// <summary>The title Excel's window would show; no window exists here, so it is only kept.</summary>
        public string Caption { get; set; }

        public Workbooks Workbooks
        {
            get { return _workbooks; }
        }

        /// <summary>Drops the open workbooks; what was not saved is lost, as in Excel.</summary>
        public void Quit()
        {
            _workbooks.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks
    {
        private readonly List<_Workbook> _items = new List<_Workbook>();

        internal Workbooks()
        {
        }

        /// <summary>A new workbook with one empty worksheet, as xlWBATWorksheet gives.</summary>
        public Workbook Add(object template)
        {
            Workbook wb = new Workbook();
            _items.Add(wb);
            return wb;
        }

        internal void Clear()
        {
            _items.Clear();
        }
    }

    public class _Workbook
    {
        private readonly Sheets _sheets = new Sheets();

        internal _Workbook()
        {
            _sheets.Add(new Worksheet("Sheet1"));
        }

        public Sheets Worksheets
        {
            get { return _sheets; }
        }

        public bool Saved { get; set; }

        /// <summary>
        /// Writes the workbook to the file; the extension chooses the format (.xlsx/.xlsm: OOXML,
        /// anything else: Excel 97-2003).
        /// </summary>
        public void SaveCopyAs(object filename)
        {
            string file = Convert.ToString(filename);
            string ext = Path.GetExtension(file).ToLowerInvariant();
            IWorkbook book = (ext == ".xlsx" || ext == ".xlsm") ? (IWorkbook)new XSSFWorkbook() : new HSSFWorkbook();
            for (int i = 1; i <= _sheets.Count; i++)
            {
                ((_Worksheet)_sheets[i]).WriteTo(book);
            }
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook()
        {
        }
    }

    public class Sheets
    {
        private readonly List<_Worksheet> _items = new List<_Worksheet>();

        internal void Add(_Worksheet sheet)
        {
            _items.Add(sheet);
        }

        internal int Count
        {
            get { return _items.Count; }
        }

        /// <summary>1-based, as in Excel.</summary>
        [IndexerName("_Default")]
        public object this[object index]
        {
            get { return get_Item(index); }
        }

        public object get_Item(object index)
        {
            return _items[Convert.ToInt32(index) - 1];
        }
    }

    public class _Worksheet
    {
        private readonly Dictionary<long, object> _cells = new Dictionary<long, object>();
        // Number formats in the order they were set; a later one wins where two overlap.
        private readonly List<KeyValuePair<int[], string>> _formats = new List<KeyValuePair<int[], string>>();
        private int _maxRow;

        internal _Worksheet(string name)
        {
            Name = name;
        }

        internal string Name { get; private set; }

        /// <summary>Every cell of the sheet; Cells[row, column] is one cell (both 1-based).</summary>
        public Range Cells
        {
            get { return new Range(this, 1, 1, 1048576, 16384); }
        }

        /// <summary>
        /// The rectangle between two cells, each given as an "A1"-style reference or a Range (its
        /// top-left cell), in either order.
        /// </summary>
        public Range get_Range(object cell1, object cell2)
        {
            int r1, c1, r2, c2;
            ParseCell(cell1, out r1, out c1);
            if (cell2 == null)
            {
                r2 = r1;
                c2 = c1;
            }
            else
            {
                ParseCell(cell2, out r2, out c2);
            }
            return new Range(this, Math.Min(r1, r2), Math.Min(c1, c2), Math.Max(r1, r2), Math.Max(c1, c2));
        }

        private static void ParseCell(object cell, out int row, out int col)
        {
            Range range = cell as Range;
            if (range != null)
            {
                row = range.Row;
                col = range.Column;
            }
            else
            {
                ParseCell(Convert.ToString(cell), out row, out col);
            }
        }

        internal void SetFormat(int row1, int col1, int row2, int col2, string format)
        {
            _formats.Add(new KeyValuePair<int[], string>(new[] { row1, col1, row2, col2 }, format));
        }

        internal object GetCell(int row, int col)
        {
            object v;
            return _cells.TryGetValue(Key(row, col), out v) ? v : null;
        }

        internal void SetCell(int row, int col, object value)
        {
            if (value == null || value is DBNull)
            {
                _cells.Remove(Key(row, col));
                return;
            }
            _cells[Key(row, col)] = value;
            if (row > _maxRow) _maxRow = row;
        }

        private static long Key(int row, int col)
        {
            return ((long)row << 16) | (uint)col;
        }

        /// <summary>"AD12" gives row 12, column 30 (both 1-based).</summary>
        internal static void ParseCell(string cell, out int row, out int col)
        {
            string s = cell.Trim().Replace("$", "").ToUpperInvariant();
            int i = 0;
            col = 0;
            while (i < s.Length && s[i] >= 'A' && s[i] <= 'Z')
            {
                col = col * 26 + (s[i] - 'A' + 1);
                i++;
            }
            if (col == 0 || i == s.Length)
                throw new ArgumentException("Bad cell reference: " + cell);
            row = int.Parse(s.Substring(i));
        }

        internal void WriteTo(IWorkbook book)
        {
            ISheet sheet = book.CreateSheet(Name);
            foreach (KeyValuePair<long, object> kv in _cells)
            {
                int row = (int)(kv.Key >> 16);
                int col = (int)(kv.Key & 0xFFFF);
                IRow r = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
                ICell c = r.CreateCell(col - 1);
                object v = kv.Value;
                if (v is string) c.SetCellValue((string)v);
                else if (v is bool) c.SetCellValue((bool)v);
                // Value2 carries no date type: a date goes in as its serial number.
                else if (v is DateTime) c.SetCellValue(((DateTime)v).ToOADate());
                else if (v is double || v is float || v is decimal || v is int || v is long || v is short
                    || v is byte || v is uint || v is ulong || v is ushort || v is sbyte)
                    c.SetCellValue(Convert.ToDouble(v));
                else c.SetCellValue(v.ToString());
            }
            // Formatted cells carry their format even while empty, so what is typed later keeps it.
            Dictionary<string, ICellStyle> styles = new Dictionary<string, ICellStyle>();
            foreach (KeyValuePair<int[], string> f in _formats)
            {
                ICellStyle style;
                if (!styles.TryGetValue(f.Value, out style))
                {
                    style = book.CreateCellStyle();
                    style.DataFormat = book.CreateDataFormat().GetFormat(f.Value);
                    styles.Add(f.Value, style);
                }
                for (int row = f.Key[0]; row <= f.Key[2]; row++)
                {
                    IRow r = sheet.GetRow(row - 1) ?? sheet.CreateRow(row - 1);
                    for (int col = f.Key[1]; col <= f.Key[3]; col++)
                    {
                        ICell c = r.GetCell(col - 1) ?? r.CreateCell(col - 1);
                        c.CellStyle = style;
                    }
                }
            }
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(string name)
            : base(name)
        {
        }
    }

    public class Range
    {
        private readonly _Worksheet _sheet;
        private readonly int _row1, _col1, _row2, _col2;

        internal Range(_Worksheet sheet, int row1, int col1, int row2, int col2)
        {
            _sheet = sheet;
            _row1 = row1;
            _col1 = col1;
            _row2 = row2;
            _col2 = col2;
        }

        internal int Row
        {
            get { return _row1; }
        }

        internal int Column
        {
            get { return _col1; }
        }

        /// <summary>
        /// The cell at the row and column counted from the range's top-left cell (both 1-based).
        /// Setting it sets that cell's value.
        /// </summary>
        [IndexerName("_Default")]
        public object this[object rowIndex, object columnIndex]
        {
            get
            {
                int r = _row1 + Convert.ToInt32(rowIndex) - 1, c = _col1 + Convert.ToInt32(columnIndex) - 1;
                return new Range(_sheet, r, c, r, c);
            }
            set
            {
                _sheet.SetCell(_row1 + Convert.ToInt32(rowIndex) - 1, _col1 + Convert.ToInt32(columnIndex) - 1, value);
            }
        }

        /// <summary>The number format of every cell of the range ("@" is text), kept for the saved workbook.</summary>
        public object NumberFormatLocal
        {
            set { _sheet.SetFormat(_row1, _col1, _row2, _col2, Convert.ToString(value)); }
        }

        /// <summary>
        /// A one-dimensional array fills each row of the range from the left, a two-dimensional one
        /// fills it cell by cell; cells beyond the array's end are left empty. A single value fills
        /// every cell. Reading gives the top-left cell.
        /// </summary>
        public object Value2
        {
            get { return _sheet.GetCell(_row1, _col1); }
            set
            {
                Array arr = value as Array;
                for (int r = _row1; r <= _row2; r++)
                {
                    for (int c = _col1; c <= _col2; c++)
                    {
                        object v;
                        if (arr == null)
                            v = value;
                        else if (arr.Rank == 1)
                            v = (c - _col1) < arr.Length ? arr.GetValue(arr.GetLowerBound(0) + c - _col1) : null;
                        else
                        {
                            int i = arr.GetLowerBound(0) + r - _row1, j = arr.GetLowerBound(1) + c - _col1;
                            v = (i <= arr.GetUpperBound(0) && j <= arr.GetUpperBound(1)) ? arr.GetValue(i, j) : null;
                        }
                        _sheet.SetCell(r, c, v);
                    }
                }
            }
        }
    }
}
