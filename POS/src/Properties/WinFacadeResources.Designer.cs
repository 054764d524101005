using System.Drawing;
using System.IO;

namespace pos.WinFacade.Properties
{
    /// <summary>
    /// 零售主界面的图片(程序集中嵌入的 Resources/WinFacade/*.png)
    /// </summary>
    internal class Resources
    {
        internal static Bitmap GetBitmap(string name)
        {
            Stream s = typeof(Resources).Assembly.GetManifestResourceStream("pos.WinFacade.Resources." + name + ".png");
            if (s == null)
                return null;
            using (s)
            {
                using (Bitmap bmp = new Bitmap(s))
                {
                    return new Bitmap(bmp);
                }
            }
        }

        internal static Bitmap top { get { return GetBitmap("top"); } }
        internal static Bitmap down { get { return GetBitmap("down"); } }
    }
}
