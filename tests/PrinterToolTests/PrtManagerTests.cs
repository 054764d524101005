/*
 * Tests PrtManager against the PrtDb fixture database. The areas covered are loading and caching
 * the print list, choosing an item's template, built-in reports from add-ins, saving templates
 * from the designer, and the list of data names. PrtManager keeps its state in statics, so the
 * constructor points it at the fixture's connection before each test. The private
 * GetCurrentTemplate is reached by reflection. The add-in check runs this assembly's Program in a
 * separate mono process and compares what it prints.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using DevExpress.XtraReports.UI;
using EldaLor.CommonFunction;
using EldaLor.DataInvokeTool;
using EldaLor.PrinterTool;
using EldaLor.ServerDataModels;
using Xunit;

namespace PrinterToolTests
{
    /// <summary>
    /// Sharing the PrtDb collection with SharedInvokeTests keeps these tests from running at the
    /// same time as the ones that switch SharedInvoke's static mode.
    /// </summary>
    [Collection("PrtDb")]
    public class PrtManagerTests
    {
        private readonly PrtDbFixture _db;

        public PrtManagerTests(PrtDbFixture db)
        {
            _db = db;
            // xUnit creates a new instance for every test, so this runs before each one.
            PrtDbFixture.Use(db.ConnectionString);
        }

        private static XtraReport CurrentTemplate(string dirid)
        {
            SysTreeItemData item = new SysTreeItemData();
            item.DirId = dirid;
            // GetCurrentTemplate is non-public and static; it takes a SysTreeItemData, and only
            // DirId is set here.
            return (XtraReport)typeof(PrtManager).GetMethod("GetCurrentTemplate", BindingFlags.NonPublic | BindingFlags.Static)
                .Invoke(null, new object[] { item });
        }

        [Fact]
        public void PrintListIsReadThroughSharedInvokeAndKeptWhenALoadFails()
        {
            PrtManager.RefreshPrintData();
            MyPrintData data = PrtManager.CachedPrintData;
            MyPrintData.TSysPrtListRow row = (MyPrintData.TSysPrtListRow)data.TSysPrtList.Select("FmtName = '乙'")[0];
            Assert.Equal("SALE01", row.DirId);
            Assert.True(row.IsDefault);
            Assert.False(row.IsInternal);
            // Three rows match because DataTable filtering ignores case by default, so the upper-
            // and lower-case DirIds are all counted.
            Assert.Equal(3, data.TSysPrtList.Select("DirId like '%sale01%'").Length);

            // No entity answers in remote mode: the load throws inside and the old list stays.
            SharedInvoke.itobj.InvokerMode = InvokeTool.InvokeModeEnum.OnlyRemote;
            // The finally block restores the Default mode, so a failed assertion does not leave
            // later tests in remote-only mode.
            try
            {
                PrtManager.RefreshPrintData();
                Assert.Same(data, PrtManager.CachedPrintData);
            }
            finally
            {
                SharedInvoke.itobj.InvokerMode = InvokeTool.InvokeModeEnum.Default;
            }
        }

        [Fact]
        public void TemplateIsTheFirstDefaultRowOfTheItemWithItsLayoutFromTheDatabase()
        {
            // ' sale01 ' is not default; 'SALE01' is the first default, 'sale01' a later one.
            XtraReport rpt = CurrentTemplate(" Sale01");
            // " Sale01" finds the 'SALE01' row, so the DirId is matched after trimming and without
            // regard to case. Title, caption and width all come from the stored layout.
            Assert.Equal("乙单", rpt.Title);
            Assert.Equal("货号", rpt.Fields[0].Caption);
            Assert.Equal(120, rpt.Fields[0].Width);
        }

        [Fact]
        public void BuiltInReportComesFromTheInternalRowsAddInBesideTheProgram()
        {
            // A blank DirId gives a null type rather than an exception.
            Assert.Null(PrtManager.GetReportDefaultType("  "));

            // Run from the output folder (not xunit's shadow copy), so Application.StartupPath holds the add-in.
            ProcessStartInfo psi = new ProcessStartInfo("mono", "\"" + Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PrinterToolTests.exe") +
                "\" \"" + _db.ConnectionString + "\" RPT01 INT02 INT01 INT03 NONE");
            psi.UseShellExecute = false;
            psi.RedirectStandardOutput = true;
            using (Process p = Process.Start(psi))
            {
                // The wait is capped at 60000 ms and a hung child is killed, so the assertion
                // still runs on whatever it printed.
                bool exited = p.WaitForExit(60000);
                if (!exited) p.Kill();
                string output = p.StandardOutput.ReadToEnd();
                // Carriage returns are removed first, so the comparison holds whether the child
                // ends its lines with \r\n or \n.
                Assert.Equal(
                    "RPT01=PrinterToolTests.SampleReport|内置|内置\n" +   // default and internal: the add-in, not the stored text
                    "INT02=PrinterToolTests.SampleReport|内置\n" +        // the internal row, not the first; its file name matches the loaded add-in ignoring case
                    "INT01=|\n" +                                       // no DllFile
                    "INT03=|\n" +                                       // file not beside the program
                    "NONE=|\n", output.Replace("\r", ""));
            }
        }

        [Fact]
        public void DesignerSavesTemplatesAndChoosesTheDefault()
        {
            // Both templates are saved under NEW01, and RefreshPrintData reloads the cached list
            // so the lookup below sees them.
            Assert.True(CustomDesignForm.SaveReportToServer("NEW01", "甲", "Title=新甲"));
            Assert.True(CustomDesignForm.SaveReportToServer("NEW01", "乙", "Title=新乙"));
            PrtManager.RefreshPrintData();
            // The item's first template becomes its default.
            Assert.Equal("新甲", CurrentTemplate("new01").Title);

            // After 乙 is made the default and saved again, the template lookup must return its new
            // layout rather than 甲's.
            Assert.True(CustomDesignForm.SetDefaultServer("NEW01", "乙"));
            Assert.True(CustomDesignForm.SaveReportToServer("NEW01", "乙", "Title=改乙"));
            PrtManager.RefreshPrintData();
            Assert.Equal("改乙", CurrentTemplate("NEW01").Title);
            // Saving an existing template changes its layout only.
            Assert.Equal(2, PrtManager.CachedPrintData.TSysPrtList.Select("DirId = 'NEW01'").Length);
        }

        [Fact]
        public void ListHelpersKeepEachNameOnce()
        {
            // The list starts with one name. AddListData ignores an exact repeat but keeps a name
            // that differs only in case. RemoveListData of an absent name changes nothing.
            Assert.Contains("EldaLor.PrinterDataModule", PrtManager.lstDataName);
            PrtManager.AddListData("a");
            PrtManager.AddListData("a");
            PrtManager.AddListData("A");
            Assert.Equal(new[] { "EldaLor.PrinterDataModule", "a", "A" }, PrtManager.lstDataName);
            PrtManager.RemoveListData("a");
            PrtManager.RemoveListData("b");
            Assert.Equal(new[] { "EldaLor.PrinterDataModule", "A" }, PrtManager.lstDataName);
            // ClearListData also removes the starting entry, so the static list stays empty for
            // the rest of the run.
            PrtManager.ClearListData();
            Assert.Empty(PrtManager.lstDataName);
        }
    }
}
