/*
 * Keeps the update server address as the UpdateServerPath entry of an XML config file, leaving the
 * XML parsing to XmlConfigWriter, and builds the Tempver folder path under the updater directory
 * for Helper.ClearDirectory.
 */
using System.IO;
 

namespace pos.PosVersionLibrary
{
    public class VersionChecker
    {
        private const string TempVer = "Tempver";

        /// <summary>
        /// 将服务器路径保存于updater.exe.config 文件中
        /// </summary>
        /// <param name="fileFullName"></param>
        /// <param name="urlPath"></param>
        public static bool WriteServerPath(string fileFullName, string urlPath)
        {
            // Returns false when the file is missing or has no UpdateServerPath entry.
            return XmlConfigWriter.WriteUpdateConfig(fileFullName, "UpdateServerPath", urlPath);
        }

        public static string GetServerPath(string fileFullName)
        {
            // An empty string means the file or the entry is absent.
            return XmlConfigWriter.GetUpdateConfig(fileFullName, "UpdateServerPath");
        }


        //检测新版本
        public bool CheckVersion(string updateExePath)
        {
            return false;


        }

        public void ClearDirectoryTempVer(string updateExePath)
        {
            Helper.ClearDirectory(Path.Combine(updateExePath, TempVer));
        }

        private bool BatchDownload(string[] urls, string dstdir)
        {
            return true;
        }
    }
}
