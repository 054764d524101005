/*
 * Holds the Color and Image values the retail screen actually applies. The defaults are system
 * colours and Transparent, so any field the loader does not set follows the Windows colour scheme.
 * These fallbacks differ from FormColorData's defaults, which take effect only once a colour file
 * is converted into this object.
 */
using System.Drawing;

namespace pos.WinFacade.WFForms
{
    /// <summary>
    /// 零售主界面使用的颜色(由 MyColorHelper.LoadColorContent 从 FormColorData 转换而来)
    /// </summary>
    public class MainColorContent
    {
        /// <summary>
        /// Null by default, so code that uses this field must handle having no image.
        /// </summary>
        public Image HeadBalkImage = null;
        public Color HeadBackColor = SystemColors.Control;
        public Color HeadLabelStoreForeColor = SystemColors.ControlText;
        public Color HeadLabelStoreBackColor = Color.Transparent;

        public Color GridBackGroundColor = SystemColors.AppWorkspace;
        public Color GridBackColor = SystemColors.Window;
        public Color GridForeColor = SystemColors.WindowText;
        /// <summary>
        /// This default matches GridBackColor, so alternate grid rows look the same as normal rows
        /// until a loaded value differs.
        /// </summary>
        public Color GridAlterBackColor = SystemColors.Window;
        public Color GridCaptionBackColor = SystemColors.Control;
        public Color GridCaptionForeColor = SystemColors.ControlText;
        public Color GridSelectionBackColor = SystemColors.Highlight;
        public Color GridSelectionForeColor = SystemColors.HighlightText;

        public Color BillBackColor = SystemColors.Control;
        public Color BillLabelTitleForeColor = SystemColors.ControlText;
        public Color BillLabelTitleBackColor = Color.Transparent;
        public Color BillLabelValueForeColor = SystemColors.ControlText;
        public Color BillLabelValueBackColor = SystemColors.Control;
        public Color BillRemarkLabelColor = SystemColors.ControlText;
        public Color BillRemarkTextBackColor = SystemColors.Control;
        public Color BillRemarkTextForeColor = SystemColors.ControlText;

        public Color InputBackColor = SystemColors.Control;
        public Color InputStatusForeColor = SystemColors.ControlText;

        public Color TotalBackColor = SystemColors.Control;
        public Color TotalTotalForeColor = SystemColors.ControlText;
    }
}
