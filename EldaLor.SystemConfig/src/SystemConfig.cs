/*
 * Reads the web service base URL from a custom section of the executable's configuration file and
 * stores it in GlobalVariables.ServerPath, which otherwise keeps its built-in localhost default.
 * InitConfig drives this: GetCustomConfig opens the configuration, and falls back to
 * SetDefaultCustomConfig when there is no file or section or the section cannot be read. That
 * fallback builds a default section and hands it to MyConfigSetting.SaveDbConfigFull. The
 * remaining classes hold process-wide values and constants, and thin logging overloads that
 * forward unchanged to LogHelper.RunLogger.
 */
using System;
using System.Configuration;
using System.ComponentModel;
using System.Globalization;
using System.Threading;
using EldaLor.CommonConfig;
using EldaLor.CommonItfs;


namespace EldaLor.SystemConfig
{
    /// <summary>
    /// 主要设置Web service so path
    /// </summary>
    /// 
    public class UrlPathConfiguration : ConfigurationSection
    {
        /// <summary>
        /// 元素的名称定义
        /// </summary>
        public const string MySectionName = "UrlPathConfiguration";

        /// <summary>
        /// 默认构造函数
        /// </summary>
        public UrlPathConfiguration()
        {
        }

        // Summary:
        //     将当前的实例转换为其等效的 System.String 表示形式。
        //
        // Returns:
        //     配置节的名称。
        public override string ToString()
        {
            return MySectionName;
        }

        [ConfigurationProperty("UrlPath", DefaultValue = "http://localhost/BMSNETServices/", IsRequired = true)]
        public string UrlPath
        {
            get
            {
                // When the attribute is absent from the file, the indexer yields the declared
                // DefaultValue, so ToString is called on a non-null value.
                return this["UrlPath"].ToString();
            }
            set
            {
                this["UrlPath"] = value;
            }
        }

        public UrlPathConfiguration MyClone()
        {
            // The copy is a fresh section not attached to any Configuration object, and only
            // UrlPath is carried over.
            UrlPathConfiguration result = new UrlPathConfiguration();
            result.UrlPath = this.UrlPath;

            return result;
        }

    }

    /// <summary>
    /// 系统配置的相应设置
    /// 注意目前只是支持配置文件存放在当前路径
    /// </summary>
    public class UrlSettingFacade
    {
        /// <summary>
        /// 初始化所有的全局配置项
        /// </summary>
        public static void InitConfig()
        {
            //获取Server 地址
            UrlPathConfiguration UrlConfig = UrlSettingFacade.GetCustomConfig();
            if (null != UrlConfig)
            {
                // ServerPath changes only when a section instance is obtained; surrounding
                // whitespace in the configured URL is trimmed off.
                GlobalVariables.ServerPath = UrlConfig.UrlPath.Trim() + "";
            }

        }

        /// <summary>
        /// 得到Url路径的相应配置
        /// </summary>
        /// <returns></returns>
        public static UrlPathConfiguration GetCustomConfig()
        {
            // ConfigurationUserLevel.None opens the application's own configuration file, not a
            // per-user one.
            Configuration Config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);

            UrlPathConfiguration RetConfig = null;
            // Without a config file, no section is read and the default path below is taken.
            if (Config.HasFile)
            {
                try
                {
                    // GetSection returns null when the section is not declared. A section of a
                    // different type or a malformed one throws, and the catch turns that into null
                    // as well.
                    RetConfig = (UrlPathConfiguration)Config.GetSection(UrlPathConfiguration.MySectionName);
                }
                catch
                {
                    RetConfig = null;
                }
            }


            // Both a missing and an unreadable section end here, so callers always receive a
            // non-null instance.
            if (null == RetConfig)
            {
                RetConfig = SetDefaultCustomConfig();
            }

            return RetConfig;
        }

        /// <summary>
        /// 设置为缺省的Url路径配置
        /// </summary>
        /// <returns></returns>
        public static UrlPathConfiguration SetDefaultCustomConfig()
        {
            UrlPathConfiguration RetConfig = new UrlPathConfiguration();
            RetConfig.UrlPath = "http://localhost/BMSNETServices/";
            
            // The default section is handed to MyConfigSetting.SaveDbConfigFull each time this
            // fallback runs, before it is returned.
            MyConfigSetting.SaveDbConfigFull(RetConfig);

            return RetConfig;
        }
    }

    /// <summary>
    /// Sources Path
    /// </summary>
    public class GlobalVariables
    {
        //The default server path is localhost.
        public static string ServerPath = "http://localhost/BMSNETServices/";

        public static int InitialDays = -30;

        public static CultureInfo CurrentLanguage
        {
            // The culture belongs to the calling thread, so setting it affects only that thread's
            // resource lookups.
            get { return Thread.CurrentThread.CurrentUICulture; }
            set { Thread.CurrentThread.CurrentUICulture = value; }
        }

        public const Int32 MaxStyleAttrib = 20;

        public const string StyleAttribPrefix = "Attrib";

        public const string ALLSTRING = "$ALL";
        

    }

    public class MyLogManager
    {
        public static void WriteLog(string message)
        {
            LogHelper.RunLogger(message);
        }

        /// <summary>
        /// 重载函数，暂时不考虑Policy的内容.
        /// </summary>
        /// <param name="message"></param>
        /// <param name="e"></param>
        /// <param name="parameters"></param>
        public static void WriteLog(string message, Exception e, params object[] parameters)
        {
            LogHelper.RunLogger(message, e, parameters);
        }

        /// <summary>
        /// 重载函数，暂时不考虑Policy的内容.
        /// </summary>
        /// <param name="title"></param>
        /// <param name="message"></param>
        /// <param name="priority"></param>
        /// <param name="e"></param>
        /// <param name="parameters"></param>
        public static void WriteLog(string title, string message, int priority, Exception e, params object[] parameters)
        {
            LogHelper.RunLogger(title, message, priority, e, parameters);
        }
    }
}
