using System;
using System.Reflection;
using DevExpress.XtraReports.UI;
using EldaLor.PrinterTool;
using EldaLor.ServerDataModels;

namespace PrinterToolTests
{
    /// <summary>
    /// PrtManager loads add-ins from Application.StartupPath, the folder of the running program;
    /// under the test host that is the SDK's folder, so the add-in checks run in a process of
    /// their own started from this assembly (the add-in the rows name).
    /// args: connection string, then DirIds; prints DirId=type|report title for each.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            PrtDbFixture.Use(args[0]);
            MethodInfo current = typeof(PrtManager).GetMethod("GetCurrentTemplate", BindingFlags.NonPublic | BindingFlags.Static);
            for (int i = 1; i < args.Length; i++)
            {
                Type type = PrtManager.GetReportDefaultType(args[i]);
                XtraReport rpt = PrtManager.GetReportDefaultObject(args[i]);
                string line = args[i] + "=" + (null == type ? "" : type.FullName) + "|" + (null == rpt ? "" : rpt.Title);
                if (args[i] == "RPT01")
                {
                    SysTreeItemData item = new SysTreeItemData();
                    item.DirId = args[i];
                    line += "|" + ((XtraReport)current.Invoke(null, new object[] { item })).Title;
                }
                Console.WriteLine(line);
            }
            return 0;
        }
    }
}
