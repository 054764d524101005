/*
 * TabControl subclass with no added members beyond a base-calling constructor.
 */
namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的MyTabControl
    /// </summary>
    public class MyTabControl : System.Windows.Forms.TabControl
    {
        public MyTabControl()
            : base()
        {
        }
    }
}
