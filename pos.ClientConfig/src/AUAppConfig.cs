/*
 * Keeps the auto-update settings in AUConfig.xml, which sits in the program's startup directory.
 * The static constructor fixes that directory, with a trailing backslash, in _mainExePath.
 * LoadXmlConfig reads the file into the shared _doc and takes the server URL from the matching
 * item. The ConfigServerURL setter changes that item in the same _doc and saves the file again, so
 * LoadXmlConfig must succeed before the setter is used.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.IO;

namespace pos.ClientConfig
{
    /// <summary>
    /// POS Auto Update Configuration<br></br>
    /// POS自动更新配置
    /// </summary>
    public class AUAppConfig
    {
        //读取XML
        private static XmlDocument _doc = new XmlDocument();

        private static string _mainExePath = string.Empty;
        public const string APPPOSFULLNAME = "WinFacade.exe";
        public const string APPTRANSFULLNAME = "pelvoria.WinPosTrans.exe";
        private const string _xmlFileName = "AUConfig.xml";

        //xml  items name
        private const string _ItemName = "ItemName";
        private const string _ItemValue = "ItemValue";
        public const string m_ConfigServerURL = "ConfigServerURL";

        private static string _serverURL = string.Empty;

        /// <summary>
        /// Runs once, before the class is first used; the trailing backslash lets the XML file name
        /// be appended with no separator.
        /// </summary>
        static AUAppConfig( )
        {
            //应用程序启动目录是POS主执行程序的目录
            string mainExePath = Application.StartupPath;
            if (!mainExePath.EndsWith(@"\"))
            {
                mainExePath += @"\";
            }
            _mainExePath = mainExePath;
        }

        //读取配置信息
        public static bool LoadXmlConfig( )
        {
            try
            {
                _doc.Load(_mainExePath + _xmlFileName);
                // Every child of the root is cast to XmlElement and must hold ItemName and
                // ItemValue children; if one is missing, the indexer yields null and the access
                // throws, which ends in the catch below.
                foreach (XmlElement node in _doc.DocumentElement)
                {
                    if (node[AUAppConfig._ItemName].InnerText.Trim() == m_ConfigServerURL)
                    {
                        _serverURL = node[AUAppConfig._ItemValue].InnerText.Trim();
                        // Ensures a trailing slash so relative paths can be appended; a value
                        // ending in "svc" becomes "svc/", while "svc/" is kept as it is.
                        if (!_serverURL.EndsWith(@"/"))
                        {
                            _serverURL += @"/";
                        }
                    }
                }
                return true;
            }
            catch
            {
                // Any failure, such as a missing file, malformed XML or a missing child, gives
                // false and does not reset _serverURL.
                return false;
            }
        }

        /// <summary>
        /// Changes only the first item whose trimmed name matches; with no match the document is
        /// still saved unchanged. The read-only attribute is cleared so Save can overwrite the
        /// file, then set again.
        /// </summary>
        private static void WriteXmlConfig(string elementName, string elementValue)
        {
            foreach (XmlElement node in _doc.DocumentElement)
            {
                if (node[AUAppConfig._ItemName].InnerText.Trim() == elementName)
                {
                    node[AUAppConfig._ItemValue].InnerText = elementValue;
                    break;
                }
            }
            FileInfo f = new FileInfo(_mainExePath + _xmlFileName);
            f.Attributes = FileAttributes.Normal;
            _doc.Save(_mainExePath + _xmlFileName);
            f.Attributes = FileAttributes.ReadOnly;
        }



        /// <summary>
        /// 获取程序的启动路径
        /// </summary>
        public static string MainExePath
        {
            get { return _mainExePath; }
        }

        public static string ConfigServerURL
        {
            get { return _serverURL; }
            // The trimmed value goes only to the file; the getter keeps returning _serverURL until
            // LoadXmlConfig runs again.
            set { WriteXmlConfig(m_ConfigServerURL, value.Trim());}
        }

    }
}
