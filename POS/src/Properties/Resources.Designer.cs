using System.Drawing;
using System.IO;

namespace POS.Properties
{
    /// <summary>
    /// 登录界面的图片(程序集中嵌入的 Resources/POS/*.png)
    /// </summary>
    internal class Resources
    {
        internal static Bitmap GetBitmap(string name)
        {
            Stream s = typeof(Resources).Assembly.GetManifestResourceStream("POS.Resources." + name + ".png");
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

        internal static Bitmap ok { get { return GetBitmap("ok"); } }
        internal static Bitmap ok2 { get { return GetBitmap("ok2"); } }
        internal static Bitmap close { get { return GetBitmap("close"); } }
        internal static Bitmap close2 { get { return GetBitmap("close2"); } }
        internal static Bitmap select { get { return GetBitmap("select"); } }
        internal static Bitmap select2 { get { return GetBitmap("select2"); } }
        internal static Bitmap bg { get { return GetBitmap("bg"); } }
    }
}
