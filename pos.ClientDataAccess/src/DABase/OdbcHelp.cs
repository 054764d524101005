/*
 * Runs ODBC commands against one shared connection, built from a DSN name read from configuration,
 * and reports failures through ClientLogManager. Most overloads open the shared connection on
 * demand and close it when the command finishes. Readers are opened with
 * CommandBehavior.CloseConnection, so closing the reader closes the connection. For a transaction,
 * call BeginTransaction, then the overloads taking hasTrans true, which attach the stored
 * transaction and keep the connection open, then CommitTransaction or RollbackTransaction, which
 * close it. Because the connection and transaction are static, every caller in the process shares
 * them, so a call that closes the connection mid-transaction affects the transaction too.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientConfig;

namespace pos.ClientDataAccess.DABase
{
	
	public class OdbcHelp
	{
    
		/// <summary>
		/// Full connection string. It is used to build the shared connection and to refill it if
		/// its ConnectionString is found empty.
		/// </summary>
		private static string _conString;
        private static OdbcConnection _connection;
        /// <summary>
        /// Null until BeginTransaction stores one. The transactional overloads attach it only when
        /// hasTrans is true and it is non-null.
        /// </summary>
        private static OdbcTransaction _transaction;

        private OdbcHelp()
		{
		}

		/// <summary>
		/// Runs once, before any static member is used, so XmlAppConfig.MyDSN must be readable by
		/// then; a DSN named pos gives "DSN=pos".
		/// </summary>
		static OdbcHelp()
		{
            _conString = "DSN="+XmlAppConfig.MyDSN;
            _connection = new OdbcConnection();
			_transaction = null;
			_connection.ConnectionString=_conString;

		}

		

		/// <summary>
		/// 无事务的ExcuteNonQuery
		/// </summary>
		/// <param name="cmdText"></param>
		/// <param name="hasTrans"></param>
		/// <returns></returns>
		public static int ExecuteNonQuery(string cmdText,bool hasTrans)
		{
			// With hasTrans the transactional overload is used; otherwise the command runs without a
			// transaction and the connection is closed afterwards.
			return hasTrans ? ExecuteNonQuery(CommandType.Text,cmdText,true) : ExecuteNonQuery(CommandType.Text,cmdText);
		}
		

        /// <summary>
        /// Non-transactional path: a null connection is rebuilt, an empty string is refilled, and
        /// the connection is opened if needed. Errors are logged and turned into -1. The finally
        /// block closes the shared connection even on success, so this must not run between
        /// BeginTransaction and Commit.
        /// </summary>
        public static int ExecuteNonQuery(CommandType type, string cmdText)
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
            if (_connection.State != ConnectionState.Open)
                _connection.Open();

            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;

            int val = 0;
            try
            {
                val = cmd.ExecuteNonQuery();
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
                return -1;
            }
            finally
            {
                _connection.Close();
            }
            return val;
        }
		 
        /// <summary>
        /// Transactional path. Exceptions are not caught here and reach the caller. With hasTrans
        /// true the connection stays open, so later statements share the same transaction. It opens
        /// only a Closed connection and assumes the static constructor has already created one.
        /// </summary>
        public static int ExecuteNonQuery(CommandType type, string cmdText, bool hasTrans)
        {
            if (_connection.State == ConnectionState.Closed)
                _connection.Open();

            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;

            if (hasTrans && _transaction != null)
            {
                cmd.Transaction = _transaction;
            }
            int val = cmd.ExecuteNonQuery();
            if (!hasTrans)
                _connection.Close();
            return val;
        }
		 

		/// <summary>
		/// Runs on the caller's connection, and closes it afterwards even when hasTrans is true.
		/// The command keeps the default text type.
		/// </summary>
		protected static int ExecuteNonQuery(OdbcConnection con,CommandType type, string cmdText, bool hasTrans)
		{
			if (con.State != ConnectionState.Open)
				con.Open();

			OdbcCommand cmd = new OdbcCommand(cmdText, con);

			if( hasTrans && _transaction != null ) 
			{
				cmd.Transaction = _transaction;
			}
			int val = cmd.ExecuteNonQuery();
			con.Close();
			return val;
		}

		/// <summary>
		/// 
		///  execute non-query database operation
		///  update,delete,insert
		/// </summary>
		/// <param name="conString">connection string</param>
		/// <param name="cmdText">command text,proc name or sql</param>
		/// <param name="type">type of the command text</param>
		/// <returns>The count of affected data</returns>

		protected static int ExecuteNonQuery(string conString,string cmdText,CommandType type)
		{
			// Uses a private connection for this one command; the using block disposes it when
			// returning or throwing.
			using( OdbcConnection conn = new OdbcConnection(conString) )
			{
				conn.Open();

				OdbcCommand cmd = new OdbcCommand();
				cmd.Connection=conn;
				cmd.CommandType=type;
				cmd.CommandText=cmdText;

				return cmd.ExecuteNonQuery();

			}
		}

		
		/// <summary>
		/// Neither opens nor closes anything, so the command's connection must already be open when
		/// this is called.
		/// </summary>
		public static int ExecuteNonQuery(OdbcCommand cmd, bool hasTrans)
		{
			if(	hasTrans && _transaction != null	)
			{
				cmd.Transaction=_transaction;
			}
			return cmd.ExecuteNonQuery();
		}
		
		/// <summary>
		/// execute select sql,return a odbcdatareader.
		/// </summary>
		/// <param name="cmdText">Command text of sql</param>
		/// <returns>return a odbcdatareader</returns>
        public static OdbcDataReader ExecuteReader(string cmdText)
        {
            return ExecuteReader(CommandType.Text, cmdText);

        }
		/// <summary>
		/// execute a select sql or proc
		/// the caller should close the reader.
		/// </summary>
		/// <param name="type">type of the command</param>
		/// <param name="cmdText">command text</param>
		/// <returns>return a odbcdatareader</returns>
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
            if (_connection.State != ConnectionState.Open)
                _connection.Open();

            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;
            try
            {
                // Keeping CloseConnection means the shared connection stays open until the reader
                // is closed. Other calls made meanwhile reuse that open connection, and closing
                // the reader closes it for them too.
                OdbcDataReader d = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return d;
            }
            catch (Exception exp)
            {
                _connection.Close();
                ClientLogManager.WriteError(exp);
                return null;
            }

        }

		/// <summary>
		/// execute select sql,return a odbcdatareader
		/// the caller should close the reader.
		/// </summary>
		/// <param name="cmd">a odbccommand</param>
		/// <returns>odbc datareader</returns>

        public static OdbcDataReader ExecuteReader(OdbcCommand cmd)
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
            if (cmd.Connection == null)
                cmd.Connection = _connection;
            if (cmd.Connection.State != ConnectionState.Open)
                cmd.Connection.Open();

            try
            {
                // The command is run on the connection it carries, or on the shared connection
                // when it has none; that connection is opened here.
                OdbcDataReader d = cmd.ExecuteReader(CommandBehavior.CloseConnection);
                return d;
            }
            catch (Exception exp)
            {
                // The reader was never created, so nothing else would close this connection.
                cmd.Connection.Close();
                ClientLogManager.WriteError(exp);
                return null;
            }
        }

		/// <summary>
		/// execute query command
		/// </summary>
		/// <param name="type">command type</param>
		/// <param name="cmdText">command(proc name or text)</param>
		/// <returns></returns>
        public static object ExecuteScalar(CommandType type, string cmdText)
        {
            // Returns the first column of the first row. The result is null when there are no rows
            // or the command fails, and DBNull when the value itself is null. The shared
            // connection is closed in every case.
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            if (_connection.State != ConnectionState.Open)
                _connection.Open();

            OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
            cmd.CommandType = type;

            try
            {
                object val = cmd.ExecuteScalar();
                return val;

            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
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

		/// <summary>
		/// begin a transaction
		/// </summary>
		/// <returns></returns>
        public static bool BeginTransaction()
        {
            // Opens the shared connection and leaves it open, whether or not the transaction
            // starts, so the following transactional calls run on it.
            if (_connection == null)
            {
                _connection = new OdbcConnection();
                _connection.ConnectionString = _conString;
            }
            if (_connection.ConnectionString.Length == 0)
            {
                _connection.ConnectionString = _conString;
            }
            if (_connection.State != ConnectionState.Open)
            {
                _connection.Open();
            }

            try
            {
                _transaction = _connection.BeginTransaction();
                return true;
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
                return false;
            }
        }
		/// <summary>
		/// commit a transaction
		/// </summary>
		/// <returns></returns>
        public static bool CommitTransaction()
        {
            try
            {
				// If BeginTransaction was never called, this throws. The catch then logs the
				// error, and RollbackTransaction also fails on the null transaction and returns
				// false.
				_transaction.Commit();
                return true;
            }
            catch (Exception exp)
            {
                ClientLogManager.WriteError(exp);
				return RollbackTransaction();
            }
            finally
            {
                // Runs after any rollback in the catch has already closed the connection; closing
                // an already closed connection is allowed.
                _connection.Close();
            }

        }
		/// <summary>
		/// roll back the transaction
		/// </summary>
		/// <returns></returns>
        public static bool RollbackTransaction()
        {

            try
            {
				try
				{
				_transaction.Rollback();
				}
				catch( Exception exp )
				{
                    ClientLogManager.WriteError(exp);
				}
            }
            finally
            {
                _connection.Close();
            }
			// Always false, so CommitTransaction returns true only when the commit itself
			// succeeds.
			return false;
        }
	}
}
