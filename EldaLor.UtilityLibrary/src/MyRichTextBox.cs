/*
 * RichTextBox subclass with no added members; the constructor only calls the base constructor.
 */
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的RichTextBox
    /// </summary>
    public class MyRichTextBox : System.Windows.Forms.RichTextBox
    {
        public MyRichTextBox()
            : base()
        {
        }


    }
}
