/*
 * Reads the application's appSettings section once, in the static constructor, and exposes each
 * entry through static properties keyed by the m_ constants. LoadappSettings caches the
 * collection, parses the SQL command timeout (default 300) and the client type (default Normal),
 * and can be called again to refresh them. conString builds a SQL Server connection string from
 * the server, database, uid, password and timeout entries, unless IsUseConfiguration is false. In
 * that case it returns whatever was last assigned. AppRootPath works on its own and finds the
 * folder that holds XmlDatas.
 */
using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace pos.ServerConfig
{
    /// <summary>
    /// The underlying values run from 0 to 7 in declaration order. LoadappSettings maps the integer
    /// in the ClientType setting onto them, so reordering the members changes which number selects
    /// which type.
    /// </summary>
    public enum EnumClientType
    {
        Normal,
        Garlevel,
        TalviLia,
        VIPClient,
        Group,
        Shopping,
        HEAD_CHECK,
        BackOffice
    }
    /// <summary>
    /// 配置文件管理
    /// </summary>
    public class ConfigManager
    {
        /// <summary>
        /// Each constant is an appSettings key name, and the matching property below looks that
        /// name up in m_Settings.
        /// </summary>
        public const string m_server = "server";
        public const string m_database = "database";
        public const string m_userid = "uid";
        public const string m_password = "password";
        public const string m_timeout = "timeout";
        public const string m_clienttype = "ClientType";
        public const string m_source= "source";
        public const string m_logname = "logname";
        public const string m_clientsource= "clientsource";
        public const string m_clientlogname ="clientlogname";
        public const string m_SerialVerify = "SerialVerify";
        public const string m_WebServiceURL = "WebServiceURL";
        public const string m_OffLineInput= "OffLineInput";
        public const string m_UserCode ="UserCode";
        public const string m_UserName="UserName";
        public const string m_InstallTime = "InstallTime";
        public const string m_LowLimitPrice ="LowLimitPrice";
        //最低允许折扣价的百分比
        public const string m_PromotionLowPrice = "PromotionLowPrice";
        //最小值、最大值用~分开   如   *行 1.9-*~0.9-2.3 或 1.9~2.3
        public const string m_ModifyReturnMoney = "ModifyReturnMoney";
        public const string m_POSNo="POSNo";

        //小数处理方法  Round，Floor，Ceiling
        public const string m_MoneyRound = "MoneyRound";

        public const string m_Print = "Print";
        /// <summary>
        /// 应用程序配置文件
        /// </summary>
        private static NameValueCollection m_Settings=null;
        /// <summary>
        /// 客户端类型：0正常版，1 项目定制版，自动采集器版
        /// </summary>
        public static EnumClientType CfgClientType=EnumClientType.Normal;

        /// <summary>
        /// When true, every read of conString rebuilds it from the settings and overwrites any
        /// value given to its setter. Set it to false to keep a connection string assigned by the
        /// caller.
        /// </summary>
        public static bool IsUseConfiguration = true;

        /// <summary>
        /// Holds the last connection string that was built or assigned. It stays empty until
        /// conString is first read or set.
        /// </summary>
        private static string _constr = string.Empty;
        /// <summary>
        /// The time in seconds for SQL commands. It stays 300 when the timeout entry is missing or
        /// is not an integer.
        /// </summary>
        private static int _sqlcmdtimeout = 300;

        /// <summary>
        /// Returns the startup folder if it contains an XmlDatas subfolder, otherwise its parent,
        /// and always ends the result with a backslash. For example, C:\Pos\bin without
        /// C:\Pos\bin\XmlDatas yields C:\Pos\. The parent is not checked for XmlDatas.
        /// </summary>
        public static string AppRootPath
        {
            get
            {
                string apppath = Application.StartupPath;
                string con = string.Empty;
                // Picks the separator so the probe path has exactly one backslash before XmlDatas.
                if (apppath.EndsWith("\\"))
                    con = "XmlDatas\\";
                else
                    con = "\\XmlDatas\\";
                if (!System.IO.Directory.Exists(apppath + con))
                {
                    apppath = System.IO.Directory.GetParent(apppath).FullName;
                }

                if (!apppath.EndsWith("\\"))
                {
                    apppath += "\\";
                }
                return apppath;
            }
        }

        public ConfigManager()
        {
        }

        /// <summary>
        /// Runs before any static member is first used, so every getter sees settings that are
        /// already loaded.
        /// </summary>
        static ConfigManager()
        {
            m_Settings = null;
            ///加载配置文件
            LoadappSettings();
        }

        /// <summary>
        /// Returns IsConfigLoaded, so false means the section was absent or empty. A parse failure
        /// does not make it false.
        /// </summary>
        public static bool LoadappSettings()
        {
            //装载数据库的配置信息
            m_Settings = ConfigurationSettings.AppSettings;
            
            try
            {
                // A missing key makes ToString throw, and a non-numeric value makes Parse throw.
                // Both land in the catch and fall back to 300.
                _sqlcmdtimeout =int.Parse( m_Settings[m_timeout].ToString());
            }
            catch
            {
                _sqlcmdtimeout =300;
            }

            try
            {
                // An integer such as 3 passes Enum.IsDefined and is cast to VIPClient. An
                // undefined value such as 9 leaves CfgClientType as it was. A missing or
                // non-numeric value throws and resets it to Normal.
                int i = int.Parse(m_Settings[m_clienttype].Trim());
                if (Enum.IsDefined(typeof(EnumClientType), i))
                {
                    CfgClientType = (EnumClientType)i;
                }
            }
            catch
            {
                CfgClientType = EnumClientType.Normal;
            }
            return IsConfigLoaded;
        }

        /// <summary>
        /// False when no collection was obtained or it has no entries. Check it first, because the
        /// getters throw on missing keys.
        /// </summary>
        public static bool IsConfigLoaded
        {
            get
            {
                if (null == m_Settings)
                    return false;
                if(m_Settings.Count==0)
                    return false;
                return true;
            }
        }
        /// <summary>
        /// Like the other plain getters, this returns the raw entry and throws
        /// NullReferenceException when the key is absent.
        /// </summary>
        public static string conServer
        {
            get { return m_Settings[m_server].ToString(); }
        }
        public static string conDatabase
        {
            get { return m_Settings[m_database].ToString(); }
        }
        public static string conUserId
        {
            get { return m_Settings[m_userid].ToString(); }
        }
        public static string conPassword
        {
            get { return m_Settings[m_password].ToString(); }
        }
        public static string conTimeOut
        {
            get { return m_Settings[m_timeout].ToString(); }
        }

        /// <summary>
        /// With server=db1, database=pos, uid=u1, password=p, timeout=30, the getter yields
        /// server=db1;database=pos;uid=u1;password=p;Connect Timeout=30. Connect Timeout uses the
        /// raw timeout text and is separate from SqlCmdTimeOut.
        /// </summary>
        public static string conString
        {
            get
            {
                if (IsUseConfiguration)
                {
                    _constr="server="
                            + conServer
                            + ";database="
                            + conDatabase
                            + ";uid="
                            + conUserId
                            + ";password="
                            + conPassword
                            + ";Connect Timeout="
                            + conTimeOut;
                }
                return _constr;
            }
            // The value only sticks while IsUseConfiguration is false; otherwise the next get
            // replaces it.
            set
            {
                _constr = value;
            }
        }

        /// <summary>
        /// Uses Windows authentication, so the uid and password entries are not needed. It ignores
        /// IsUseConfiguration and the conString setter.
        /// </summary>
        public static string conTrustConnectionString
        {
            get
            {
                return "server="
                                + conServer
                                + ";database="
                                + conDatabase
                                + ";Trusted_Connection=true";
            }
        }

        /// <summary>
        /// Parsed once per LoadappSettings call, whereas conTimeOut returns the entry text on each
        /// read.
        /// </summary>
        public static int SqlCmdTimeOut
        {
            get { return _sqlcmdtimeout; }
        }

        public static string logSource
        {
            get {return m_Settings[m_source].ToString(); }
        }

        public static string logName
        {
            get { return m_Settings[m_logname].ToString(); }
        }
        public static string SerialVerify 
        { 
            get { return m_Settings[m_SerialVerify].ToString(); } 
        }
        public static string UserCode 
        {
            get { return m_Settings[m_UserCode].ToString(); }
        }
        public static string UserName 
        {
            get { return m_Settings[m_UserName].ToString(); } 
        }
        public static string InstallTime 
        {
            get { return m_Settings[m_InstallTime].ToString(); }
        }
        public static string POSNo 
        {
            get { return m_Settings[m_POSNo].ToString(); }
        }

        /// <summary>
        /// Adds a trailing slash to an entry that lacks one, so a name from WSFileNameHelp such as
        /// Skus.asmx can be appended directly.
        /// </summary>
        public static string WebServerURL
        {
            get
            {
                string tmp = m_Settings[m_WebServiceURL].ToString();
                if (!tmp.EndsWith("/"))
                {
                    tmp += "/";
                }
                return tmp;
            }
        }

        public static string PromotionLowPrice
        {
            get { return m_Settings[m_PromotionLowPrice].ToString(); }
        }

        /// <summary>
        /// 金额小数进位处理方法
        /// </summary>
        public static string MoneyRound
        {
            get { return m_Settings[m_MoneyRound].ToString(); }
        }

        /// <summary>
        /// bool.Parse accepts only true or false, in any letter case. Other text throws
        /// FormatException.
        /// </summary>
        public static bool OffLineInput
        {
            get { return bool.Parse(m_Settings[m_OffLineInput].ToString()); }
        }

        /// <summary>
        /// Returned as raw text. Neither this nor ModifyReturnMoney parses the value; the
        /// percentage and range formats noted at the keys are left to callers.
        /// </summary>
        public static string LowLimitPrice
        {
            get { return m_Settings[m_LowLimitPrice].ToString();  }
        }

        public static string ModifyReturnMoney
        {
            get { return m_Settings[m_ModifyReturnMoney].ToString(); }
        }

        public static string Print
        {
            get { return m_Settings[m_Print].ToString(); }
        }
    }
}
