// 升级程序替身 (stand-in for updater\update.exe): the product's updater, a separate program not in
// the tree, which the login starts (StartAUApp) when head office publishes a newer version and from
// 登录选项 > 自动更新系统, with the program's path as its argument. It fetches ListData.xml from
// UpdateServerPath (its update.exe.config, read by VersionChecker) and every file that it lists
// (column FileName, a path in the program folder) from there into the program folder, then starts
// the program again. The program that started it (its parent process, when that runs the program)
// is ended first, so that one program runs after the update.
using System;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using pos.PosVersionLibrary;

namespace updater
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            string program = args.Length > 0 ? args[0] : Path.Combine(Path.GetDirectoryName(dir.TrimEnd('/', '\\')), "POS.exe");
            string server = VersionChecker.GetServerPath(AppDomain.CurrentDomain.SetupInformation.ConfigurationFile);
            try
            {
                string stat = File.ReadAllText("/proc/self/stat");
                Process started = Process.GetProcessById(int.Parse(stat.Substring(stat.LastIndexOf(')') + 2).Split(' ')[1]));
                if (File.ReadAllText("/proc/" + started.Id + "/cmdline").Contains(Path.GetFileName(program)))
                {
                    started.Kill();
                    while (!started.HasExited) Thread.Sleep(100);
                }
                using (WebClient wc = new WebClient())
                {
                    string list = Path.Combine(dir, "ListData.xml");
                    wc.DownloadFile(Path.Combine(server, "ListData.xml"), list);
                    DataSet files = new DataSet();
                    files.ReadXml(list);
                    foreach (DataRow r in files.Tables[0].Rows)
                    {
                        string file = Path.Combine(Path.GetDirectoryName(program), r["FileName"].ToString());
                        Directory.CreateDirectory(Path.GetDirectoryName(file));
                        wc.DownloadFile(Path.Combine(server, r["FileName"].ToString()), file);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("升级失败：" + ex.Message, "升级程序");
                return 1;
            }
            Process.Start(program);
            return 0;
        }
    }
}
