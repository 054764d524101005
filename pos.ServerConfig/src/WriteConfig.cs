/*
 * Edits appSettings values in the application's configuration file on disk. It works on one
 * XmlDocument that the static constructor loads and that is kept for the life of the process.
 * WriteValue changes an existing add element in memory and then saves the whole document, so
 * successive calls build on the same document.
 */
using System;
using System.Xml;
using System.IO;

namespace pos.ServerConfig
{
    /// <summary>
    /// 修改config文件的AppSetting的设置信息的类。
    /// </summary>
    public class WriteConfig
    {
        //xml文档
        static XmlDocument configDoc = new XmlDocument();
        //类属性
        private static XmlNodeList configNodes;
        private static string configPath=string.Empty;
        private static string configFileName = string.Empty;
        public WriteConfig()
        {
        }

        static WriteConfig()
        {
            configPath = AppDomain.CurrentDomain.BaseDirectory;
            if (!configPath.EndsWith("\\"))
            {
                configPath += "\\";
            }
            // Only the file name is taken from the domain's configuration file, and it is joined
            // to the base directory.
            configFileName = configPath + Path.GetFileName(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            //初始化xml
            configDoc.XmlResolver = null;
            configDoc.Load(configFileName);
            // The node list is selected once, so add elements created later are not in it.
            configNodes = configDoc.SelectNodes("/configuration/appSettings/add");
        }

        /// <summary>
        /// 写入指定的值
        /// </summary>
        /// <param name="skey"></param>
        /// <param name="svalue"></param>
        /// <returns></returns>
        public static bool WriteValue(string skey, string svalue)
        {
            // Only the first add element with a matching key is updated. An unknown key changes
            // nothing, but the file is still saved and true is returned.
            foreach (XmlNode configNode in configNodes)
            {
                if (configNode.Attributes["key"].Value == skey)
                {
                    configNode.Attributes["value"].Value = svalue;
                    break;
                }
            }
            FileInfo tmpFS = new FileInfo(configFileName);
            //关闭文件只读属性
            tmpFS.Attributes = FileAttributes.Normal;

            configDoc.Save(configFileName);
            //打开文件只读属性
            tmpFS.Attributes = FileAttributes.ReadOnly;
            return true;
        }


    }
}
