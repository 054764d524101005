/*
 * Loads the retail main screen's colour settings from an XML file in the program directory and
 * turns them into the colours and header image the screen uses. LoadData deserializes the file
 * into a FormColorData and returns a default instance when the file is absent, unreadable or
 * yields nothing. LoadColorContent then copies that object field by field into a MainColorContent.
 * Each colour string goes through ToColor, which keeps the target's current colour when the text
 * is blank or is not a valid HTML colour, so a partly wrong file loses only its bad entries. The
 * two static MainColorContent instances are shared across the program.
 */
using System;
using System.Drawing;
using System.IO;
using System.Xml.Serialization;
using pos.ClientConfig;

namespace pos.WinFacade.WFForms
{
    /// <summary>
    /// 读取零售主界面的颜色设置文件(主程序目录下 FormColor.xml)
    /// </summary>
    public class MyColorHelper
    {
        public const string COLORFILENAME = "FormColor.xml";

        /// <summary>
        /// 主界面显示用的颜色
        /// </summary>
        public static MainColorContent ColorCfgForShow = new MainColorContent();

        /// <summary>
        /// 颜色设置(预览)用的颜色
        /// </summary>
        public static MainColorContent ColorCfgForEdit = new MainColorContent();

        public static string ColorFileName
        {
            // Plain concatenation adds no separator, so this relies on MainExePath already ending
            // with one; LoadImage uses Path.Combine instead.
            get { return XmlAppConfig.MainExePath + COLORFILENAME; }
        }

        /// <summary>
        /// 读颜色设置文件; 文件不存在或读取出错时返回缺省颜色
        /// </summary>
        public static FormColorData LoadData()
        {
            string file = ColorFileName;
            if (File.Exists(file))
            {
                try
                {
                    XmlSerializer xs = new XmlSerializer(typeof(FormColorData));
                    using (FileStream fs = new FileStream(file, FileMode.Open, FileAccess.Read))
                    {
                        // The using block closes the stream before returning; a null result from
                        // the cast falls through to the default object below.
                        FormColorData data = xs.Deserialize(fs) as FormColorData;
                        if (data != null)
                            return data;
                    }
                }
                catch (Exception ex)
                {
                    // Read and XML errors are logged and swallowed, so callers always get a usable
                    // object and never see the exception.
                    ClientLogManager.WriteError(ex);
                }
            }
            return new FormColorData();
        }

        /// <summary>
        /// 把颜色设置转换成界面颜色
        /// </summary>
        public static void LoadColorContent(ref MainColorContent content, FormColorData data)
        {
            // content is passed by ref so a null one can be replaced by a new instance that the
            // caller then holds; a null data is treated as an all-default settings object.
            if (content == null)
                content = new MainColorContent();
            if (data == null)
                data = new FormColorData();

            // The header image has no fallback to the old value: it is always replaced, either by
            // the configured file or by the built-in resource.
            content.HeadBalkImage = LoadImage(data.HeadBalkImage);
            // Every colour falls back to the value already in content, so entries left blank keep
            // whatever content held before, whether its initial value or one set by an earlier
            // call.
            content.HeadBackColor = ToColor(data.HeadBackColor, content.HeadBackColor);
            content.HeadLabelStoreForeColor = ToColor(data.HeadLabelStoreForeColor, content.HeadLabelStoreForeColor);
            content.HeadLabelStoreBackColor = ToColor(data.HeadLabelStoreBackColor, content.HeadLabelStoreBackColor);

            content.GridBackGroundColor = ToColor(data.GridBackGroundColor, content.GridBackGroundColor);
            content.GridBackColor = ToColor(data.GridBackColor, content.GridBackColor);
            content.GridForeColor = ToColor(data.GridForeColor, content.GridForeColor);
            content.GridAlterBackColor = ToColor(data.GridAlterBackColor, content.GridAlterBackColor);
            content.GridCaptionBackColor = ToColor(data.GridCaptionBackColor, content.GridCaptionBackColor);
            content.GridCaptionForeColor = ToColor(data.GridCaptionForeColor, content.GridCaptionForeColor);
            content.GridSelectionBackColor = ToColor(data.GridSelectionBackColor, content.GridSelectionBackColor);
            content.GridSelectionForeColor = ToColor(data.GridSelectionForeColor, content.GridSelectionForeColor);

            content.BillBackColor = ToColor(data.BillBackColor, content.BillBackColor);
            content.BillLabelTitleForeColor = ToColor(data.BillLabelTitleForeColor, content.BillLabelTitleForeColor);
            content.BillLabelTitleBackColor = ToColor(data.BillLabelTitleBackColor, content.BillLabelTitleBackColor);
            content.BillLabelValueForeColor = ToColor(data.BillLabelValueForeColor, content.BillLabelValueForeColor);
            content.BillLabelValueBackColor = ToColor(data.BillLabelValueBackColor, content.BillLabelValueBackColor);
            content.BillRemarkLabelColor = ToColor(data.BillRemarkLabelColor, content.BillRemarkLabelColor);
            content.BillRemarkTextBackColor = ToColor(data.BillRemarkTextBackColor, content.BillRemarkTextBackColor);
            content.BillRemarkTextForeColor = ToColor(data.BillRemarkTextForeColor, content.BillRemarkTextForeColor);

            content.InputBackColor = ToColor(data.InputBackColor, content.InputBackColor);
            content.InputStatusForeColor = ToColor(data.InputStatusForeColor, content.InputStatusForeColor);

            content.TotalBackColor = ToColor(data.TotalBackColor, content.TotalBackColor);
            content.TotalTotalForeColor = ToColor(data.TotalTotalForeColor, content.TotalTotalForeColor);
        }

        /// <summary>
        /// 写错的颜色保留原值
        /// </summary>
        private static Color ToColor(string html, Color old)
        {
            // Whitespace-only text counts as unset; for example "   " returns old unchanged.
            if (string.IsNullOrEmpty(html) || html.Trim().Length == 0)
                return old;
            try
            {
                // FromHtml accepts forms such as "#FF0000" or a known colour name like "Red"; text
                // it cannot parse throws and is answered with old below.
                return ColorTranslator.FromHtml(html.Trim());
            }
            catch
            {
                return old;
            }
        }

        /// <summary>
        /// 没有设置表头图片(或文件不存在)时用程序自带的表头图片
        /// </summary>
        private static Image LoadImage(string fileName)
        {
            if (!string.IsNullOrEmpty(fileName) && fileName.Trim().Length > 0)
            {
                // Relative names resolve against the program directory; Path.Combine returns the
                // second part unchanged when it is rooted, so an absolute path also works.
                string path = Path.Combine(XmlAppConfig.MainExePath, fileName.Trim());
                if (File.Exists(path))
                {
                    try
                    {
                        // Copying into a new Bitmap and disposing the loaded Image releases the
                        // file, which Image.FromFile otherwise keeps open for the image's
                        // lifetime.
                        using (Image img = Image.FromFile(path))
                        {
                            return new Bitmap(img);
                        }
                    }
                    catch (Exception ex)
                    {
                        ClientLogManager.WriteError(ex);
                    }
                }
            }
            // Reached when no name is given, the file is missing or loading it failed.
            return global::pos.WinFacade.Properties.Resources.top;
        }
    }
}
