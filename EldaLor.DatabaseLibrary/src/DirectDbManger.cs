/*
 * Runs SQL text or stored procedures against a database whose provider, connection string and
 * timeout are held per instance, logging failures through LogHelper instead of throwing them.
 * Every call builds a fresh connection from the provider factory chosen by DbProviderType, opens
 * it, runs one command and disposes the connection before returning, except when a reader is
 * handed back. The non-query, batch, reader and scalar paths wrap the work in a transaction that
 * is committed on success and rolled back if it had begun; the FillData overloads use a data
 * adapter without a transaction.
 */
using System;
using System.Data;
using System.Data.Common;
using EldaLor.CommonItfs;

namespace EldaLor.DatabaseLibrary
{
    public class DirectDbManger
    {
        /// <summary>
        /// Connection string, timeout in seconds and provider are read afresh by every call, so
        /// changes through the properties apply from the next call on.
        /// </summary>
        private string connString = string.Empty;
        private int cmdTimeout = 600;
        private DbProviderType dbType = DbProviderType.SqlServer;
        public DirectDbManger()
        {
            // Snapshot of the shared configuration taken once at construction; later changes to
            // DBSharedConfig do not reach an existing instance.
            connString = DBSharedConfig.CurrentDbString;
            cmdTimeout = DBSharedConfig.CurrentCmdTimeout;
            dbType = DBSharedConfig.CurrentDbType;
        }
        public DirectDbManger(string connectionString, int commandTimeout, DbProviderType providerType)
        {
            connString = connectionString;
            cmdTimeout = commandTimeout;
            // An undefined provider value is ignored, leaving the SqlServer default, whereas the
            // DatabaseType setter resets to SqlServer explicitly.
            if (Enum.IsDefined(typeof(DbProviderType), providerType))
            {
                dbType = providerType;
            }
        }

        public bool ExecuteNonQuery(string cmdtext, CommandType cmdtype)
        {
            // The null reaches the params overload as a null array, which AddDbCommandParameters
            // treats as no parameters.
            return ExecuteNonQuery(cmdtext, cmdtype, null);
        }

        public bool ExecuteNonQuery(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            // Exceptions thrown before the inner try, such as from assigning the connection
            // string, are not logged and propagate to the caller, though the finally still
            // disposes the connection.
            try
            {
                conn.ConnectionString = connString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = cmdTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                AddDbCommandParameters(cmd, parms);

                DbTransaction trans = null;
                try
                {
                    conn.Open();
                    // The transaction is begun only after Open succeeds, so if Open fails trans is
                    // still null and no rollback is attempted.
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    cmd.ExecuteNonQuery();
                    trans.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogHelper.RunLogger(ex.Message, ex, cmdtext);
                    // Failure is reported only as false; the exception itself is passed to the log
                    // with the command text.
                    return false;
                }
            }
            finally
            {
                if (conn != null) ((IDisposable)conn).Dispose();
            }
        }

        public bool ExecuteBatchNonQuery(params string[] sqlList)
        {
            // An empty batch does nothing and reports false rather than an empty success.
            if (sqlList.Length == 0) return false;
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            try
            {
                conn.ConnectionString = connString;
                // All commands are built on the same connection before it is opened, so they can
                // share the one transaction below.
                DbCommand[] cmdList = new DbCommand[sqlList.Length];
                for (int i = 0; i < sqlList.Length; i++)
                {
                    DbCommand cmd = conn.CreateCommand();
                    cmd.CommandTimeout = cmdTimeout;
                    cmd.CommandType = CommandType.Text;
                    cmd.CommandText = sqlList[i];
                    cmdList[i] = cmd;
                }
                DbTransaction trans = null;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    // Statements run in array order; if, say, the third of five fails, the first
                    // two are rolled back with it and none of the batch persists.
                    for (int i = 0; i < cmdList.Length; i++)
                    {
                        cmdList[i].Transaction = trans;
                        cmdList[i].ExecuteNonQuery();
                    }
                    trans.Commit();
                    return true;
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    // The whole batch, not just the failing statement, is logged.
                    LogHelper.RunLogger(ex.Message, ex, sqlList);
                    return false;
                }
            }
            finally
            {
                if (conn != null) ((IDisposable)conn).Dispose();
            }
        }

        public DbDataReader ExecuteReader(string cmdtext, CommandType cmdtype)
        {
            return ExecuteReader(cmdtext, cmdtype, null);
        }

        public DbDataReader ExecuteReader(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            DbDataReader reader = null;
            try
            {
                conn.ConnectionString = connString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = cmdTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                AddDbCommandParameters(cmd, parms);

                DbTransaction trans = null;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    // CloseConnection ties the connection's lifetime to the reader, so the caller
                    // must close or dispose the reader to release the connection.
                    reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogHelper.RunLogger(ex.Message, ex, cmdtext);
                }
                // On failure this is null, and the caller must check for it before reading.
                return reader;
            }
            finally
            {
                // A returned reader owns the connection and closes it when the reader is closed.
                if (conn != null && reader == null) ((IDisposable)conn).Dispose();
            }
        }

        public object ExecuteScalar(string cmdtext, CommandType cmdtype)
        {
            return ExecuteScalar(cmdtext, cmdtype, null);
        }

        public object ExecuteScalar(string cmdtext, CommandType cmdtype, params DbParameter[] parms)
        {
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            try
            {
                conn.ConnectionString = connString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = cmdTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;
                AddDbCommandParameters(cmd, parms);

                DbTransaction trans = null;
                Object obj = null;
                try
                {
                    conn.Open();
                    trans = conn.BeginTransaction();
                    cmd.Transaction = trans;
                    // A null result can mean either a query that returned no rows or a logged
                    // failure; the caller cannot tell them apart.
                    obj = cmd.ExecuteScalar();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    if (null != trans)
                    {
                        trans.Rollback();
                    }
                    LogHelper.RunLogger(ex.Message, ex, cmdtext);
                }
                // A DBNull result from the database is returned as DBNull, not converted to null.
                return obj;
            }
            finally
            {
                if (conn != null) ((IDisposable)conn).Dispose();
            }
        }

        public DataTable FillData(string cmdtext, CommandType cmdtype, DataTable table)
        {
            return FillData(cmdtext, cmdtype, table, null);
        }
        public DataTable FillData(string cmdtext, CommandType cmdtype, DataTable table, params DbParameter[] parms)
        {
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            try
            {
                conn.ConnectionString = connString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = cmdTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;

                // Same effect as AddDbCommandParameters, but applied only when an array is given;
                // a fresh command has no parameters to clear anyway.
                if (parms != null)
                {
                    cmd.Parameters.Clear();
                    foreach (DbParameter parm in parms) cmd.Parameters.Add(parm);
                }

                // A second factory lookup supplies an adapter of the same provider type as the
                // connection.
                DbDataAdapter adapter = MyDbProviderManager.GetDbProviderFactory(dbType).CreateDataAdapter();
                adapter.SelectCommand = cmd;
                try
                {
                    // Opening first means the adapter leaves the connection open after Fill; the
                    // finally block closes it by disposal.
                    conn.Open();
                    adapter.Fill(table);
                }
                catch (Exception ex)
                {
                    LogHelper.RunLogger(ex.Message, ex, cmdtext);
                }
                // The same table object is returned whether or not Fill succeeded, so failures
                // show only in the log.
                return table;
            }
            finally
            {
                if (conn != null) ((IDisposable)conn).Dispose();
            }
        }

        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, string tablename)
        {
            return FillData(cmdtext, cmdtype, ds, tablename, null);
        }
        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, string tablename, params DbParameter[] parms)
        {
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            try
            {
                conn.ConnectionString = connString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = cmdTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;

                if (parms != null)
                {
                    cmd.Parameters.Clear();
                    foreach (DbParameter parm in parms) cmd.Parameters.Add(parm);
                }

                DbDataAdapter adapter = MyDbProviderManager.GetDbProviderFactory(dbType).CreateDataAdapter();
                adapter.SelectCommand = cmd;
                try
                {
                    conn.Open();
                    // Rows go into the table with the given name in ds, which the adapter creates
                    // if it is absent.
                    adapter.Fill(ds, tablename);
                }
                catch (Exception ex)
                {
                    LogHelper.RunLogger(ex.Message, ex, cmdtext);
                }
                return ds;
            }
            finally
            {
                if (conn != null) ((IDisposable)conn).Dispose();
            }
        }

        /// <summary>
        /// A call with a string fourth argument binds to the tablename overload, not this one; here
        /// the adapter uses its default table naming.
        /// </summary>
        public DataSet FillData(string cmdtext, CommandType cmdtype, DataSet ds, params DbParameter[] parms)
        {
            DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection();
            try
            {
                conn.ConnectionString = connString;
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandTimeout = cmdTimeout;
                cmd.CommandType = cmdtype;
                cmd.CommandText = cmdtext;

                if (parms != null)
                {
                    cmd.Parameters.Clear();
                    foreach (DbParameter parm in parms) cmd.Parameters.Add(parm);
                }

                DbDataAdapter adapter = MyDbProviderManager.GetDbProviderFactory(dbType).CreateDataAdapter();
                adapter.SelectCommand = cmd;
                try
                {
                    conn.Open();
                    adapter.Fill(ds);
                }
                catch (Exception ex)
                {
                    LogHelper.RunLogger(ex.Message, ex, cmdtext);
                }
                return ds;
            }
            finally
            {
                if (conn != null) ((IDisposable)conn).Dispose();
            }
        }

        private void AddDbCommandParameters(DbCommand cmd, DbParameter[] parms)
        {
            // Clearing first means the command carries exactly the supplied parameters; null or
            // empty arrays leave none.
            cmd.Parameters.Clear();
            if (parms != null && parms.Length > 0)
            {
                for (int i = 0; i < parms.Length; i++)
                {
                    cmd.Parameters.Add(parms[i]);
                }
            }
        }
        public string ConnectionString
        {
            get { return connString; }
            set { connString = value; }
        }
        public int CommandTimeout
        {
            get { return cmdTimeout; }
            set { cmdTimeout = value; }
        }
        public DbProviderType DatabaseType
        {
            get { return dbType; }
            set
            {
                // Values outside the enum, such as a cast integer, fall back to SqlServer instead
                // of being stored.
                if (Enum.IsDefined(typeof(DbProviderType), value))
                {
                    dbType = value;
                }
                else
                {
                    dbType = DbProviderType.SqlServer;
                }
            }
        }
        /// <summary>
        /// Uses the instance's current provider with the given string, without changing the stored
        /// connection string; the connection is disposed by the using block either way.
        /// </summary>
        public bool TestConnection(string inputConnectionString)
        {
            bool res = true;
            using (DbConnection conn = MyDbProviderManager.GetDbProviderFactory(dbType).CreateConnection())
            {
                conn.ConnectionString = inputConnectionString;
                try
                {
                    conn.Open();
                }
                catch (Exception ex)
                {
                    res = false;
                    LogHelper.RunLogger(ex.Message, ex);
                }
            }
            return res;
        }
        public bool TestConnection()
        {
            return TestConnection(connString);
        }
    }

    /// <summary>
    /// SqlServer is the first member, so it is also the zero default of the enum.
    /// </summary>
    public enum DbProviderType
    {
        SqlServer,
        Oracle,
        Odbc,
        OleDb,
    }

}
