using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace OperateTests
{
    public class NavigationRowsTests
    {
        /// <summary>
        /// Each function row the navigation table ships (DllFile POS.exe) names a form that POS.exe
        /// holds, with the parameterless constructor the tree opens it by, so the tree opens it
        /// instead of reporting 找不到功能. The stock take's box input (按箱操作) has no row.
        /// </summary>
        [Fact]
        public void ShippedRowsNameFormsOfTheProgram()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "pos.UIAccess/ship/DbUpdate/002_TSysDir.sql")))
                dir = dir.Parent;
            Assert.NotNull(dir);
            string sql = File.ReadAllText(Path.Combine(dir.FullName, "pos.UIAccess/ship/DbUpdate/002_TSysDir.sql"));
            MatchCollection rows = Regex.Matches(sql, @"'POS\.exe','([^']+)'");
            Assert.True(rows.Count > 0);
            Assert.DoesNotContain("BusTranPickForm", sql);
            foreach (Match m in rows)
            {
                Type t = typeof(pos.Win32UIOnOperate.BillBaseForm).Assembly.GetType(m.Groups[1].Value, false, true);
                Assert.True(t != null && typeof(Form).IsAssignableFrom(t) && t.GetConstructor(Type.EmptyTypes) != null, m.Groups[1].Value);
            }
        }
    }
}
