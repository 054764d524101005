// 总部替身 (head-office stand-in): stands in for head office's MyFileUploadDownPWS.asmx, the style
// pictures that the client's 款号图片下载 (StyleImageDownForm, through pos.WinWSProxy's ProxyFileUploadDown)
// fetches. The pictures are the files of StyleImages/ beside the .asmx files (named <Style>.jpg,
// as the sale screen opens them), served over HTTP by the same host.
using System;
using System.Collections.Generic;
using System.IO;
using System.Web.Services;

namespace HqStandIn
{
    /// <summary>
    /// 款号图片：服务器上的图片列表与图片的修改时间。
    /// </summary>
    [WebService(Namespace = HqNs.Default)]
    public class MyFileUploadDownPWS : HqService
    {
        /// <summary>图片文件夹（网站下的虚拟路径同名）</summary>
        public const string StyleImagesDir = "StyleImages";

        private static string ImagesPath
        {
            get { return Path.Combine(HqDb.RootPath, StyleImagesDir); }
        }

        /// <summary>
        /// 服务器上的款号图片，每张一个相对于服务地址的路径（StyleImages/款号.jpg）。
        /// </summary>
        [WebMethod]
        public string[] GetServerStyleImagesPath()
        {
            List<string> paths = new List<string>();
            if (Directory.Exists(ImagesPath))
            {
                string[] files = Directory.GetFiles(ImagesPath);
                Array.Sort(files, StringComparer.Ordinal);
                foreach (string f in files)
                    paths.Add(StyleImagesDir + "/" + Path.GetFileName(f));
            }
            return paths.ToArray();
        }

        /// <summary>
        /// 图片 name 是否在服务器上："true" 或 "false"；在时 lastWriteDate 为它的最后修改时间。
        /// </summary>
        [WebMethod]
        public string IfFileExists(string name, out DateTime lastWriteDate)
        {
            string file = Path.Combine(ImagesPath, Path.GetFileName(S(name)));
            bool exists = S(name).Length > 0 && File.Exists(file);
            lastWriteDate = exists ? File.GetLastWriteTime(file) : DateTime.MinValue;
            return exists ? "true" : "false";
        }
    }
}
