/*
 * A text column base that lets subscribers choose per-row background and text colors. Two events
 * store their handlers in private delegates. SetBackColorBrush and SetForeTextColorBrush raise
 * them with the row number and a default color (white or black). They replace the caller's brush
 * by ref only when a handler changed that color. Derived columns call them from Paint before
 * drawing.
 */
using System.Drawing;
using System.Windows.Forms;


namespace pos.PSWinControls
{
	public class ExtraGridTextBoxColumnBase : DataGridTextBoxColumn
	{
        
		/// <summary>
		/// Every constructor forwards its arguments unchanged to the matching DataGridTextBoxColumn
		/// constructor.
		/// </summary>
		public ExtraGridTextBoxColumnBase() : base()
		{
		}

        public ExtraGridTextBoxColumnBase(System.ComponentModel.PropertyDescriptor prop) : base(prop)
        {
        }

        public ExtraGridTextBoxColumnBase(System.ComponentModel.PropertyDescriptor prop, bool isDefault) : base(prop, isDefault)
        {
        }

        public ExtraGridTextBoxColumnBase(System.ComponentModel.PropertyDescriptor prop, string format) : base(prop, format)
        {
        }

        public ExtraGridTextBoxColumnBase(System.ComponentModel.PropertyDescriptor prop, string format, bool isDefault) : base(prop, format, isDefault)
        {
        }


        // -- Start  定义背景颜色变化事件 
        private CellColorEventHandler BackCheckHandler;

        /// <summary>
        /// Explicit accessors keep handlers in a field the class can invoke. With several handlers
        /// they share one args object, so the last to set RowColor wins.
        /// </summary>
        public event CellColorEventHandler CheckCellColor
        {
            add 
            {
                BackCheckHandler += value;
            }
            remove
            {
                BackCheckHandler -= value;
            }
        }
        //--- End

        // -- Start  定义字体颜色变化事件 
        private TextForeColorEventHandler ForeCheckHandler;

        public event TextForeColorEventHandler TextForeColor
        {
            add 
            {
                ForeCheckHandler += value;
            }
            remove
            {
                ForeCheckHandler -= value;
            }
        }

        //--- End


        public void SetBackColorBrush(ref Brush backBrush, int rowNum)
        {
            // With no subscribers the caller's brush is left as passed.
            if (BackCheckHandler != null)
            {
                GridCellColorEventArgs gce = new GridCellColorEventArgs(rowNum,Color.White);
                BackCheckHandler(this, gce);

                // White doubles as "no change": a handler that sets Red for row 3 gets a red
                // brush, but one that sets White keeps the grid's own brush.
                if (gce.RowColor != Color.White)
                {
                    // A new brush is made on each call and replaces the caller's reference; the
                    // replaced brush is not disposed here.
                    backBrush = new SolidBrush(gce.RowColor);
                }
            }
        }

        public void SetForeTextColorBrush(ref Brush forebrush, int rowNum)
        {
            if (ForeCheckHandler != null)
            {
                GridCellColorEventArgs gce = new GridCellColorEventArgs(rowNum, Color.Black);
                ForeCheckHandler(this, gce);
                // Black is the "no change" value for text, the same way White is for the
                // background.
                if (gce.RowColor != Color.Black)
                {
                    forebrush = new SolidBrush(gce.RowColor);
                }
            }
        }
    }
}
