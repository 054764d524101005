/*
 * Exercises the database manager against a fresh SQLite file for every test. xUnit builds a new
 * instance of the class per test, so the constructor creates the file and table t, and Dispose
 * deletes the file. The tests cover parameterised inserts, table and scalar reads, a data reader,
 * and failure handling, where a private logger counts what was logged.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Odbc;
using System.IO;
using EldaLor.CommonItfs;
using EldaLor.DatabaseLibrary;
using Xunit;

public class DatabaseLibraryTests : IDisposable
{
    private readonly string _file = Path.Combine(Path.GetTempPath(), "libtests_" + Guid.NewGuid().ToString("N") + ".db");
    private readonly DirectDbManger _db;

    public DatabaseLibraryTests()
    {
        // OleDb is reached over ODBC; SQLite's ODBC driver stands in for the database file.
        _db = new DirectDbManger("Driver=SQLite3;Database=" + _file, 30, DbProviderType.OleDb);
        Assert.True(_db.ExecuteNonQuery("create table t (id integer, name text)", CommandType.Text));
    }

    public void Dispose()
    {
        File.Delete(_file);
    }

    /// <summary>
    /// Records the message from every overload so a test can count how many times logging was
    /// called.
    /// </summary>
    private class ListLog : IMyLog
    {
        public List<string> Messages = new List<string>();
        public void WriteLog(string message) { Messages.Add(message); }
        public void WriteLog(string message, Exception e, params object[] parameters) { Messages.Add(message); }
        public void WriteLog(string title, string message, int priority, Exception e, params object[] parameters) { Messages.Add(message); }
    }

    [Fact]
    public void InsertsWithParametersAndReadsBack()
    {
        // ODBC binds ? placeholders by position, so the parameters must follow the column order;
        // their names are not matched.
        Assert.True(_db.ExecuteNonQuery("insert into t (id, name) values (?, ?)", CommandType.Text,
            new OdbcParameter("id", 7), new OdbcParameter("name", "红色")));
        DataTable table = _db.FillData("select id, name from t", CommandType.Text, new DataTable());
        Assert.Equal(1, table.Rows.Count);
        Assert.Equal("红色", table.Rows[0]["name"]);
        // The count comes back as an integer of whatever size the driver picks, so it is converted
        // before comparing.
        Assert.Equal(1L, Convert.ToInt64(_db.ExecuteScalar("select count(*) from t", CommandType.Text)));
    }

    [Fact]
    public void ReaderReturnsTheRows()
    {
        Assert.True(_db.ExecuteNonQuery("insert into t (id, name) values (1, '红色')", CommandType.Text));
        using (DbDataReader reader = _db.ExecuteReader("select name from t", CommandType.Text))
        {
            Assert.True(reader.Read());
            Assert.Equal("红色", reader.GetString(0));
        }
    }

    [Fact]
    public void FailingStatementsReturnFalseLogAndRollBackTheWholeBatch()
    {
        ListLog log = new ListLog();
        LogHelper.RegisterLogger(log);
        // The first insert would succeed on its own, but the second statement fails. The batch
        // therefore returns false, and the first row must not survive.
        Assert.False(_db.ExecuteBatchNonQuery("insert into t (id, name) values (1, 'a')", "insert into missing values (1)"));
        Assert.False(_db.ExecuteNonQuery("update missing set x = 1", CommandType.Text));
        Assert.Null(_db.ExecuteScalar("select x from missing", CommandType.Text));
        Assert.Equal(0L, Convert.ToInt64(_db.ExecuteScalar("select count(*) from t", CommandType.Text)));
        // One message for each of the three failed calls above.
        Assert.Equal(3, log.Messages.Count);
        // An empty batch also returns false.
        Assert.False(_db.ExecuteBatchNonQuery());
    }
}
