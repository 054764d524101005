/*
 * Keeps an ordered list of receipt lines (centered title, left/right text, dashed separator)
 * filled by the Add methods, and prints them on narrow receipt paper. OnBeginPrint resets the
 * drawing cursor and sizes the page height from the line count. OnPrintPage draws from the cursor
 * until the page is full, then requests another page and resumes where it stopped. Lines are kept
 * after printing, so the same content can be previewed or printed again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace pos.Win32Print
{
    /// <summary>
    /// 小票打印文档: 按行排好的文字(左对齐、右对齐或分隔线), 按小票纸宽度打印
    /// </summary>
    public class ReceiptDocument : PrintDocument
    {
        /// <summary>
        /// 小票纸宽度(百分之一英寸), 80mm
        /// </summary>
        public const int PaperWidth = 315;
        /// <summary>
        /// Used on all four sides, in hundredths of an inch like PaperWidth.
        /// </summary>
        private const int Margin = 8;

        private readonly List<ReceiptLine> _lines = new List<ReceiptLine>();
        private Font _font = new Font("宋体", 9F);
        private Font _titleFont = new Font("宋体", 11F, FontStyle.Bold);
        /// <summary>
        /// Index of the next line to draw; it carries over between OnPrintPage calls of one job and
        /// is reset in OnBeginPrint.
        /// </summary>
        private int _nextLine = 0;

        public ReceiptDocument()
        {
            this.DocumentName = "零售小票";
        }

        /// <summary>
        /// 文档中的行
        /// </summary>
        public List<ReceiptLine> Lines
        {
            get { return _lines; }
        }

        public void Clear()
        {
            _lines.Clear();
        }

        public void AddTitle(string text)
        {
            _lines.Add(new ReceiptLine(text, null, true, false));
        }

        public void AddText(string text)
        {
            _lines.Add(new ReceiptLine(text, null, false, false));
        }

        /// <summary>
        /// 左边文字, 右边文字(如金额)
        /// </summary>
        public void AddText(string left, string right)
        {
            _lines.Add(new ReceiptLine(left, right, false, false));
        }

        public void AddSeparator()
        {
            _lines.Add(new ReceiptLine(null, null, false, true));
        }

        /// <summary>
        /// 打印机名称; 空时使用默认打印机
        /// </summary>
        public void SetPrinterName(string printerName)
        {
            // Null or whitespace names are ignored, so the printer already set (the default
            // printer at first) is kept; other names are trimmed.
            if (printerName != null && printerName.Trim().Length > 0)
            {
                this.PrinterSettings.PrinterName = printerName.Trim();
            }
        }

        protected override void OnBeginPrint(PrintEventArgs e)
        {
            _nextLine = 0;
            // Each line gets its font height plus 4, and the title's height is added once more.
            // With 20 lines, a font height of 12 and a title height of 15: 16 + 20 × 16 + 15 =
            // 351. The page is never shorter than 200.
            int height = Margin * 2 + _lines.Count * (_font.Height + 4) + _titleFont.Height;
            PaperSize size = new PaperSize("Receipt", PaperWidth, Math.Max(height, 200));
            // Set at the start of every job, so the page length follows the current number of
            // lines.
            this.DefaultPageSettings.PaperSize = size;
            this.DefaultPageSettings.Margins = new Margins(Margin, Margin, Margin, Margin);
            base.OnBeginPrint(e);
        }

        protected override void OnPrintPage(PrintPageEventArgs e)
        {
            base.OnPrintPage(e);
            Graphics g = e.Graphics;
            float left = e.MarginBounds.Left;
            float right = e.MarginBounds.Right;
            float y = e.MarginBounds.Top;
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            while (_nextLine < _lines.Count)
            {
                ReceiptLine line = _lines[_nextLine];
                Font font = line.IsTitle ? _titleFont : _font;
                // A new page starts only when the line does not fit and something is already on
                // this page. The first line of a page is always drawn, so a line taller than the
                // page cannot stop the loop from moving forward.
                if (y + font.Height > e.MarginBounds.Bottom && y > e.MarginBounds.Top)
                {
                    e.HasMorePages = true;
                    return;
                }
                if (line.IsSeparator)
                {
                    // A separator is a dashed line across the middle of its line slot.
                    float mid = y + font.Height / 2f;
                    using (Pen pen = new Pen(Color.Black))
                    {
                        pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                        g.DrawLine(pen, left, mid, right, mid);
                    }
                }
                else if (line.IsTitle)
                {
                    g.DrawString(line.Left, font, Brushes.Black, new RectangleF(left, y, right - left, font.Height + 2), centerFormat);
                }
                else
                {
                    // The right text is drawn right-aligned in a full-width box and the left text
                    // at the left edge, so the two share one row.
                    if (line.Right != null)
                        g.DrawString(line.Right, font, Brushes.Black, new RectangleF(left, y, right - left, font.Height + 2), rightFormat);
                    if (line.Left != null)
                        g.DrawString(line.Left, font, Brushes.Black, left, y);
                }
                // The step of font height plus 4 matches the per-line height used in OnBeginPrint.
                y += font.Height + 4;
                _nextLine++;
            }
            e.HasMorePages = false;
        }
    }

    /// <summary>
    /// 小票上的一行
    /// </summary>
    public class ReceiptLine
    {
        /// <summary>
        /// Null for separators; Right is null for single-column lines and titles.
        /// </summary>
        public readonly string Left;
        public readonly string Right;
        public readonly bool IsTitle;
        public readonly bool IsSeparator;

        public ReceiptLine(string left, string right, bool isTitle, bool isSeparator)
        {
            Left = left;
            Right = right;
            IsTitle = isTitle;
            IsSeparator = isSeparator;
        }
    }
}
