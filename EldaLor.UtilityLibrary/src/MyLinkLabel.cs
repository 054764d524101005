/*
 * LinkLabel subclass adding no behavior; its constructor only runs the base one.
 */
namespace EldaLor.UtilityLibrary
{
    /// <summary>
    /// 建立自定义的LinkLabel
    /// </summary>
    public class MyLinkLabel : System.Windows.Forms.LinkLabel
    {
        public MyLinkLabel()
            : base()
        {
        }
    }
}
