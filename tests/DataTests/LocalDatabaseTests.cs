using System.Data;
using pos.ClientConfig;
using Xunit;

namespace DataTests
{
    [Collection("LocalDb")]
    public class LocalDatabaseTests
    {
        private readonly LocalDbFixture _db;
        public LocalDatabaseTests(LocalDbFixture db) { _db = db; }

        private static int Count(string sql)
        {
            return System.Convert.ToInt32(OleDbHelp.ExecuteScalar(sql));
        }

        [Fact]
        public void DatabaseStep_BuildsTheSchemaOnce()
        {
            Assert.True(_db.FirstRun);
            Assert.True(Count("select count(*) from sqlite_master where type='table'") >= 29);
            // On an existing database the scripts do not run again (they would fail on "table exists").
            Assert.True(DbUpdateManager.RunSql());
        }

        [Fact]
        public void TableExistChecker_CreatesMissingTableAndSeedsItOnce()
        {
            TableExistChecker.DoCheck();
            TableExistChecker.DoCheck();
            Assert.Equal(2, Count("select count(*) from TDefGender"));
        }

        /// <summary>
        /// A VIP type downloaded without an upgrade rule keeps no amount, and the types read back.
        /// </summary>
        [Fact]
        public void VipTypeWithoutUpgradeAmount_ReadsBack()
        {
            pos.ClientDataAccess.tc_vipDA da = new pos.ClientDataAccess.tc_vipDA();
            DataRow row = new pos.ClientDataModel.tc_vipData().Tables["tc_vip"].NewRow();
            row["disc_type"] = 7;
            row["type_name"] = "普通会员";
            Assert.True(da.InsertRow(row));
            Assert.Equal(1, da.GetDataAll().Tables["tc_vip"].Select("disc_type=7").Length);
        }
    }
}
