/*
 * Holds the colour settings as XML-serializable public string fields, each stored as an element
 * under the FormColor root. XmlSerializer creates the object before reading the file, so these
 * field initializers remain as the values for any element the file leaves out.
 */
using System;
using System.Xml.Serialization;

namespace pos.WinFacade.WFForms
{
    /// <summary>
    /// 零售主界面的颜色设置(颜色设置文件 FormColor.xml 的内容).
    /// 颜色按 HTML 写法保存(如 "#5B9A98"、"White"), HeadBalkImage 为主程序目录下的图片文件名.
    /// </summary>
    [Serializable]
    [XmlRoot("FormColor")]
    public class FormColorData
    {
        public string HeadBalkImage = string.Empty;
        /// <summary>
        /// Several defaults repeat: the head and grid caption share one colour, and the bill, input
        /// and total backgrounds share another. Each field is still stored on its own, so changing
        /// one leaves the others as they are.
        /// </summary>
        public string HeadBackColor = "#5B9A98";
        public string HeadLabelStoreForeColor = "White";
        public string HeadLabelStoreBackColor = "Transparent";

        public string GridBackGroundColor = "#F0F5F5";
        public string GridBackColor = "White";
        public string GridForeColor = "Black";
        public string GridAlterBackColor = "#EEF5F5";
        public string GridCaptionBackColor = "#5B9A98";
        public string GridCaptionForeColor = "White";
        public string GridSelectionBackColor = "#316AC5";
        public string GridSelectionForeColor = "White";

        public string BillBackColor = "#E3EFEF";
        public string BillLabelTitleForeColor = "Black";
        public string BillLabelTitleBackColor = "Transparent";
        public string BillLabelValueForeColor = "Blue";
        public string BillLabelValueBackColor = "#E3EFEF";
        public string BillRemarkLabelColor = "Black";
        public string BillRemarkTextBackColor = "#E3EFEF";
        public string BillRemarkTextForeColor = "Red";

        public string InputBackColor = "#E3EFEF";
        public string InputStatusForeColor = "Blue";

        public string TotalBackColor = "#E3EFEF";
        public string TotalTotalForeColor = "Red";
    }
}
