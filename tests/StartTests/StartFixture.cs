using System;
using System.Data.Odbc;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using pos.ClientConfig;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// A registered install in the test output folder: its own AppConfig.xml (store S001, no serial
    /// form, head office at a closed local port, so the login runs offline), and a fresh local
    /// database made by the program's own database step, holding one store and two users (one of them left).
    /// </summary>
    public class StartFixture
    {
        public StartFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);

            SetConfig("ShowSerialForm", "False");
            SetConfig("StoreId", "S001");
            SetConfig("PcOnlineNow", "False");
            SetConfig("ServerURL", "http://127.0.0.1:9/");
            SetConfig("LastUserId", "");

            if (File.Exists("pos.db")) File.Delete("pos.db");
            // the test host is not the program: PosConfig.xml is the one beside the tests
            XmlPosConfig.SetMainExePath(XmlAppConfig.MainExePath);
            Assert.True(XmlAppConfig.LoadXmlConfig(), XmlAppConfig.MainExePath + XmlAppConfig.ConfigFileName);
            Assert.True(XmlPosConfig.LoadXmlConfig(), XmlPosConfig.MainExePath + XmlPosConfig.ConfigFileName);
            Assert.True(DbUpdateManager.RunSql(), "本地数据库: " + Environment.CurrentDirectory);
            Exec("insert into sys_user (user_id,user_name,[password],abolished) values (?,?,?,?)", "E001", "李店长", "123", 0);
            Exec("insert into sys_user (user_id,user_name,[password],abolished) values (?,?,?,?)", "E003", "王明", "123", 1);
            Exec("insert into tc_store (store,st_name,st_address,tel) values (?,?,?,?)", "S001", "上海南京路店", "上海市黄浦区南京东路100号", "021-55551001");
            Exec("insert into tc_stuff (emp_id,emp_name,posdis,abolished) values (?,?,?,?)", "E001", "李店长", 800.0, 0);
        }

        /// <summary>
        /// Writes one value of the test's AppConfig.xml and reads the settings again.
        /// </summary>
        public static void SetConfig(string name, string value)
        {
            string cfg = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AppConfig.xml");
            string text = Regex.Replace(File.ReadAllText(cfg), "(<varName>" + name + @"</varName>\s*<varValue>)[^<]*(</varValue>)", "${1}" + value + "${2}");
            File.SetAttributes(cfg, FileAttributes.Normal);
            File.WriteAllText(cfg, text);
            XmlAppConfig.LoadXmlConfig();
        }

        public static void Exec(string sql, params object[] values)
        {
            using (OdbcConnection cn = new OdbcConnection(XmlAppConfig.OleDbConString))
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                foreach (object v in values) cmd.Parameters.AddWithValue("p", v);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        public static object Field(object obj, string name)
        {
            return obj.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(obj);
        }

        public static object Call(object obj, string name, params object[] args)
        {
            return obj.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(obj, args);
        }
    }

    [CollectionDefinition("Start")]
    public class StartCollection : ICollectionFixture<StartFixture> { }
}
