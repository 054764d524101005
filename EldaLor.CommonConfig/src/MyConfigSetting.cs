/*
 * Reads and writes two custom sections of the executable's own config file, opened with
 * ConfigurationManager.OpenExeConfiguration. Each getter opens the file and tries to load its
 * section. If there is no file, the section is absent, or loading throws, the getter falls back to
 * a builder that creates default values, tries to save them, and returns them. InitConfig calls
 * both getters and discards the results, so what it achieves is seeding missing sections into an
 * existing file.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Configuration;

namespace EldaLor.CommonConfig
{
    /** 
    * <code>MyConfigSetting</code>。
    * <p>描述: 部署文件的读取和写入对象。</p> 
    */
    public class MyConfigSetting
    {
        static MyConfigSetting()
        { 

        }

        public static void InitConfig()
        {
            GetDbConfig();
            GetCustomConfig();
        }
        
        /// <summary>
        /// 获取数据库的配置信息。
        /// </summary>
        /// <returns></returns>
        public static MyDatabaseConfigSection GetDbConfig()
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            MyDatabaseConfigSection mcs = null;

            // If there is no config file, reading is skipped and the defaults path is taken.
            if (config.HasFile)
            {
                try
                {
                    // GetSection returns null for an undeclared section. A wrong type or a
                    // malformed or missing required attribute throws, and the catch turns that
                    // into the defaults path.
                    mcs = (MyDatabaseConfigSection)config.GetSection(MyDatabaseConfigSection.MySectionName);
                }
                catch
                {
                    mcs = null;
                }
            }

            if (null == mcs)
            {
                mcs = SetDefaultDbConfig();
            }

            return mcs;
        }

        public static MyDatabaseConfigSection SetDefaultDbConfig()
        {
            MyDatabaseConfigSection mcs = new MyDatabaseConfigSection();
            mcs.Host = "dbserver";
            mcs.LicensePort = 10801;
            mcs.ChatPort = 10802;

            // The save result is ignored. When no config file exists, the defaults live only in
            // memory.
            SaveDbConfigFull(mcs);

            return mcs;
        }

        /// <summary>
        /// 获取应用程序的配置信息。
        /// </summary>
        /// <returns></returns>
        public static MyCustomConfigSection GetCustomConfig()
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);
            MyCustomConfigSection mcs = null;

            if (config.HasFile)
            {
                try
                {
                    mcs = (MyCustomConfigSection)config.GetSection(MyCustomConfigSection.MySectionName);
                }
                catch
                {
                    mcs = null;
                }
            }

            if (null == mcs)
            {
                mcs = SetDefaultCustomConfig();
            }

            return mcs;
        }

        /// <summary>
        /// 设置应用程序的配置信息。
        /// </summary>
        /// <returns></returns>
        public static MyCustomConfigSection SetDefaultCustomConfig()
        {
            MyCustomConfigSection mcs = new MyCustomConfigSection();
            mcs.LastUserId = "000";
            mcs.LastDatabase = "bms";

            // A custom section is passed here too, which works because SaveDbConfigFull accepts
            // any ConfigurationSection.
            SaveDbConfigFull(mcs);

            return mcs;
        }

        public static bool SaveDbConfigFull(System.Configuration.ConfigurationSection cfg)
        {
            System.Configuration.Configuration config = ConfigurationManager.OpenExeConfiguration(System.Configuration.ConfigurationUserLevel.None);

            if (config.HasFile)
            {
                // 删除旧配置
                config.Sections.Remove(cfg.ToString());
                
                // 保存新配置
                config.Sections.Add(cfg.ToString(), cfg);
                // Full mode writes every property, including ones still at their default values.
                config.Save(System.Configuration.ConfigurationSaveMode.Full);
                
                return true;
            }
            else
                return false;
        }
    }
}
