using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HqTests
{
    /// <summary>
    /// Starts the head-office stand-in (stubs/hq/start.sh) on a port of its own with its own store,
    /// for the client's proxies (pos.WinWSProxy) pointed at it by UseClientSettings.
    /// </summary>
    public class HqFixture : IDisposable
    {
        public const int Port = 18099;
        private readonly string _dir;
        private readonly string _tmp;

        public HqFixture()
        {
            string d = AppDomain.CurrentDomain.BaseDirectory;
            while (d != null && !File.Exists(Path.Combine(d, "stubs/hq/start.sh"))) d = Path.GetDirectoryName(d);
            _dir = Path.Combine(d, "stubs/hq");
            _tmp = Path.Combine(Path.GetTempPath(), "hqtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_tmp);
            Assert.Equal(0, Shell("start.sh", Port.ToString()));
        }

        public string DbFile { get { return Path.Combine(_tmp, "hq.db"); } }

        /// <summary>
        /// The client's settings beside the tests: the local database (DSN PosLocal, odbc.ini beside
        /// the tests) and ServerURL at this stand-in, read by the proxies (pos.WinWSProxy) when made.
        /// </summary>
        public static void UseClientSettings()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = dir;
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("ODBCSYSINI")))
                Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            File.WriteAllText(Path.Combine(dir, "AppConfig.xml"),
                "<?xml version=\"1.0\" encoding=\"utf-8\"?><AppConfig>" +
                "<Item><varName>MyDSN</varName><varValue>PosLocal</varValue></Item>" +
                "<Item><varName>ServerURL</varName><varValue>http://127.0.0.1:" + Port + "/PosWebServices/</varValue></Item></AppConfig>");
            Assert.True(pos.ClientConfig.XmlAppConfig.LoadXmlConfig());
        }

        /// <summary>Runs a click handler of form while a timer closes each message box it shows with answer.</summary>
        public static void Click(Form form, string handler, DialogResult answer = DialogResult.Cancel)
        {
            using (Timer t = new Timer { Interval = 200 })
            {
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms)
                        if (f.GetType().Name == "MessageBoxForm") { f.DialogResult = answer; break; }
                };
                t.Start();
                form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
            }
        }

        public static object Field(Form form, string name)
        {
            return form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        public static TextBox Box(Form form, string name)
        {
            return (TextBox)Field(form, name);
        }

        private int Shell(string script, string args)
        {
            ProcessStartInfo psi = new ProcessStartInfo("sh", Path.Combine(_dir, script) + " " + args);
            psi.UseShellExecute = false;
            psi.EnvironmentVariables["HQ_PIDFILE"] = Path.Combine(_tmp, "hq.pid");
            psi.EnvironmentVariables["HQ_LOG"] = Path.Combine(_tmp, "hq.log");
            psi.EnvironmentVariables["HQ_DB"] = DbFile;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }

        public void Dispose()
        {
            Shell("stop.sh", "");
            try { Directory.Delete(_tmp, true); } catch { }
        }
    }

    [CollectionDefinition("hq")]
    public class HqCollection : ICollectionFixture<HqFixture> { }
}
