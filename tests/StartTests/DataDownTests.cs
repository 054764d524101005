/*
 * Checks the full data download into an empty local database in a temporary folder, served by the
 * stubs/hq scripts on port 18299. The test finds those scripts by walking up from the output
 * folder and starts them. It then points ServerURL at them and changes the working directory, so
 * RunSql creates pos.db in the temporary folder. After downloading four items, it queries the new
 * rows. The finally block restores the directory and the fixture's ServerURL, stops the scripts
 * and deletes the folder, so later tests in the "Start" collection see the fixture's state again.
 */
using System;
using System.Diagnostics;
using System.IO;
using pos.ClientConfig;
using pos.ClientTransfer.DownData;
using pos.WinFacade.posForms;
using Xunit;

namespace StartTests
{
    /// <summary>
    /// The login's data download (DataDownForm over DownAll) into a new local database, from the
    /// head-office stand-in (stubs/hq/start.sh on a port of its own). The new database lies in a
    /// folder of its own (the DSN names pos.db in the working directory).
    /// </summary>
    [Collection("Start")]
    public class DataDownTests
    {
        private const int Port = 18299;

        /// <summary>
        /// Runs a script with sh, passing the pid, log and database paths in environment variables
        /// so that all of the scripts' files land in the temporary folder. It waits for the script
        /// to end and returns its exit code.
        /// </summary>
        private static int Shell(string hqDir, string tmp, string script, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sh", Path.Combine(hqDir, script) + " " + args);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["HQ_PIDFILE"] = Path.Combine(tmp, "hq.pid");
            psi.EnvironmentVariables["HQ_LOG"] = Path.Combine(tmp, "hq.log");
            psi.EnvironmentVariables["HQ_DB"] = Path.Combine(tmp, "hq.db");
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        [Fact]
        public void FullDownloadFillsNewLocalDatabase()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !File.Exists(Path.Combine(d, "stubs/hq/start.sh"))) d = Path.GetDirectoryName(d);
            // When no parent folder holds the script, d ends as null and Path.Combine throws.
            string hqDir = Path.Combine(d, "stubs/hq");
            string tmp = Path.Combine(Path.GetTempPath(), "starttests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(tmp);
            string oldDir = Environment.CurrentDirectory;
            Assert.Equal(0, Shell(hqDir, tmp, "start.sh", Port.ToString()));
            try
            {
                StartFixture.SetConfig("ServerURL", "http://127.0.0.1:" + Port + "/PosWebServices/");
                // The DSN names pos.db relative to the working directory, so the new database is
                // created here.
                Environment.CurrentDirectory = tmp;
                Assert.True(DbUpdateManager.RunSql());

                DownAll down = new DownAll("S001");
                foreach (string item in new string[] { "用户", "店铺", "货号", "款号" })
                {
                    // The item name is the assertion message, so a failure names the item that did
                    // not download.
                    Assert.True(DataDownForm.DownItem(down, item), item);
                }

                Assert.Equal("李店长", OleDbHelp.ExecuteScalar("select user_name from sys_user where user_id = 'E001'"));
                Assert.Equal("上海南京路店", OleDbHelp.ExecuteScalar("select st_name from tc_store where store = 'S001'"));
                Assert.True(Convert.ToInt64(OleDbHelp.ExecuteScalar("select count(*) from tc_sku")) > 0);
            }
            finally
            {
                Environment.CurrentDirectory = oldDir;
                StartFixture.SetConfig("ServerURL", "http://127.0.0.1:9/");
                Shell(hqDir, tmp, "stop.sh", "");
                // A failure to delete the folder is ignored so that it cannot hide the test's own
                // result.
                try { Directory.Delete(tmp, true); } catch { }
            }
        }
    }
}
