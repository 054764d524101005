/*
 * RadioButton subclass with no added members; it behaves exactly as the base control.
 */
using System.Windows.Forms;

namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyRadioButton．
    /// </summary>
    public class MyRadioButton : System.Windows.Forms.RadioButton
    {
        public MyRadioButton()
            : base()
        {

        }
    }
}
