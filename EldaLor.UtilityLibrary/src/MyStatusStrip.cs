/*
 * A StatusStrip subclass that adds no behaviour of its own.
 */
namespace EldaLor.UtilityLibrary
{
    using System.Windows.Forms;

    public class MyStatusStrip : StatusStrip
    {
        public MyStatusStrip()
        {
        }
    }
}
