// Stands in for the DevExpress printing/export system behind PivotGridControl.ExportTo*: writes the
// pivot as laid out for print (PivotGridControl.OptionsPrint) to an .xls, .html, .pdf, .rtf or .txt file.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace DevExpress.XtraPivotGrid
{
    internal static class PivotExporter
    {
        internal static void ToText(PivotLayout layout, string filePath)
        {
            StringBuilder sb = new StringBuilder();
            foreach (PivotLayout.Line line in layout.Lines)
            {
                sb.Append(string.Join("\t", line.Cells.ToArray())).Append("\r\n");
            }
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        internal static void ToHtml(PivotLayout layout, string filePath)
        {
            string h = layout.HorzLines ? "1px solid #000" : "none";
            string v = layout.VertLines ? "1px solid #000" : "none";
            StringBuilder sb = new StringBuilder();
            sb.Append("<html><head><meta http-equiv=\"Content-Type\" content=\"text/html; charset=utf-8\"></head><body>\r\n");
            sb.Append("<table style=\"border-collapse:collapse\">\r\n");
            foreach (PivotLayout.Line line in layout.Lines)
            {
                sb.Append("<tr>");
                foreach (string cell in line.Cells)
                {
                    string tag = line.Kind == PivotLayout.LineKind.Data ? "td" : "th";
                    sb.AppendFormat("<{0} style=\"border-top:{1};border-bottom:{1};border-left:{2};border-right:{2};padding:2px 6px\">{3}</{0}>",
                        tag, h, v, System.Net.WebUtility.HtmlEncode(cell));
                }
                sb.Append("</tr>\r\n");
            }
            sb.Append("</table></body></html>\r\n");
            File.WriteAllText(filePath, sb.ToString(), Encoding.UTF8);
        }

        internal static void ToRtf(PivotLayout layout, string filePath)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("{\\rtf1\\ansi\\ansicpg936\\deff0{\\fonttbl{\\f0\\fnil\\fcharset134 SimSun;}}\\f0\\fs18\r\n");
            // Every RTF column is a fixed 1600 twips wide whatever its text, while the DevExpress
            // export sizes columns from the pivot's own layout.
            const int cellWidth = 1600;
            foreach (PivotLayout.Line line in layout.Lines)
            {
                sb.Append("\\trowd\\trgaph60");
                for (int c = 0; c < line.Cells.Count; c++)
                {
                    if (layout.HorzLines) sb.Append("\\clbrdrt\\brdrs\\brdrw10\\clbrdrb\\brdrs\\brdrw10");
                    if (layout.VertLines) sb.Append("\\clbrdrl\\brdrs\\brdrw10\\clbrdrr\\brdrs\\brdrw10");
                    sb.Append("\\cellx").Append((c + 1) * cellWidth);
                }
                sb.Append("\r\n");
                foreach (string cell in line.Cells)
                {
                    sb.Append("\\pard\\intbl");
                    if (line.Kind != PivotLayout.LineKind.Data) sb.Append("\\b");
                    sb.Append(' ').Append(RtfText(cell));
                    if (line.Kind != PivotLayout.LineKind.Data) sb.Append("\\b0");
                    sb.Append("\\cell\r\n");
                }
                sb.Append("\\row\r\n");
            }
            sb.Append("}\r\n");
            File.WriteAllText(filePath, sb.ToString(), Encoding.ASCII);
        }

        private static string RtfText(string text)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char ch in text)
            {
                if (ch == '\\' || ch == '{' || ch == '}') sb.Append('\\').Append(ch);
                else if (ch < 128) sb.Append(ch);
                else sb.Append("\\u").Append((int)(short)ch).Append('?');
            }
            return sb.ToString();
        }

        internal static void ToXls(PivotLayout layout, string filePath)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            ISheet sheet = book.CreateSheet("Sheet1");
            ICellStyle dataStyle = book.CreateCellStyle();
            ICellStyle headStyle = book.CreateCellStyle();
            IFont bold = book.CreateFont();
            bold.IsBold = true;
            headStyle.SetFont(bold);
            foreach (ICellStyle style in new ICellStyle[] { dataStyle, headStyle })
            {
                if (layout.HorzLines) { style.BorderTop = BorderStyle.Thin; style.BorderBottom = BorderStyle.Thin; }
                if (layout.VertLines) { style.BorderLeft = BorderStyle.Thin; style.BorderRight = BorderStyle.Thin; }
            }
            for (int r = 0; r < layout.Lines.Count; r++)
            {
                PivotLayout.Line line = layout.Lines[r];
                IRow row = sheet.CreateRow(r);
                for (int c = 0; c < line.Cells.Count; c++)
                {
                    ICell cell = row.CreateCell(c);
                    double number;
                    // Numbers are recovered by parsing the shown cell text, so a value whose text
                    // does not parse (a currency sign, a percent) stays a text cell; DevExpress
                    // writes the pivot's values as typed cells.
                    if (line.Kind != PivotLayout.LineKind.Header && c > 0 && double.TryParse(line.Cells[c], out number)) cell.SetCellValue(number);
                    else cell.SetCellValue(line.Cells[c]);
                    cell.CellStyle = line.Kind == PivotLayout.LineKind.Data ? dataStyle : headStyle;
                }
            }
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                book.Write(fs);
            }
        }

        /// <summary>The table drawn to a picture (so any font shows), put on one PDF page as a JPEG image.</summary>
        internal static void ToPdf(PivotLayout layout, string filePath, Font font)
        {
            // The whole table becomes one JPEG image on a single page sized to it, so the text in
            // this PDF cannot be selected or searched, unlike DevExpress's PDF export, which
            // writes real text and splits the pivot over paper-sized pages.
            byte[] jpeg;
            int width, height;
            using (Bitmap bmp = Draw(layout, font))
            using (MemoryStream ms = new MemoryStream())
            {
                width = bmp.Width;
                height = bmp.Height;
                bmp.Save(ms, ImageFormat.Jpeg);
                jpeg = ms.ToArray();
            }
            string content = string.Format("q {0} 0 0 {1} 0 0 cm /Im0 Do Q", width, height);
            using (FileStream fs = new FileStream(filePath, FileMode.Create, FileAccess.Write))
            {
                long[] offsets = new long[6];
                Write(fs, "%PDF-1.4\n");
                offsets[1] = fs.Position; Write(fs, "1 0 obj << /Type /Catalog /Pages 2 0 R >> endobj\n");
                offsets[2] = fs.Position; Write(fs, "2 0 obj << /Type /Pages /Kids [3 0 R] /Count 1 >> endobj\n");
                offsets[3] = fs.Position; Write(fs, string.Format("3 0 obj << /Type /Page /Parent 2 0 R /MediaBox [0 0 {0} {1}] /Resources << /XObject << /Im0 4 0 R >> >> /Contents 5 0 R >> endobj\n", width, height));
                offsets[4] = fs.Position; Write(fs, string.Format("4 0 obj << /Type /XObject /Subtype /Image /Width {0} /Height {1} /ColorSpace /DeviceRGB /BitsPerComponent 8 /Filter /DCTDecode /Length {2} >>\nstream\n", width, height, jpeg.Length));
                fs.Write(jpeg, 0, jpeg.Length);
                Write(fs, "\nendstream endobj\n");
                offsets[5] = fs.Position; Write(fs, string.Format("5 0 obj << /Length {0} >>\nstream\n{1}\nendstream endobj\n", content.Length, content));
                long xref = fs.Position;
                Write(fs, "xref\n0 6\n0000000000 65535 f \n");
                for (int i = 1; i <= 5; i++) Write(fs, offsets[i].ToString("0000000000") + " 00000 n \n");
                Write(fs, "trailer << /Size 6 /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            }
        }

        private static void Write(Stream s, string text)
        {
            byte[] b = Encoding.ASCII.GetBytes(text);
            s.Write(b, 0, b.Length);
        }

        private static Bitmap Draw(PivotLayout layout, Font font)
        {
            const int pad = 6, rowHeight = 22, margin = 20;
            int cols = layout.Width;
            int[] widths = new int[Math.Max(cols, 1)];
            using (Bitmap probe = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(probe))
            {
                foreach (PivotLayout.Line line in layout.Lines)
                {
                    for (int c = 0; c < line.Cells.Count; c++)
                    {
                        widths[c] = Math.Max(widths[c], (int)g.MeasureString(line.Cells[c], font).Width + 2 * pad);
                    }
                }
            }
            int total = 0;
            foreach (int w in widths) total += Math.Max(w, 30);
            Bitmap bmp = new Bitmap(total + 2 * margin, layout.Lines.Count * rowHeight + 2 * margin);
            using (Graphics g = Graphics.FromImage(bmp))
            using (Font boldFont = new Font(font, FontStyle.Bold))
            {
                g.Clear(Color.White);
                int y = margin;
                foreach (PivotLayout.Line line in layout.Lines)
                {
                    int x = margin;
                    for (int c = 0; c < line.Cells.Count; c++)
                    {
                        int w = Math.Max(widths[c], 30);
                        g.DrawString(line.Cells[c], line.Kind == PivotLayout.LineKind.Data ? font : boldFont, Brushes.Black, x + pad, y + 4);
                        if (layout.HorzLines) { g.DrawLine(Pens.Black, x, y, x + w, y); g.DrawLine(Pens.Black, x, y + rowHeight, x + w, y + rowHeight); }
                        if (layout.VertLines) { g.DrawLine(Pens.Black, x, y, x, y + rowHeight); g.DrawLine(Pens.Black, x + w, y, x + w, y + rowHeight); }
                        x += w;
                    }
                    y += rowHeight;
                }
            }
            return bmp;
        }
    }
}
