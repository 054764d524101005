/*
 * Tests the settings forms' static helpers against a local database that is built once for the
 * "Settings" collection. SettingsFixture makes the test output folder the working directory. It
 * makes the two shipped XML files writable, deletes any old pos.db, loads AppConfig.xml, lets
 * DbUpdateManager.RunSql build the schema, and inserts user E001, whose id it also stores in
 * GlobalVars.UserId. The three tests share that database, the shortcut file and E001's password,
 * so what one test writes is still there for the others.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using pos.ClientConfig;
using pos.ClientEntity;
using pos.Win32UICommon;
using pos.WinFacade;
using Xunit;

namespace SettingsFormsTests
{
    /// <summary>
    /// A fresh local database in the test output folder with one user, and writable copies of the
    /// shipped settings files.
    /// </summary>
    public class SettingsFixture
    {
        public SettingsFixture()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            Environment.CurrentDirectory = dir;
            // unixODBC looks for its ini files in the folder named by ODBCSYSINI, so the DSN
            // definitions beside the tests are used.
            Environment.SetEnvironmentVariable("ODBCSYSINI", dir);
            foreach (string f in new string[] { "AppConfig.xml", "RetailShortCutList.xml" })
                File.SetAttributes(f, FileAttributes.Normal);
            // The old file is removed first so every run starts with no rows from an earlier run.
            if (File.Exists("pos.db")) File.Delete("pos.db");
            // The config has to be loaded before RunSql and Exec, since Exec opens its connection
            // with XmlAppConfig.OleDbConString.
            Assert.True(XmlAppConfig.LoadXmlConfig());
            Assert.True(DbUpdateManager.RunSql());
            Exec("insert into sys_user (user_id,user_name,[password],abolished) values (?,?,?,?)", "E001", "张三", "123", 0);
            GlobalVars.UserId = "E001";
        }

        /// <summary>
        /// ODBC binds the '?' markers by position, not by name, so every parameter can be called
        /// "p" as long as the values come in the order of the markers.
        /// </summary>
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
    }

    [CollectionDefinition("Settings")]
    public class SettingsCollection : ICollectionFixture<SettingsFixture> { }

    [Collection("Settings")]
    public class SettingsFormsTests
    {
        [Fact]
        public void ReceiptMemoIsAddedOnceThenChanged()
        {
            // The memo is saved twice, and the second text contains an apostrophe. The single
            // W_LocalParm row counted below shows that the second save changed the existing row
            // instead of adding another.
            Assert.True(PrintMemoEditForm.SaveMemo("欢迎再次光临"));
            Assert.True(PrintMemoEditForm.SaveMemo("It's 七天无理由退换"));
            Assert.Equal("It's 七天无理由退换", PrintMemoEditForm.LoadMemo());
            using (OdbcConnection cn = new OdbcConnection(XmlAppConfig.OleDbConString))
            using (OdbcCommand cmd = new OdbcCommand("select count(*) from W_LocalParm where parmid = " + GlobalVars.parmid, cn))
            {
                cn.Open();
                Assert.Equal(1, Convert.ToInt32(cmd.ExecuteScalar()));
            }
        }

        [Fact]
        public void ShortcutsAreSavedToTheFileAndDuplicatesRefused()
        {
            Assert.True(SCListConfig.LoadXmlConfig());
            DataTable keys = ShortCutForm.GetKeyTable();
            Assert.Equal(13, keys.Rows.Count);
            // Rows 1 and 4 both get F2. FindDuplicate is expected to return the description of the
            // later row, 4. Once row 4 gets CtrlF5, it returns null.
            keys.Rows[1][ShortCutForm.COLVALUE] = "F2";
            keys.Rows[4][ShortCutForm.COLVALUE] = "F2";
            Assert.Equal(Convert.ToString(keys.Rows[4][ShortCutForm.COLDESCRIPTION]), ShortCutForm.FindDuplicate(keys));
            keys.Rows[4][ShortCutForm.COLVALUE] = "CtrlF5";
            Assert.Null(ShortCutForm.FindDuplicate(keys));
            Assert.Equal(2, ShortCutForm.SaveKeys(keys));
            SCListConfig.IsApplySC = true;

            // Reloading reads the saved file back. NewBill and PayBill carry the two keys set
            // above, and ChangeSales reads 0.
            Assert.True(SCListConfig.LoadXmlConfig());
            Assert.True(SCListConfig.IsApplySC);
            Assert.Equal((int)System.Windows.Forms.Shortcut.F2, SCListConfig.NewBill.Value);
            Assert.Equal((int)System.Windows.Forms.Shortcut.CtrlF5, SCListConfig.PayBill.Value);
            Assert.Equal(0, SCListConfig.ChangeSales.Value);
        }

        [Fact]
        public void PasswordChangeChecksTheOldOneAndWritesTheLocalUser()
        {
            UserInfo user = new UserInfo("E001");
            // CheckInput returns null only when the input is accepted. A wrong old password, a
            // confirmation that differs from the new one, and an unknown user each return a
            // message.
            Assert.NotNull(TUserPwdChgForm.CheckInput(user, "999", "456", "456"));
            Assert.NotNull(TUserPwdChgForm.CheckInput(user, "123", "456", "654"));
            Assert.NotNull(TUserPwdChgForm.CheckInput(new UserInfo("NOBODY"), "123", "456", "456"));
            Assert.Null(TUserPwdChgForm.CheckInput(user, "123", "456", "456"));

            Assert.True(TUserPwdChgForm.ChangeLocalPassword(user, "456"));
            // Fresh UserInfo objects read sys_user again, which shows that the new password was
            // written and the user name kept.
            Assert.Equal("456", new UserInfo("E001").Password);
            Assert.Equal("张三", new UserInfo("E001").UserName);
        }
    }
}
