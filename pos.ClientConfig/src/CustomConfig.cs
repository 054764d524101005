/*
 * Reads three POS settings (SKU mode, a length value and whether the cash drawer opens by itself)
 * from a custom section in the executable's configuration file. When there is no file or the
 * section is missing or unreadable, it builds the values from two sys_parm database rows instead
 * and tries to save them back as a new section. Whichever source wins is copied into three public
 * static fields. Code reading those fields before InitConfig or GetCustomConfig runs sees only
 * their start values.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Xml.Serialization;
using System.Data;
namespace pos.ClientConfig
{
    /// <summary>
    /// Each value lives in the base ConfigurationSection store under its attribute name, so the
    /// getters and setters only convert to and from that store.
    /// </summary>
    public class MyCustomConfigSection : ConfigurationSection
    {/**//// <summary>
      /// 节点名称
      /// </summary>
        public const string MySectionName = "MyCustomConfigSection";
        public MyCustomConfigSection()
        { }
        /**////<summary>
        ///重载ToString()方法，添加这个方法，是很重要的
        /// 这是方便我们今后使用这个配置节。不然今后需要使用ToString()的时候，返回的就是System.String.
        ///</summary>
        ///<returns>返回节点名称</returns>
        public override string ToString()
        {
            // SaveDbConfigFull uses cfg.ToString() as the key to find or add the section, so
            // changing this return value changes where the settings are saved.
            return MySectionName;
        }
        [ConfigurationProperty("SkuMode", DefaultValue = 0, IsRequired = true)]
        public int SkuMode
        {
            // An unset attribute gives the DefaultValue 0; a stored value that is not an integer
            // makes int.Parse throw a FormatException here.
            get { return int.Parse(this["SkuMode"].ToString()); }
            set { this["SkuMode"] = value; }
        }

        [ConfigurationProperty("OlyLen", DefaultValue = 4, IsRequired = true)]
        public int OlyLen
        {
            get { return int.Parse(this["OlyLen"].ToString()); }
            set { this["OlyLen"] = value; }
        }
        [ConfigurationProperty("MonneyBoxOpenAuto", DefaultValue = false, IsRequired = true)]
        public bool MonneyBoxOpenAuto
        {
            // Convert.ToBoolean accepts the stored bool or the strings "True" and "False" in any
            // case, and throws on other text.
            get { return Convert.ToBoolean(this["MonneyBoxOpenAuto"]); }
            set { this["MonneyBoxOpenAuto"] = value; }
        }
        /**////<summary>
        ///复制对象
        /// </summary>
        ///<returns></returns>
        public MyCustomConfigSection MyClone()
        {
            // The copy is a new section that no Configuration owns, so it can be handed to
            // SaveDbConfigFull and added as a new section.
            MyCustomConfigSection ss = new MyCustomConfigSection();
            ss.SkuMode = this.SkuMode;
            ss.OlyLen = this.OlyLen;
            ss.MonneyBoxOpenAuto = this.MonneyBoxOpenAuto;
            return ss;
        }
    }

    public class CustomConfig
    {
        /// <summary>
        /// Start values used until GetCustomConfig overwrites them. MySkuMode starts at 1 here,
        /// while an unset SkuMode attribute reads as 0.
        /// </summary>
        public static int MySkuMode = 1;
        public static int MyOlylen = 4;
        public static bool MyMonneyBoxOpenAuto = false;

        public CustomConfig()
        {
        }

        /**////<summary>
        ///初始化配置
        /// </summary>
        public static void InitConfig()
        {
            GetCustomConfig();
        }

        /**////<summary>
        ///读取配置节，没有时使用默认配置
        /// </summary>
        ///<returns></returns>
        public static MyCustomConfigSection GetCustomConfig()
        {
            // ConfigurationUserLevel.None opens the application's own exe.config, not a per-user
            // file.
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            MyCustomConfigSection section = null;
            if (config.HasFile)
            {
                // If the section cannot be read or is not a MyCustomConfigSection, the error is
                // swallowed and the database defaults are used instead.
                try
                {
                    section = (MyCustomConfigSection)config.GetSection("MyCustomConfigSection");
                }
                catch
                {
                    section = null;
                }
            }
            if (section == null)
            {
                // With no config file at all, the defaults are still built and used for this run,
                // but SaveDbConfigFull returns false and nothing is stored, so the database is
                // queried again on every start.
                section = SetDefaultCustomConfig();
            }
            MySkuMode = section.SkuMode;
            MyOlylen = section.OlyLen;
            MyMonneyBoxOpenAuto = section.MonneyBoxOpenAuto;
            return section;
        }

        /**////<summary>
        ///根据数据库参数生成默认配置并保存
        /// </summary>
        ///<returns></returns>
        public static MyCustomConfigSection SetDefaultCustomConfig()
        {
            MyCustomConfigSection section = new MyCustomConfigSection();
            section.SkuMode = 1;
            // Row 9008 decides SKU mode. Only the exact, case-sensitive text "YES" gives 3; any
            // other text gives 1. With no row, the 1 set above stays.
            DataSet ds = OleDbHelp.ExecuteDataSet("select * from sys_parm where pid = '9008'");
            string pvalue;
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                pvalue = Convert.ToString(ds.Tables[0].Rows[0]["pvalue"]);
                if (pvalue == "YES")
                {
                    section.SkuMode = 3;
                }
                else
                {
                    section.SkuMode = 1;
                }
            }
            // Row 9010 supplies OlyLen. A missing row leaves the attribute default 4, while text
            // that is not a whole number makes Convert.ToInt32 throw out of this method uncaught.
            ds = OleDbHelp.ExecuteDataSet("select * from sys_parm where pid = '9010'");
            if (ds != null && ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
            {
                pvalue = Convert.ToString(ds.Tables[0].Rows[0]["pvalue"]);
                section.OlyLen = Convert.ToInt32(pvalue);
            }
            section.MonneyBoxOpenAuto = false;
            // The result of the save is ignored, so callers get the built section whether or not
            // it reached the file.
            SaveDbConfigFull(section);
            return section;
        }

        /**////<summary>
        ///保存配置节到程序配置文件
        /// </summary>
        ///<returns></returns>
        public static bool SaveDbConfigFull(ConfigurationSection cfg)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            if (config.HasFile)
            {
                // An existing section takes the new values in place (Mono leaves a removed section
                // in its group, so Remove and Add would fail with a duplicate name).
                ConfigurationSection old = config.GetSection(cfg.ToString());
                if (old != null)
                    foreach (PropertyInformation p in cfg.ElementInformation.Properties) old.ElementInformation.Properties[p.Name].Value = p.Value;
                else
                    config.Sections.Add(cfg.ToString(), cfg);
                // Full mode writes every property, including those equal to their defaults, so the
                // saved section lists all three values.
                config.Save(ConfigurationSaveMode.Full);
                return true;
            }
            else
            {
                // No exe.config exists, so nothing is written and the caller learns the settings
                // were not saved.
                return false;
            }
        }
    }
}
