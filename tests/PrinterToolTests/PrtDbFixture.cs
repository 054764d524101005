/*
 * Prepares one SQLite database over ODBC for all print tests in the PrtDb collection. The fixture
 * creates a temp file, runs the print list script copied next to the test binaries, and inserts
 * sample rows. It then makes that database the current one of the shared settings. xUnit builds
 * the fixture once for the collection and calls Dispose after its last test, which deletes the
 * file. SampleReport is the report class that several rows name by its full type name.
 */
using System;
using System.Data.Odbc;
using System.IO;
using DevExpress.XtraReports.UI;
using EldaLor.CommonConfig;
using EldaLor.DatabaseLibrary;
using Xunit;

namespace PrinterToolTests
{
    /// <summary>
    /// A SQLite database over ODBC (the driver named in the shipped odbcinst.ini, ODBCSYSINI) holding
    /// the print list (EldaLor.PrinterTool's shipped TSysPrtList.sql), made the current database of the shared
    /// settings that EldaLor.DataInvokeTool reads through.
    /// </summary>
    public class PrtDbFixture : IDisposable
    {
        /// <summary>
        /// This field named File hides the System.IO.File type inside the class, which is why the
        /// file calls spell out System.IO.File.
        /// </summary>
        public readonly string File = Path.Combine(Path.GetTempPath(), "prttests_" + Guid.NewGuid().ToString("N") + ".db");

        public string ConnectionString
        {
            get { return "Driver=SQLite3;Database=" + File; }
        }

        public PrtDbFixture()
        {
            using (OdbcConnection conn = new OdbcConnection(ConnectionString))
            {
                conn.Open();
                // The script runs first so the table exists before the inserts. The rows repeat
                // one key with different letter case and surrounding spaces, and INT02 has two
                // rows whose file names differ the same way.
                foreach (string sql in new string[] {
                    System.IO.File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "TSysPrtList.sql")),
                    "insert into TSysPrtList values (' sale01 ', '甲', '', '', 0, 0, 'Title=甲单')",
                    "insert into TSysPrtList values ('SALE01', '乙', '', '', 1, 0, 'Title=乙单\nField=SkuId,货号,120')",
                    "insert into TSysPrtList values ('sale01', '丙', '', '', 1, 0, 'Title=丙单')",
                    "insert into TSysPrtList values ('RPT01', '内置', 'PrinterToolTests.exe', 'PrinterToolTests.SampleReport', 1, 1, 'Title=数据库')",
                    "insert into TSysPrtList values ('INT01', '空', '', 'PrinterToolTests.SampleReport', 1, 1, null)",
                    "insert into TSysPrtList values ('INT02', '外部', 'PrinterToolTests.exe', 'PrinterToolTests.OtherReport', 1, 0, null)",
                    "insert into TSysPrtList values ('INT02', '内置', 'printertooltests.exe ', 'PrinterToolTests.SampleReport', 0, 1, null)",
                    "insert into TSysPrtList values ('INT03', '缺失', 'Missing.dll', 'PrinterToolTests.SampleReport', 1, 1, null)" })
                {
                    // Each statement runs on its own. If one fails it throws, so the fixture fails
                    // and with it every test of the collection.
                    new OdbcCommand(sql, conn).ExecuteNonQuery();
                }
            }
            Use(ConnectionString);
        }

        /// <summary>Makes the database the current one of DBSharedConfig.</summary>
        public static void Use(string connectionString)
        {
            // Both lists are cleared and filled together so the name and its connection string
            // share index 0, and CurrentDbName then selects that pair.
            CommonGlobal.DbNames.Clear();
            CommonGlobal.DbStrings.Clear();
            CommonGlobal.DbNames.Add("print");
            CommonGlobal.DbStrings.Add(connectionString);
            CommonGlobal.CurrentDbName = "print";
            DBSharedConfig.CurrentDbType = DbProviderType.Odbc;
        }

        public void Dispose()
        {
            System.IO.File.Delete(File);
        }
    }

    /// <summary>
    /// Tests marked Collection("PrtDb") share one PrtDbFixture and do not run in parallel with each
    /// other.
    /// </summary>
    [CollectionDefinition("PrtDb")]
    public class PrtDbCollection : ICollectionFixture<PrtDbFixture> { }

    /// <summary>The built-in report the add-in rows name.</summary>
    public class SampleReport : XtraReport
    {
        public SampleReport()
        {
            Title = "内置";
        }
    }
}
