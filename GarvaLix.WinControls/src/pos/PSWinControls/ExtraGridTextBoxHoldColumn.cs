/*
 * A text column that runs the base class's color events on every paint and then paints normally
 * with the resulting brushes. Its constructors forward their arguments unchanged.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace pos.PSWinControls
{
	public class ExtraGridTextBoxHoldColumn : ExtraGridTextBoxColumnBase
	{
		public ExtraGridTextBoxHoldColumn() : base()
		{
		}
        public ExtraGridTextBoxHoldColumn(PropertyDescriptor prop) : base(prop)
        {
        }
        public ExtraGridTextBoxHoldColumn(PropertyDescriptor prop, bool isDefault) : base(prop, isDefault)
        {
        }
        public ExtraGridTextBoxHoldColumn(PropertyDescriptor prop, string format) : base(prop, format)
        {
        }

        public ExtraGridTextBoxHoldColumn(PropertyDescriptor prop, string format, bool isDefault) : base(prop, format, isDefault)
        {
        }

        protected override void Paint(Graphics g, Rectangle bounds, CurrencyManager source, int rowNum, Brush backBrush, Brush foreBrush, bool alignToRight)
        {
            // Brushes are replaced only when a handler returns a color other than the white or
            // black default; otherwise the grid's own brushes, including selection colors, pass
            // through.
            SetBackColorBrush(ref backBrush, rowNum);
            SetForeTextColorBrush(ref foreBrush, rowNum);

            base.Paint(g, bounds, source, rowNum, backBrush, foreBrush, alignToRight);
        
        }

	}
}
