// Stands in for DevExpress.XtraReports.UI.XtraReport (XtraReports), the report that EldaLor.PrinterTool prints.
// Bands, controls and the layout designer are not rebuilt: a report here is a title and a list of
// fields, the columns of one table of its data source, and it draws that table's rows as lines of
// text, on a System.Drawing.Printing.PrintDocument for Print() or on page pictures for a preview
// (which needs no printer). Its layout is saved and loaded as plain text lines:
//     Title=销售单
//     DataMember=TBusRetail
//     Field=SkuId,货号,150        (column, caption, width in 1/100 inch)
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace DevExpress.XtraReports.UI
{
    /// <summary>Print settings of a report.</summary>
    public class PrintingSystem
    {
        private bool _showMarginsWarning = true;

        /// <summary>Ask before printing a report whose fields are wider than the printable page.</summary>
        public bool ShowMarginsWarning
        {
            get { return _showMarginsWarning; }
            set { _showMarginsWarning = value; }
        }
    }

    /// <summary>One printed column: the data column, its caption and its width in 1/100 inch.</summary>
    public class ReportField
    {
        public string ColumnName;
        public string Caption;
        public int Width;

        public ReportField(string columnName, string caption, int width)
        {
            ColumnName = columnName;
            Caption = caption;
            Width = width;
        }
    }

    public class XtraReport : Component
    {
        private const int DefaultWidth = 100;
        private readonly PrintingSystem _printingSystem = new PrintingSystem();
        private readonly List<ReportField> _fields = new List<ReportField>();
        private string _name = string.Empty;
        private string _title = string.Empty;
        private object _dataSource;
        private string _dataMember = string.Empty;

        // Rows already drawn while a PrintDocument prints its pages.
        private int _printRow;
        private int _printPage;
        // Mono's printer surface places text in points while lines and sizes are in 1/100 inch.
        private float _textScale = 1f;

        public PrintingSystem PrintingSystem
        {
            get { return _printingSystem; }
        }

        /// <summary>Name of the print job.</summary>
        public string Name
        {
            get { return _name; }
            set { _name = value ?? string.Empty; }
        }

        /// <summary>Line printed at the top of the first page.</summary>
        public string Title
        {
            get { return _title; }
            set { _title = value ?? string.Empty; }
        }

        /// <summary>A DataSet (the table is named by DataMember) or a DataTable.</summary>
        public object DataSource
        {
            get { return _dataSource; }
            set { _dataSource = value; }
        }

        public string DataMember
        {
            get { return _dataMember; }
            set { _dataMember = value ?? string.Empty; }
        }

        /// <summary>The printed columns; with none, every column of the table is printed.</summary>
        public List<ReportField> Fields
        {
            get { return _fields; }
        }

        /// <summary>Prints on the default printer.</summary>
        public void Print()
        {
            using (PrintDocument doc = new PrintDocument())
            {
                if (!doc.PrinterSettings.IsValid)
                    throw new InvalidPrinterException(doc.PrinterSettings);

                PageSettings ps = doc.DefaultPageSettings;
                int printable = (ps.Landscape ? ps.PaperSize.Height : ps.PaperSize.Width) - ps.Margins.Left - ps.Margins.Right;
                if (PrintingSystem.ShowMarginsWarning && GetContentWidth(GetTable()) > printable &&
                    DialogResult.Yes != MessageBox.Show("报表内容超出了页面的打印边距, 超出部分将打印不全. 是否继续?", "打印",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning))
                {
                    return;
                }

                doc.DocumentName = Name;
                doc.BeginPrint += delegate { _printRow = 0; _printPage = 0; };
                doc.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    e.HasMorePages = DrawPage(e.Graphics, e.MarginBounds, ++_printPage, ref _printRow);
                };
                _textScale = null != Type.GetType("Mono.Runtime") ? 0.72f : 1f;
                try
                {
                    doc.Print();
                }
                finally
                {
                    _textScale = 1f;
                }
            }
        }

        /// <summary>The pages as pictures of the given size in pixels (one pixel drawn as 1/100 inch).</summary>
        public List<Bitmap> CreatePageImages(int width, int height)
        {
            List<Bitmap> pages = new List<Bitmap>();
            Rectangle bounds = new Rectangle(60, 60, width - 120, height - 120);
            int row = 0;
            bool more = true;
            while (more)
            {
                Bitmap bmp = new Bitmap(width, height);
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    g.Clear(Color.White);
                    more = DrawPage(g, bounds, pages.Count + 1, ref row);
                }
                pages.Add(bmp);
            }
            return pages;
        }

        public void SaveLayout(Stream stream)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("Title=").Append(Title).Append('\n');
            sb.Append("DataMember=").Append(DataMember).Append('\n');
            foreach (ReportField f in Fields)
            {
                sb.Append("Field=").Append(f.ColumnName).Append(',').Append(f.Caption).Append(',').Append(f.Width).Append('\n');
            }
            byte[] bytes = new UTF8Encoding(false).GetBytes(sb.ToString());
            stream.Write(bytes, 0, bytes.Length);
        }

        /// <summary>Replaces title, data member and fields by those of a saved layout; throws FormatException on a line it cannot read.</summary>
        public void LoadLayout(Stream stream)
        {
            string title = string.Empty, member = string.Empty;
            List<ReportField> fields = new List<ReportField>();
            StreamReader reader = new StreamReader(stream, Encoding.UTF8);
            string line;
            int lineNo = 0;
            while (null != (line = reader.ReadLine()))
            {
                lineNo++;
                if (line.Trim().Length == 0) continue;
                int eq = line.IndexOf('=');
                string key = eq < 0 ? line.Trim() : line.Substring(0, eq).Trim();
                string value = eq < 0 ? string.Empty : line.Substring(eq + 1).Trim();
                ReportField field = key == "Field" ? ParseField(value) : null;
                if (key == "Title") title = value;
                else if (key == "DataMember") member = value;
                else if (null != field) fields.Add(field);
                else throw new FormatException("报表格式第 " + lineNo + " 行无法识别: " + line);
            }
            Title = title;
            DataMember = member;
            Fields.Clear();
            Fields.AddRange(fields);
        }

        // column[,caption[,width]]
        private static ReportField ParseField(string value)
        {
            string[] parts = value.Split(',');
            string column = parts[0].Trim();
            if (column.Length == 0) return null;
            string caption = parts.Length > 1 && parts[1].Trim().Length > 0 ? parts[1].Trim() : column;
            int width = DefaultWidth;
            if (parts.Length > 2 && (!int.TryParse(parts[2].Trim(), out width) || width <= 0)) return null;
            return new ReportField(column, caption, width);
        }

        private DataTable GetTable()
        {
            DataTable table = _dataSource as DataTable;
            DataSet ds = _dataSource as DataSet;
            if (null != ds)
            {
                if (DataMember.Length > 0 && ds.Tables.Contains(DataMember)) table = ds.Tables[DataMember];
                else if (DataMember.Length == 0 && ds.Tables.Count > 0) table = ds.Tables[0];
            }
            return table;
        }

        private List<ReportField> GetFields(DataTable table)
        {
            if (Fields.Count > 0 || null == table) return Fields;
            List<ReportField> all = new List<ReportField>();
            foreach (DataColumn col in table.Columns) all.Add(new ReportField(col.ColumnName, col.Caption, DefaultWidth));
            return all;
        }

        private int GetContentWidth(DataTable table)
        {
            int width = 0;
            foreach (ReportField f in GetFields(table)) width += f.Width;
            return width;
        }

        /// <summary>Draws one page from row 'row' on; returns whether rows are left for another page.</summary>
        private bool DrawPage(Graphics g, Rectangle bounds, int pageNo, ref int row)
        {
            DataTable table = GetTable();
            List<ReportField> fields = GetFields(table);
            using (Font font = new Font("宋体", 9f))
            using (Font bold = new Font("宋体", 9f, FontStyle.Bold))
            using (Font titleFont = new Font("宋体", 14f, FontStyle.Bold))
            {
                float lineHeight = font.GetHeight(g) + 4;
                float y = bounds.Top;
                float bottom = bounds.Bottom - lineHeight;

                if (pageNo == 1 && Title.Length > 0)
                {
                    DrawText(g, Title, titleFont, bounds.Left, y, bounds.Width, StringAlignment.Center);
                    y += titleFont.GetHeight(g) + 12;
                }

                // Number columns are aligned right, caption and values.
                bool[] number = new bool[fields.Count];
                float x = bounds.Left;
                for (int i = 0; i < fields.Count; i++)
                {
                    ReportField f = fields[i];
                    Type type = null != table && table.Columns.Contains(f.ColumnName) ? table.Columns[f.ColumnName].DataType : typeof(string);
                    number[i] = type == typeof(decimal) || type == typeof(double) || type == typeof(float) ||
                        type == typeof(int) || type == typeof(long) || type == typeof(short);
                    DrawText(g, f.Caption, bold, x, y, f.Width - 4, number[i] ? StringAlignment.Far : StringAlignment.Near);
                    x += f.Width;
                }
                y += lineHeight;
                g.DrawLine(Pens.Black, bounds.Left, y - 2, Math.Min(x, bounds.Right), y - 2);

                int rowCount = null == table ? 0 : table.Rows.Count;
                int firstRow = row;
                while (row < rowCount && y + lineHeight <= bottom)
                {
                    DataRow dr = table.Rows[row];
                    x = bounds.Left;
                    for (int i = 0; i < fields.Count; i++)
                    {
                        ReportField f = fields[i];
                        string text = string.Empty;
                        if (dr.RowState != DataRowState.Deleted && table.Columns.Contains(f.ColumnName))
                        {
                            text = Convert.ToString(dr[f.ColumnName]);
                        }
                        DrawText(g, text, font, x, y, f.Width - 4, number[i] ? StringAlignment.Far : StringAlignment.Near);
                        x += f.Width;
                    }
                    y += lineHeight;
                    row++;
                }

                DrawText(g, "第 " + pageNo + " 页", font, bounds.Left, bounds.Bottom - lineHeight, bounds.Width, StringAlignment.Center);
                // A page too small for a single row ends the report rather than adding empty pages.
                return row < rowCount && row > firstRow;
            }
        }

        /// <summary>
        /// Draws text from a point, cut to the width: Mono's printer surface draws no text laid out
        /// in a rectangle.
        /// </summary>
        private void DrawText(Graphics g, string text, Font font, float x, float y, float width, StringAlignment align)
        {
            if (g.MeasureString(text, font).Width > width)
            {
                while (text.Length > 0 && g.MeasureString(text + "…", font).Width > width)
                {
                    text = text.Substring(0, text.Length - 1);
                }
                text += "…";
            }
            using (StringFormat sf = new StringFormat())
            {
                sf.Alignment = align;
                float px = align == StringAlignment.Far ? x + width : align == StringAlignment.Center ? x + width / 2 : x;
                g.DrawString(text, font, Brushes.Black, px * _textScale, y * _textScale, sf);
            }
        }
    }
}
