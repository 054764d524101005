/*
 * Prepares, once for the "MenuForms2" collection, everything the forms read. It points the working
 * folder and ODBC at the test output folder. It starts head office's start.sh on Port, with pid,
 * log and database files kept in a fresh temp folder. It rewrites four settings in AppConfig.xml,
 * deletes pos.db, and loads both configs and runs DbUpdateManager, in that order. Exec lets tests
 * seed the local database. Dispose stops the service and removes the temp folder.
 */
using System;
using System.Data.Odbc;
using System.Diagnostics;
using System.IO;
using System.Text.RegularExpressions;
using pos.ClientConfig;
using Xunit;

// Mono's Windows Forms and the one local database are not safe across threads.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MenuForms2Tests
{
    /// <summary>
    /// A registered install of store S001 in the test output folder: a fresh local database and
    /// ServerURL at a head-office stand-in (stubs/hq) started on a port of its own.
    /// </summary>
    public class MenuFormsFixture : IDisposable
    {
        public const int Port = 18473;
        private readonly string _hq;
        private readonly string _tmp;

        public MenuFormsFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            // The current folder is changed so that the relative AppConfig.xml and pos.db paths
            // below resolve in the output folder. ODBCSYSINI makes unixODBC read its configuration
            // files from there.
            Environment.CurrentDirectory = dir;
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            string d = dir;
            while (d != null && !File.Exists(Path.Combine(d, "stubs/hq/start.sh"))) d = Path.GetDirectoryName(d);
            _hq = Path.Combine(d, "stubs/hq");
            _tmp = Path.Combine(Path.GetTempPath(), "menuforms2-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_tmp);
            Assert.Equal(0, Shell("start.sh", Port.ToString()));

            string text = File.ReadAllText("AppConfig.xml");
            string[] pairs = { "ShowSerialForm", "False", "StoreId", "S001", "PcOnlineNow", "True", "ServerURL", "http://127.0.0.1:" + Port + "/PosWebServices/" };
            for (int i = 0; i < pairs.Length; i += 2)
                text = Regex.Replace(text, "(<varName>" + pairs[i] + @"</varName>\s*<varValue>)[^<]*(</varValue>)", "${1}" + pairs[i + 1] + "${2}");
            // Clears any read-only flag so the write below succeeds.
            File.SetAttributes("AppConfig.xml", FileAttributes.Normal);
            File.WriteAllText("AppConfig.xml", text);
            if (File.Exists("pos.db")) File.Delete("pos.db");
            XmlPosConfig.SetMainExePath(XmlAppConfig.MainExePath);
            Assert.True(XmlAppConfig.LoadXmlConfig());
            Assert.True(XmlPosConfig.LoadXmlConfig());
            Assert.True(DbUpdateManager.RunSql());
        }

        public static void Exec(string sql, params object[] values)
        {
            using (OdbcConnection cn = new OdbcConnection(XmlAppConfig.OleDbConString))
            using (OdbcCommand cmd = new OdbcCommand(sql, cn))
            {
                // ODBC binds ? markers by position, so every parameter can share the name "p" and
                // the values go in the order given.
                foreach (object v in values) cmd.Parameters.AddWithValue("p", v);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        private int Shell(string script, string args)
        {
            // Runs the script with sh, passes the pid, log and database paths through environment
            // variables, waits for it, and returns its exit code.
            ProcessStartInfo psi = new ProcessStartInfo("sh", Path.Combine(_hq, script) + " " + args);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["HQ_PIDFILE"] = Path.Combine(_tmp, "hq.pid");
            psi.EnvironmentVariables["HQ_LOG"] = Path.Combine(_tmp, "hq.log");
            psi.EnvironmentVariables["HQ_DB"] = Path.Combine(_tmp, "hq.db");
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Shell("stop.sh", "");
            // Any failure to delete the temp folder is ignored.
            try { Directory.Delete(_tmp, true); } catch { }
        }
    }

    [CollectionDefinition("MenuForms2")]
    public class MenuFormsCollection : ICollectionFixture<MenuFormsFixture> { }
}
