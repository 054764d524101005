/*
 * Runs SQL against one ODBC data source whose DSN comes from the configuration value
 * XmlAppConfig.MyDSN, mostly through a single static connection that all callers share. Most
 * methods open that connection if needed, run one command and close it, and some log failures and
 * return -1 or null instead of throwing. For a transaction, BeginTransaction opens the shared
 * connection and stores the transaction. Calls that pass hasTrans as true then join it and leave
 * the connection open. CommitTransaction or RollbackTransaction ends the sequence and closes the
 * connection.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pelvoria.VelmeTia;

namespace pelvoria.SynoVan
{
    /// <summary>
    /// Odbc统一实现类
    /// </summary>
    public class OdbcHelp
    {
        /// <summary>
        /// Built once when the type is initialized, so a configured DSN named Sales gives
        /// "DSN=Sales".
        /// </summary>
        private static string _conString = "DSN=" + VelmeTia.XmlAppConfig.MyDSN;
        /// <summary>
        /// Shared by every method that is not given a connection, so its open or closed state
        /// carries over from one call to the next.
        /// </summary>
        private static OdbcConnection _connection;
        /// <summary>
        /// Set only by BeginTransaction; a command joins it only when hasTrans is true and the
        /// field is not null.
        /// </summary>
        private static OdbcTransaction _transaction = null;

        private OdbcHelp()
        {
        }

        /// <summary>
        /// Gives the shared connection its connection string before first use, so the transaction
        /// methods can rely on it being non-null.
        /// </summary>
        static OdbcHelp()
        {
            _connection = new OdbcConnection();
            _connection.ConnectionString = _conString;
        }

        public static int ExecuteNonQuery(string cmdText, bool hasTrans)
        {
            // The transactional branch lets exceptions propagate and keeps the connection open;
            // the other branch logs errors and returns -1.
            return hasTrans ? ExecuteNonQuery(CommandType.Text, cmdText, true) : ExecuteNonQuery(CommandType.Text, cmdText);
        }

        public static int ExecuteNonQuery(CommandType type, string cmdText)
        {
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }
            //可能的情况，程序开始执行时，未建立数据库连接字符串
            //为防止未连接状况，在一次Excute之初，做一次连接，但连接仅保持一次有效
            //强行修正对象连接状态
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            // A connection already left open, for example by BeginTransaction, is reused rather
            // than reopened.
            if (_connection.State != ConnectionState.Open) _connection.Open();
            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;
            int num = 0;
            try
            {
                num = cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                VelmeTia.ClientLogManager.WriteError(e);
                // -1 lets callers tell a failure apart from zero affected rows; the finally block
                // still closes the connection.
                return -1;
            }
            finally
            {
                _connection.Close();
            }
            return num;
        }

        public static int ExecuteNonQuery(CommandType type, string cmdText, bool hasTrans)
        {
            // Opens only from the Closed state; any other state is used as it is.
            if (_connection.State == ConnectionState.Closed) _connection.Open();
            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;
            // With hasTrans true but no active transaction, the command runs on its own without
            // one.
            if (hasTrans && _transaction != null)
            {
                cmd.Transaction = _transaction;
            }
            // No catch here, so a failing command throws to the caller and the connection is not
            // closed.
            int num = cmd.ExecuteNonQuery();
            // With hasTrans the connection stays open, so the following commands share the
            // transaction until commit or rollback closes it.
            if (!hasTrans) _connection.Close();
            return num;
        }

        /// <summary>
        /// Runs on the caller's connection but still attaches the shared transaction, then closes
        /// that connection after a successful run.
        /// </summary>
        protected static int ExecuteNonQuery(OdbcConnection con, CommandType type, string cmdText, bool hasTrans)
        {
            if (con.State != ConnectionState.Open) con.Open();
            OdbcCommand cmd = new OdbcCommand(cmdText, con);
            if (hasTrans && _transaction != null)
            {
                cmd.Transaction = _transaction;
            }
            int num = cmd.ExecuteNonQuery();
            con.Close();
            return num;
        }

        protected static int ExecuteNonQuery(string conString, string cmdText, CommandType type)
        {
            // Uses a separate connection from the given string and never touches the shared
            // connection; the using block disposes it even if the command throws.
            using (OdbcConnection con = new OdbcConnection(conString))
            {
                con.Open();
                OdbcCommand cmd = new OdbcCommand();
                cmd.Connection = con;
                cmd.CommandType = type; 
                cmd.CommandText = cmdText;
                return cmd.ExecuteNonQuery();
            }
        }

        public static int ExecuteNonQuery(OdbcCommand cmd, bool hasTrans)
        {
            // Neither opens nor closes anything, so the caller must supply a command whose
            // connection is already open.
            if (hasTrans && _transaction != null)
            {
                cmd.Transaction = _transaction;
            }
            return cmd.ExecuteNonQuery();
        }

        public static OdbcDataReader ExecuteReader(string cmdText)
        {
            return ExecuteReader(CommandType.Text, cmdText);
        }

        public static OdbcDataReader ExecuteReader(CommandType type, string cmdText)
        {
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            if (_connection.State != ConnectionState.Open) _connection.Open();
            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;
            try
            {
                // The shared connection stays open until the caller closes the returned reader,
                // which then closes it as well.
                OdbcDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception e)
            {
                _connection.Close();
                VelmeTia.ClientLogManager.WriteError(e);
                // Callers must check for null before reading; the connection has already been
                // closed at this point.
                return null;
            }
        }

        public static OdbcDataReader ExecuteReader(OdbcCommand cmd)
        {
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }  //可能的情况，程序开始执行时，未建立数据库连接字符串
            //为防止未连接状况，在一次Excute之初，做一次连接，但连接仅保持一次有效
            //强行修正对象连接状态
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            // A command with no connection borrows the shared one, which is then the connection
            // closed on failure.
            if (cmd.Connection == null) cmd.Connection = _connection;
            if (cmd.Connection.State != ConnectionState.Open) cmd.Connection.Open();
            try
            {
                // The command runs on its own Connection, or on the shared one when it has none;
                // that connection is opened above and closed again if execution fails.
                OdbcDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return reader;
            }
            catch (Exception e)
            {
                cmd.Connection.Close();
                VelmeTia.ClientLogManager.WriteError(e);
                return null;
            }
        }

        public static object ExecuteScalar(CommandType type, string cmdText)
        {
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }
            //可能的情况，程序开始执行时，未建立数据库连接字符串
            //为防止未连接状况，在一次Excute之初，做一次连接，但连接仅保持一次有效
            //强行修正对象连接状态
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            if (_connection.State != ConnectionState.Open) _connection.Open();
            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;
            try
            {
                // Returns the first column of the first row; the finally block closes the
                // connection after both this return and the null one.
                Object ret = cmd.ExecuteScalar();
                return ret;
            }
            catch (Exception e)
            {
                VelmeTia.ClientLogManager.WriteError(e);
                return null;
            }
            finally
            {
                _connection.Close();
            }
        }

        public static object ExecuteScalar(string cmdText)
        {
            return ExecuteScalar(CommandType.Text, cmdText);
        }

        public static bool BeginTransaction()
        {
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            // The connection stays open after this method returns, because the transaction is
            // bound to it.
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }
            try
            {
                // Stored in the static field so that later calls with hasTrans true enlist in it.
                _transaction = _connection.BeginTransaction();
                return true;
            }
            catch (Exception e)
            {
                VelmeTia.ClientLogManager.WriteError(e);
                return false;
            }
        }

        public static bool CommitTransaction()
        {
            try
            {
                _transaction.Commit();
                return true;
            }
            catch (Exception e)
            {
                VelmeTia.ClientLogManager.WriteError(e);
                // A failed commit is logged and rolled back, and RollbackTransaction always
                // returns false, so the caller receives false.
                return RollbackTransaction();
            }
            finally
            {
                // Runs after any rollback has already closed the connection, and also after a
                // successful commit.
                _connection.Close();
            }
        }

        public static bool RollbackTransaction()
        {
            try
            {
                // Errors from the rollback are logged, not thrown. The method reports false in
                // every case, which serves as the failure result for CommitTransaction.
                _transaction.Rollback();
            }
            catch (Exception e)
            {
                VelmeTia.ClientLogManager.WriteError(e);
            }
            finally
            {
                _connection.Close();
            }
            return false;
        }
    }
}
