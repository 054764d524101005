using System;
using System.Data;
using System.Data.Odbc;

namespace pos.ClientConfig
{
	/// <summary>
	/// Summary description for OleDbHelper.
	/// Implemented all SqlHelper functions for OLE DB data provider
	/// </summary>
	public class OleDbHelp
	{
		/// <summary>
		/// All members share this one connection, transaction and connection string, so calls from
		/// different threads share the same connection state.
		/// </summary>
		private static string _conString;
		private static OdbcConnection _connection;
		private static OdbcTransaction _transaction;

		/// <summary>
		/// Constructor of this Helper class.
		/// Just initial the connectionString.
		/// </summary>
		/// <remarks>This is in private for this is a static object.</remarks>
		private OleDbHelp()
		{
			//
			// In here, this is static
			//
		}

		/// <summary>
		/// Runs once before first use; the connection is created but not opened here, each method
		/// opens it as needed.
		/// </summary>
		static OleDbHelp()
		{
			//
			// V2: in the new version, we are going to read the connectionstring
			//		from the assembly's configuration file.
			// 
			_conString = XmlAppConfig.OleDbConString;

			_connection = new OdbcConnection();
			_transaction = null;

			_connection.ConnectionString = _conString;
		}

		#region Some static methods:ExecuteNonQuery/

		/// <summary>
		/// Execute a SQL to update or insert and delete the database records.
		/// </summary>
		/// <param name="type">CommandType CommandType.Text or CommandType.StoreProcedure</param>
		/// <param name="cmdText">SQL of the Command to be executed.</param>
		/// <returns>Affect rows</returns>
		public static int ExecuteNonQuery(string cmdText, bool hasTrans)
		{
			// With hasTrans the statement joins the open transaction and the connection stays open.
			return hasTrans ? ExecuteNonQuery(CommandType.Text, cmdText, true) : ExecuteNonQuery(CommandType.Text, cmdText);
		}
		public static int ExecuteNonQuery(CommandType type, string cmdText)
		{
			//
			//ensure that the 'connection' is not null and open
			//
			if (null == _connection)
			{
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}
			if (_connection.ConnectionString.Length == 0)
			{
				_connection.ConnectionString = _conString;
			}
			//
			//Open the connection
			//
			if (ConnectionState.Open != _connection.State)
				_connection.Open();

			//create a OleDb command and add it to the pool, then execute it
			//
			OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
			cmd.CommandType = type;
			int val = 0;
			try
			{
				val = cmd.ExecuteNonQuery();
			}
			catch (OdbcException oEx)
			{
				ClientLogManager.WriteError(oEx);
				// Any failure is logged and reported as -1, so callers treat a negative result as
				// failure and zero as success with no rows touched.
				return -1;
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
				return -1;
			}
			finally
			{
				// The shared connection is closed after every call, even if a transaction was
				// begun on it.
				_connection.Close();
			}

			return val;
		}
		/// <summary>
		/// Unlike the overload above, this one does not guard against a null connection or empty
		/// connection string, and exceptions propagate to the caller.
		/// </summary>
		public static int ExecuteNonQuery(CommandType type, string cmdText, bool hasTrans)
		{
			//
			//Open the connection
			//
			if (ConnectionState.Closed == _connection.State)
				_connection.Open();


			//create a OleDb command and add it to the pool, then execute it
			//
			OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
			cmd.CommandType = type;
			if (hasTrans && null != _transaction)
			{
				//prepare the command
				//
				cmd.Transaction = _transaction;
			}
			int val = cmd.ExecuteNonQuery();
			// With hasTrans the connection stays open so later statements can join the same
			// transaction; closing here would end it.
			if (!hasTrans)
				_connection.Close();
		
			return val;
		}
		

		/// <summary>
		/// Execute a batch of SQL string
		/// </summary>
		/// <param name="sqlList">the list of sql strings to be executed.</param>
		/// <returns></returns>
		public static bool ExecuteBatchNonQuery(params string[] sqlList)
		{
			///null parameter
			///
			if (sqlList.Length == 0)
				return false;

			///
			///ensure that the 'connection' is not null and open
			///
			if (null == _connection)
			{
				// A recreated connection gets the configured string; the open happens inside the
				// try below so failures are logged.
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}

			//////save the commands
			///
			OdbcCommand[] cmd = new OdbcCommand[sqlList.Length];
			for (int i = 0; i < sqlList.Length; ++i)
			{
				OdbcCommand tempcmd = _connection.CreateCommand();
				// 600 seconds per statement, so a long batch is not cut off by the provider's
				// default timeout.
				tempcmd.CommandTimeout = 600;
				tempcmd.CommandType = CommandType.Text;
				tempcmd.CommandText = sqlList[i];
				cmd[i] = tempcmd;
			}//for

			// Records which statement was running when the batch failed.
			int index = 0;///hold the iteration number when error happen
			try
			{
				if (ConnectionState.Open != _connection.State)
					_connection.Open();
				// The transaction is stored in the shared field, so ExecuteNonQuery calls with
				// hasTrans made meanwhile would join it.
				_transaction = _connection.BeginTransaction();

				for (int i = 0; i < cmd.Length; ++i)
				{
					index = i;
					cmd[i].Transaction = _transaction;
					cmd[i].ExecuteNonQuery();
				}
				// All statements commit together; any exception before this rolls back every
				// statement in the batch.
				_transaction.Commit();
				_transaction = null;
				_connection.Close();
				return true;
			}
			catch (Exception Ex)
			{
				// Null only when the failure came from opening the connection or beginning the
				// transaction.
				if (null != _transaction)
				{
					//rollback the transaction
					//
					_transaction.Rollback();
					_transaction = null;
				}
				_connection.Close();
				ClientLogManager.WriteError(Ex);
				return false;
			}
		}

		/// <summary>
		/// The caller's connection is closed afterwards even when hasTrans is true, which ends any
		/// transaction on it.
		/// </summary>
		protected static int ExecuteNonQuery(OdbcConnection con, CommandType type, string cmdText, bool hasTrans)
		{
			//
			//Open the connection
			//
			if (ConnectionState.Open != con.State)
				con.Open();

			//create a OleDb command and add it to the pool, then execute it
			//
			OdbcCommand cmd = new OdbcCommand(cmdText, con);
			if (hasTrans && null != _transaction)
			{
				//prepare the command
				//
				cmd.Transaction = _transaction;
			}
			int val = cmd.ExecuteNonQuery();
			con.Close();
			return val;
		}

		protected static int ExecuteNonQuery(string conString, string cmdText, CommandType type)
		{
			// The using block disposes this separate connection on every path, independent of the
			// shared one.
			using (OdbcConnection con = new OdbcConnection(conString))
			{
				///create and prepare the command
				///
				con.Open();
				OdbcCommand cmd = new OdbcCommand();
				cmd.Connection = con;
				cmd.CommandType = type;
				cmd.CommandText = cmdText;
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// This overload neither opens nor closes anything; the command must already carry an open
		/// connection.
		/// </summary>
		public static int ExecuteNonQuery(OdbcCommand cmd, bool hasTrans)
		{
			if (hasTrans && null != _transaction)
			{
				//prepare the command
				//
				cmd.Transaction = _transaction;
			}
			return cmd.ExecuteNonQuery();
		}
		#endregion

		#region Some Static methods:ExecuteReader/

		/// <summary>
		/// Execute some SQL to seletc records or else, and return A OdbcDataReader
		/// Please use the following codes in the caller:
		/// 
		/// OdbcDataReader reader = ExecuteReader(type, text);
		/// while (reader.Read())
		/// {
		///    //...
		///    return reader.GetInt32(0);//You can get values according to the columns here
		/// }
		/// reader.Close();//Please dose the reader explicitly.
		/// </summary>
		/// <param name="type">CommandType.Text or CommandType.StoreProcedure</param>
		/// <param name="cmdText">the SQL</param>
		/// <returns>OdbcDataReader</returns>
		public static OdbcDataReader ExecuteReader(string cmdText)
		{
			return ExecuteReader(CommandType.Text, cmdText);
		}
		public static OdbcDataReader ExecuteReader(CommandType type, string cmdText)
		{
			//create a OleDb command and return the data reader
			//
			///ensure that the 'connection' is not null and open
			///
			if (null == _connection)
			{
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}
			if (_connection.ConnectionString.Length == 0)
			{
				_connection.ConnectionString = _conString;
			}
			if (ConnectionState.Open != _connection.State)
				_connection.Open();


			OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
			cmd.CommandType = type;
			try
			{
				// CloseConnection makes disposing the reader close the shared connection, so the
				// caller must close the reader before other calls reuse it.
				OdbcDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				return reader;
			}
			catch (Exception Ex)
			{
				// The reader never opened, so nothing else would close the connection.
				_connection.Close();	// Must close when open fail
				ClientLogManager.WriteError(Ex);
				return null;
			}
		}

		public static OdbcDataReader ExecuteReader(OdbcCommand cmd)
		{
			///ensure that the 'connection' is not null and open
			///
			if (null == _connection)
			{
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}
			if (_connection.ConnectionString.Length == 0)
			{
				_connection.ConnectionString = _conString;
			}
			if (null == cmd.Connection)
				cmd.Connection = _connection;
			if (ConnectionState.Open != cmd.Connection.State)
				cmd.Connection.Open();

			
			
			try
			{
				// The command's own connection, or the shared one when it has none, is used here.
				OdbcDataReader reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
				return reader;
			}
			catch (Exception Ex)
			{
				cmd.Connection.Close();	// Must close when open fail
				ClientLogManager.WriteError(Ex);
				return null;
			}
		}
		#endregion

		#region Some Static methods: ExecuteScalar/

		/// <summary>
		/// Execute a SQL, and Return the first Column of the first row in the result.
		/// NOTE:This function will close the connection before return, and connection should be reopened to execute other functions.
		/// </summary>
		/// <param name="type">CommandType.Text or CommandType.StoreProcedure</param>
		/// <param name="cmdText">SQL to be specified.</param>
		/// <returns>Object, since it is a string,you can ConvertType as needed.</returns>
		public static object ExecuteScalar(CommandType type, string cmdText)
		{
			//create a Oledb command, and return the value of firstColumn of first row.
			///ensure that the 'connection' is not null and open
			///
			if (null == _connection)
			{
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}
			if (_connection.ConnectionString.Length == 0)
			{
				_connection.ConnectionString = _conString;
			}
			if (ConnectionState.Open != _connection.State)
				_connection.Open();
			OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
			cmd.CommandType = type;
			try
			{
				// Returns null both on error and when the query yields no rows, so callers cannot
				// tell the two apart.
				object val = cmd.ExecuteScalar();
				return val;
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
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

		#endregion

		#region Some static methods:ExecuteDataSet/

		/// <summary>
		/// Execute a SQL Query and Get the DataSet for the user.
		/// The DataSet will have a table every time with name "Table1".
		/// </summary>
		/// <param name="cmdText">SQL</param>
		/// <returns>DataSet that contain a table whose name is "Table1"</returns>
		public static DataSet ExecuteDataSet(string cmdText)
		{
			return ExecuteDataSet(cmdText, CommandType.Text);
		}

		/// <summary>
		/// Execute a SQL query on the database and return the DataSet for the user.
		/// </summary>
		/// <param name="cmdText">SQL command text</param>
		/// <param name="type">Type of specified SQL,CommandType.Text or CommandType.StoredProcedure</param>
		/// <returns>DataSet that returned by the execution of a SQL</returns>
		protected static DataSet ExecuteDataSet(string cmdText, CommandType type)
		{
			///ensure that the 'connection' is not null and open
			///
			if (null == _connection)
			{
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}
			if (_connection.ConnectionString.Length == 0)
			{
				_connection.ConnectionString = _conString;
			}
			if (ConnectionState.Open != _connection.State)
				_connection.Open();

			//create and prepare the command we are going to execute
			//
			OdbcCommand cmd = new OdbcCommand(cmdText, _connection);
			cmd.CommandType = type;

			// create the adpator we will execute on
			// 
			OdbcDataAdapter da = new OdbcDataAdapter(cmd);

			// prepare the data set we are about to populate
			//
			DataSet ds = new DataSet();
			try
			{
				// The table is always named Table1 here; a null return means the fill failed and
				// was logged.
				da.Fill(ds, "Table1");
				return ds;
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
				return null;
			}
			finally
			{
				_connection.Close();
			}
		}
		#endregion

		#region N_ methods: own connection, no shared state/

		/// <summary>
		/// Fill the table with the query on a connection of its own.
		/// </summary>
		/// <returns>true when the query ran, false when it failed (logged)</returns>
		public static bool N_FillData(string cmdText, DataTable dt)
		{
			try
			{
				using (OdbcConnection con = new OdbcConnection(_conString))
				{
					con.Open();
					OdbcDataAdapter da = new OdbcDataAdapter(cmdText, con);
					da.Fill(dt);
				}
				return true;
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
				return false;
			}
		}

		/// <summary>
		/// Execute a SQL on a connection of its own.
		/// </summary>
		/// <returns>Affect rows, -1 when it failed (logged)</returns>
		public static int N_ExecuteNonQuery(string cmdText)
		{
			try
			{
				return ExecuteNonQuery(_conString, cmdText, CommandType.Text);
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
				return -1;
			}
		}
		#endregion

		#region DeConStructor/NewConstructor/

		/// <summary>
		/// Close and release the shared connection, so that nothing holds the database.
		/// </summary>
		public static void DeConStructor()
		{
			if (null != _connection)
			{
				_connection.Close();
				_connection.Dispose();
			}
			_connection = null;
			_transaction = null;
		}

		/// <summary>
		/// Read the connection string again and make a new shared connection.
		/// </summary>
		public static void NewConstructor()
		{
			DeConStructor();
			_conString = XmlAppConfig.OleDbConString;
			_connection = new OdbcConnection();
			_connection.ConnectionString = _conString;
		}
		#endregion

		#region Transaction/
		/// <summary>
		/// Try to start a transaction on current continuation
		/// </summary>
		/// <returns>true(succeed) false(fail)</returns>
		public static bool BeginTransaction()
		{
			///ensure that the 'connection' is not null and open
			///
			if (null == _connection)
			{
				_connection = new OdbcConnection();
				_connection.ConnectionString = _conString;
			}
			if (_connection.ConnectionString.Length == 0)
			{
				_connection.ConnectionString = _conString;
			}
			if (ConnectionState.Open != _connection.State)
			{
				// Left open on purpose; the transaction lives until CommitTransaction or
				// RollbackTransaction closes it.
				_connection.Open();
			}

			////create the transaction to specified isolation level
			///
			try
			{
				// Uses the provider's default isolation level.
				_transaction = _connection.BeginTransaction();
				return true;
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
				return false;
			}
		}

		/// <summary>
		/// Commit the transaction
		/// </summary>
		/// <returns>succeed true fail false</returns>
		public static bool CommitTransaction()
		{
			///Commit the transaction
			try
			{
				_transaction.Commit();
				return true;
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
				// A failed commit is rolled back and still reported as false.
				return RollbackTransaction();
			}
			finally
			{
				// Runs after the rollback too, so the connection is closed on every path.
				_connection.Close();
				_transaction = null;
			}
		}

		/// <summary>
		/// Rollback a transaction
		/// </summary>
		/// <returns>succeed true fail false</returns>
		public static bool RollbackTransaction()
		{
			///Rollback transaction
			try
			{
				_transaction.Rollback();
			}
			catch (Exception Ex)
			{
				ClientLogManager.WriteError(Ex);
			}
			finally
			{
				_connection.Close();
				_transaction = null;
			}
			// Always false, so CommitTransaction's failure path reports failure whether or not the
			// rollback succeeded.
			return false;
		}
		#endregion

	}
}
