using System;
using System.Data;
using System.IO;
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
            Assert.Equal(2, Count("select count(*) from TDefGender"));
            // On an existing database the scripts do not run again (they would fail on "table exists").
            Assert.True(DbUpdateManager.RunSql());
        }

        [Fact]
        public void BatchThatCannotOpenTheDatabase_AfterACommit_ReportsFalse()
        {
            Assert.True(OleDbHelp.BeginTransaction());
            Assert.True(OleDbHelp.CommitTransaction());
            string cwd = Environment.CurrentDirectory;
            string dir = Path.Combine(Path.GetTempPath(), "nodb" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "pos.db")); // pos.db is a folder here: opening fails
            Environment.CurrentDirectory = dir;
            try { Assert.False(OleDbHelp.ExecuteBatchNonQuery("delete from TDefGender where Gender=9")); }
            finally { Environment.CurrentDirectory = cwd; Directory.Delete(dir, true); }
        }
    }
}
