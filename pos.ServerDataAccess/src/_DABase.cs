/*
 * A shared base for data-access classes that wraps one SQL Server connection together with the
 * command, adapter and transaction state that subclasses use. An instance built in fill mode gets
 * a SqlDataAdapter whose select, insert, update and delete commands are created lazily on the
 * shared connection and attached to the current transaction; other instances use one reusable
 * DBCommand for the reader, scalar and DataSet helpers. BeginTransaction sets a flag that
 * FillDataSet and the command builders consult, and Commit or Rollback clears it. The non-query
 * helpers ignore this state and open their own connection and transaction for each call. The fill
 * and execute helpers log errors through LogManager and report them as null, false or -1.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using pos.ServerDataModel;
using pos.ServerConfig;

namespace pos.ServerDataAccess
{
	public class _DABase : IDisposable
	{
		/// <summary>
		/// Read from configuration when the class is first initialized and applied to every command
		/// this class creates.
		/// </summary>
		public static int MYCMDTIMEOUT = ConfigManager.SqlCmdTimeOut;

		/// <summary>
		/// These commands are created on demand by the DB*Command properties, which check the
		/// adapter's command slots rather than these fields.
		/// </summary>
		private SqlCommand selectCommand;

        private SqlCommand insertCommand;
        private SqlCommand updateCommand;
        private SqlCommand deleteCommand;

		/// <summary>
		/// Shared with subclasses and released by Dispose; commands built here all use DBConnection
		/// so they can join DBTransaction.
		/// </summary>
		protected SqlConnection DBConnection;
		protected SqlCommand DBCommand;
		protected SqlTransaction DBTransaction;
		protected SqlDataAdapter DBDataAdapter;
		/// <summary>
		/// True from BeginTransaction until Commit or Rollback; FillDataSet then reuses the open
		/// transaction, and newly prepared adapter commands are attached to it.
		/// </summary>
		private bool bHasTrans = false;
		/// <summary>
		/// Set by DBOpen on failure and not reset anywhere in this class, so after one failed open
		/// every later reader, scalar or DataSet call on this instance returns null.
		/// </summary>
		protected bool openError = false;
		
		/// <summary>
		/// Builds command mode only: DBDataAdapter stays null, so the FillDataSet overloads and the
		/// DB*Command properties need an instance created with isFill true.
		/// </summary>
		public _DABase()
		{
			DBConnection = new SqlConnection (ConfigManager.conString); 
			DBCommand	 = new SqlCommand();			
			DBCommand.CommandTimeout = MYCMDTIMEOUT;
			DBCommand.Connection = DBConnection;
		}
		/// <summary>
		/// Fill mode builds a connection and adapter but no DBCommand; the other mode builds a
		/// connection and a command bound to it. DBOpen also calls this with true after Dispose has
		/// nulled the connection.
		/// </summary>
		private void Init(bool isFill)
		{
			if(isFill)
			{
				DBConnection = new SqlConnection (ConfigManager.conString); 
				DBDataAdapter = new SqlDataAdapter();
			}
			else
			{
				DBConnection = new SqlConnection (ConfigManager.conString); 
				DBCommand	 = new SqlCommand();	
				DBCommand.Connection = DBConnection;
				DBCommand.CommandTimeout = MYCMDTIMEOUT;		
			}
		}
		public _DABase(bool isFill)
		{
			Init(isFill);
		}
		/// <summary>
		/// Writes the connection string into the static ConfigManager settings, so every instance
		/// created afterwards uses it, including the per-call connections of the non-query helpers.
		/// </summary>
		public _DABase(string connectionString,bool isFill)
		{
			ConfigManager.IsUseConfiguration = false;
			ConfigManager.conString = connectionString;			
			Init(isFill);
		}

		/// <summary>
		/// Dispose(false) releases nothing, so the only effect is resetting IsUseConfiguration for
		/// the whole process; Dispose() suppresses this finalizer, so the reset runs only for
		/// instances that were never disposed.
		/// </summary>
		~_DABase()
		{
			Dispose(false);
			ConfigManager.IsUseConfiguration = true;
		}

		#region IDisposable Members
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
		/// <summary>
		/// The adapter and command are released before the transaction and connection. Nulling each
		/// field makes a repeated call a no-op, and the lock keeps concurrent calls from disposing
		/// the same object twice.
		/// </summary>
		private void Dispose(bool Disposing)
		{
			lock(this)
			{
				if(Disposing)
				{
					if(DBDataAdapter!=null)
					{
						DBDataAdapter.Dispose();
						DBDataAdapter = null;
					}
					if(DBCommand!=null)
					{
						DBCommand.Dispose();
						DBCommand = null;										
					}
					if (DBTransaction!=null)
					{
						DBTransaction.Dispose();
						DBTransaction=null;
					}
					if(DBConnection!=null)
					{
						DBConnection.Dispose();
						DBConnection = null;
					}
				}
			}
		}
		#endregion
		#region fill dataset
		/// <summary>
		/// Fill DataSet
		/// </summary>
		protected virtual DataSet FillDataSet(DataSet ds,string cmdText,string fillTable,bool hasTrans,CommandType type)
		{
			// An active transaction is reused. Otherwise BeginTransaction opens the connection and
			// starts one, which stays open until the caller commits or rolls back. Without
			// hasTrans the connection is opened and left open for later calls.
			if (hasTrans)
			{
				if (!bHasTrans) BeginTransaction();
				DBSelectCommand.Transaction = DBTransaction;
			}
			else
				DBOpen();

			// CommandType stays on the cached select command, so a later overload that takes no
			// type runs with whatever type was set last.
			DBSelectCommand.CommandType = type;
			DBSelectCommand.CommandText = cmdText;

			try
			{
				// Rows are added to table fillTable in ds. DBOpen's result is not checked, so if
				// the open failed, Fill tries the connection itself and any error ends in the
				// handlers below, which log the command text and return null instead of throwing.
				DBDataAdapter.Fill(ds,fillTable);					
			}
			catch (System.Data.SqlClient.SqlException sqlerr)
			{
				LogManager.WriteSQLError(sqlerr,MakeErrMsg(cmdText,null));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,null));
				return null;
			}
			return ds;
		}
		/// <summary>
		/// Same flow as the overload above but keeps the select command's current CommandType,
		/// which is Text for a freshly prepared command.
		/// </summary>
		protected virtual DataSet FillDataSet(DataSet ds,string cmdText,string fillTable,bool hasTrans)
		{
			if (hasTrans)
			{
				if (!bHasTrans) BeginTransaction();
				DBSelectCommand.Transaction = DBTransaction;
			}
			else
				DBOpen();

			DBSelectCommand.CommandText = cmdText;

			try
			{
				DBDataAdapter.Fill(ds,fillTable);					
			}
			catch (System.Data.SqlClient.SqlException sqlerr)
			{
				LogManager.WriteSQLError(sqlerr,MakeErrMsg(cmdText,null));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,null));
				return null;
			}
			return ds;
		}
		/// <summary>
		/// Runs outside any transaction on the shared connection.
		/// </summary>
		protected virtual DataSet FillDataSet(DataSet ds,string cmdText,string fillTable)
		{
			return FillDataSet(ds,cmdText,fillTable,false);
		}
		
		protected virtual DataSet FillDataSet(DataSet ds,string cmdText,SqlParameter[] parms,string fillTable,bool hasTrans)
		{
			if (hasTrans)
			{
				if (!bHasTrans) BeginTransaction();
				DBSelectCommand.Transaction = DBTransaction;
			}
			else
				DBOpen();

			DBSelectCommand.CommandText = cmdText;
			// The cached select command is cleared first so parameters from an earlier call are
			// not sent again. The given parameters stay attached afterwards, and Add rejects a
			// parameter that already belongs to another command's collection.
			DBSelectCommand.Parameters.Clear();

			if (parms!=null && parms.Length>0)
			{
				foreach(SqlParameter parm in parms)
					DBSelectCommand.Parameters.Add(parm);
			}
			try
			{
				DBDataAdapter.Fill(ds,fillTable);					
			}
			catch (System.Data.SqlClient.SqlException sqlerr)
			{
				LogManager.WriteSQLError(sqlerr,MakeErrMsg(cmdText,parms));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
			return ds;
		}

		protected virtual DataSet FillDataSet(DataSet ds,string cmdText,SqlParameter[] parms,string fillTable,bool hasTrans,CommandType type)
		{
			if (hasTrans)
			{
				if (!bHasTrans) BeginTransaction();
				DBSelectCommand.Transaction = DBTransaction;
			}
			else
				DBOpen();

			DBSelectCommand.CommandType = type;
			DBSelectCommand.CommandText = cmdText;
			DBSelectCommand.Parameters.Clear();

			if (parms!=null && parms.Length>0)
			{
				foreach(SqlParameter parm in parms)
					DBSelectCommand.Parameters.Add(parm);
			}
			try
			{
				DBDataAdapter.Fill(ds,fillTable);					
			}
			catch (System.Data.SqlClient.SqlException sqlerr)
			{
				LogManager.WriteSQLError(sqlerr,MakeErrMsg(cmdText,parms));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
			return ds;
		}

		protected virtual DataSet FillDataSet(DataSet ds,string cmdText,SqlParameter[] parms,string fillTable)
		{
			return FillDataSet(ds,cmdText,parms,fillTable,false);
		}
		#endregion
		#region DB method
		/// <summary>
		/// Open connection
		/// </summary>
		protected  bool DBOpen()
		{
			// After Dispose the connection is null; Init(true) rebuilds the connection and adapter
			// but not DBCommand.
			if(DBConnection==null)
			{
				Init(true);
			}
			// An already open connection returns true without touching openError.
			if (DBConnection.State == ConnectionState.Open) return true;
			try
			{
				DBConnection.Open();
				return true;
			}
			catch (SqlException err)
			{
				LogManager.WriteSQLError(err);
				openError = true;
				return false;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err);
				openError = true;
				return false;
			}

		}
		/// <summary>
		/// The new command is attached to DBTransaction only if a transaction is active when it is
		/// created. Because it is then cached on the adapter, FillDataSet sets Transaction again on
		/// every transactional call.
		/// </summary>
		private void PrepareSelectedCommand()
		{
			selectCommand = new SqlCommand ();
			selectCommand.Connection = DBConnection; 
			selectCommand.CommandTimeout = MYCMDTIMEOUT;
			DBDataAdapter.SelectCommand = selectCommand;

			if (bHasTrans)
			{
				DBDataAdapter.SelectCommand.Transaction = DBTransaction ;
			}
		}
        /// <summary>
        /// The insert, update and delete builders follow the same pattern, so a command created
        /// before BeginTransaction keeps a null Transaction.
        /// </summary>
        private void PrepareInsertCommand()
        {
            insertCommand = new SqlCommand();
            insertCommand.Connection = DBConnection;
            insertCommand.CommandTimeout = MYCMDTIMEOUT;
            DBDataAdapter.InsertCommand = insertCommand;

            if (bHasTrans)
            {
                DBDataAdapter.InsertCommand.Transaction = DBTransaction;
            }

        }
        private void PrepareUpdateCommand()
        {
            updateCommand = new SqlCommand();
            updateCommand.Connection = DBConnection;
            updateCommand.CommandTimeout = MYCMDTIMEOUT;
            DBDataAdapter.UpdateCommand = updateCommand;

            if (bHasTrans)
            {
                DBDataAdapter.UpdateCommand.Transaction = DBTransaction;
            }

        }
        private void PrepareDeleteCommand()
        {
            deleteCommand = new SqlCommand();
            deleteCommand.Connection = DBConnection;
            deleteCommand.CommandTimeout = MYCMDTIMEOUT;
            DBDataAdapter.DeleteCommand = deleteCommand;

            if (bHasTrans)
            {
                DBDataAdapter.DeleteCommand.Transaction = DBTransaction;
            }
        }

         /// <summary>
         /// The first access creates the command and caches it on DBDataAdapter, so DBDataAdapter
         /// must already exist.
         /// </summary>
         protected  SqlCommand DBSelectCommand
        {
            get
            {
                if(DBDataAdapter.SelectCommand == null) PrepareSelectedCommand();
                return DBDataAdapter.SelectCommand;
            }
        }
         protected SqlCommand DBInsertCommand
        {
            get
            {
                if (DBDataAdapter.InsertCommand == null) PrepareInsertCommand();
                return DBDataAdapter.InsertCommand;
            }
        }
         protected SqlCommand DBUpdateCommand
        {
            get
            {
                if (DBDataAdapter.UpdateCommand == null) PrepareUpdateCommand();
                return DBDataAdapter.UpdateCommand;
            }
        }
         protected SqlCommand DBDeleteCommand
        {
            get
            {
                if (DBDataAdapter.DeleteCommand == null) PrepareDeleteCommand();
                return DBDataAdapter.DeleteCommand;
            }
        }

		#endregion
		#region Transaction support
		/// <summary>
		/// Transaction start
		/// </summary>
		protected bool BeginTransaction()
		{
			// The result of DBOpen is not checked; if the open failed, the BeginTransaction call
			// below throws, and nothing here catches it.
			if(DBConnection.State != ConnectionState.Open) DBOpen();

			// A SqlConnection allows one transaction at a time, so calling this again while
			// bHasTrans is true throws.
			DBTransaction = DBConnection.BeginTransaction();
			bHasTrans = true;
			return true;
		}
		/// <summary>
		/// Transaction commit
		/// </summary>
		protected bool CommitTransaction()
		{
			// The flag is cleared before Commit, so even if Commit throws, the next transactional
			// fill starts a fresh transaction. DBTransaction stays referenced until Dispose.
			bHasTrans = false;
            if (DBTransaction != null) DBTransaction.Commit();
			return true;
		}
		/// <summary>
		/// Transaction roll back
		/// </summary>
		protected bool RollbackTransaction()
		{
			bHasTrans = false;
			if(DBTransaction!=null) DBTransaction.Rollback();
			return true;
		}
		#endregion
		#region simple execute
		#region ExecuteNonQuery

		protected bool sExecuteNonQuery(string cmdText)
		{
			return sExecuteNonQuery(cmdText,CommandType.Text,null as SqlParameter[]);
		}

        /// <summary>
        /// Returns the affected-row count, or -1 on failure, instead of a bool.
        /// </summary>
        protected int sExecuteNonQueryInt(string cmdText)
        {
            return sExecuteNonQueryIntTrans(cmdText, CommandType.Text, null as SqlParameter[]);
        }

		protected SqlDataReader sExecuteReader(string cmdText)
		{
			return sExecuteReader(cmdText,CommandType.Text,null as SqlParameter[]);
		}

		protected object sExecuteScalar(string cmdText)
		{
			return sExecuteScalar(cmdText,CommandType.Text,null as SqlParameter[]);
		}

		protected DataSet sExecuteDataSet(string cmdText)
		{
			return sExecuteDataSet(cmdText,CommandType.Text,null as SqlParameter[]);
		}
		protected bool sExecuteNonQuery(string cmdText,CommandType type)
		{
			return sExecuteNonQuery(cmdText,type,null as SqlParameter[]);
		}
		protected SqlDataReader sExecuteReader(string cmdText,CommandType type)
		{
			return sExecuteReader(cmdText,type,null as SqlParameter[]);
		}
		protected object sExecuteScalar(string cmdText,CommandType type)
		{
			return sExecuteScalar(cmdText,type,null as SqlParameter[]);
		}
		protected DataSet sExecuteDataSet(string cmdText,CommandType type)
		{
			return sExecuteDataSet(cmdText,type,null as SqlParameter[]);
		}
		/// <summary>
		/// Every bool non-query overload ends here, so each statement runs on its own connection
		/// and in its own transaction, separate from DBConnection and from any transaction begun by
		/// BeginTransaction.
		/// </summary>
		protected bool sExecuteNonQuery(string cmdText,CommandType type,SqlParameter[] parms)
		{
			return sExecuteNonQueryTrans(cmdText,type,parms);
		}
		#endregion
		#region ExecuteNonQueryIntTrans
		/// <summary>
		/// ExecuteNonQuery itself returns -1 for statements that report no row count, for example
		/// under SET NOCOUNT ON. A result of -1 therefore does not always mean failure, while 0
		/// means the statement ran and matched no rows.
		/// </summary>
		protected int sExecuteNonQueryIntTrans(string cmdText, CommandType type, SqlParameter[] parms)
		{
			// Create & open a SqlConnection, and dispose of it after we are done
			using (SqlConnection cn = new SqlConnection(ConfigManager.conString ))
			{
				// Open the connection and start a transaction
				try
				{
					cn.Open();
				}
				catch
				{
					// An open failure returns -1 without being logged.
					return -1;
				}
                    
				SqlTransaction tr = cn.BeginTransaction();

				// Create a SqlCommand, and attach to the transaction
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = cn;
				cmd.CommandTimeout  = MYCMDTIMEOUT;
				cmd.Transaction = tr;
                       
				// Set CommandType and CommandText
				cmd.CommandType = type;
				cmd.CommandText = cmdText;
				cmd.Parameters.Clear();
				if (parms!=null)
				{
					foreach(SqlParameter parm in parms)
						cmd.Parameters.Add(parm);
				}
				// Clear parameters, add ours, and execute the command
				try 
				{
					int result = cmd.ExecuteNonQuery();
					// Commit runs only after the command succeeds; any exception rolls the
					// transaction back before it is logged. The using block then closes the
					// connection.
					tr.Commit();
					return result;
				}
				catch(SqlException e) 
				{
					tr.Rollback();
					LogManager.WriteError(e,MakeErrMsg(cmdText,parms));
					return -1;
				}
				catch (Exception err)
				{
					tr.Rollback();
					LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
					return -1;
				}
			} // the using block calls Dispose() on our connection object
		}
		#endregion
		#region ExecuteTrans
		/// <summary>
		/// True means the statement ran and was committed. The row count is discarded, so an update
		/// that matched 0 rows still returns true.
		/// </summary>
		protected bool sExecuteNonQueryTrans(string cmdText,CommandType type,SqlParameter[] parms)
		{
			
			// Create & open a SqlConnection, and dispose of it after we are done
			using (SqlConnection cn = new SqlConnection(ConfigManager.conString ))
			{
				// Open the connection and start a transaction
				try
				{
				cn.Open();
				}
				catch
				{
				// An open failure returns false without being logged.
				return false;
				}
			    
				SqlTransaction tr = cn.BeginTransaction();

				// Create a SqlCommand, and attach to the transaction
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = cn;
				cmd.CommandTimeout  = MYCMDTIMEOUT;
				cmd.Transaction = tr;
			    
				// Set CommandType and CommandText
				cmd.CommandType = type;
				cmd.CommandText = cmdText;
				cmd.Parameters.Clear();
				if (parms!=null)
				{
					foreach(SqlParameter parm in parms)
						cmd.Parameters.Add(parm);
				}
				// Clear parameters, add ours, and execute the command
			 	try 
				{
				    int result = cmd.ExecuteNonQuery();
				    tr.Commit();
					return true;
				}
				catch(SqlException e) 
				{
				    tr.Rollback();
					LogManager.WriteError(e,MakeErrMsg(cmdText,parms));
                    return false;
				}
				catch (Exception err)
				{
				    tr.Rollback();
					LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
					return false;
				}
			} // the using block calls Dispose() on our connection object
		}
		protected bool sExecuteNonQueryTrans(string cmdText,CommandType type)
		{
			return sExecuteNonQueryTrans(cmdText,type,null as SqlParameter[]);
		}
		protected bool sExecuteNonQueryTrans(string cmdText)
		{
			return sExecuteNonQueryTrans(cmdText,CommandType.Text,null as SqlParameter[]);
		}
		#endregion
		#region SQLExecute
		/// <summary>
		/// ExecuteReader uses default behavior, so closing the reader does not close DBConnection.
		/// The caller must close the reader before running another command on this instance,
		/// because the connection serves one open reader at a time unless MARS is enabled.
		/// </summary>
		protected SqlDataReader sExecuteReader(string cmdText,CommandType type,SqlParameter[] parms)
		{
			// DBCommand is null on an instance built in fill mode; it is recreated here on
			// DBConnection.
			if (DBCommand==null)
			{
				DBCommand = new SqlCommand  ();
                DBCommand.Connection = DBConnection;
                DBCommand.CommandTimeout  = MYCMDTIMEOUT;
			}
			DBOpen();
			// A sticky openError makes this and the scalar and DataSet helpers return null without
			// trying again.
			if(openError) return null;
			DBCommand.CommandType = type;
			DBCommand.CommandText = cmdText;
            
			DBCommand.Parameters.Clear();
			if (parms!=null)
			{
				foreach(SqlParameter parm in parms)
					DBCommand.Parameters.Add(parm);
			}
			try
			{
				return DBCommand.ExecuteReader ();
			}
			catch (System.Data.SqlClient.SqlException err)
			{
				LogManager.WriteSQLError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
		}
		/// <summary>
		/// A new adapter over the shared DBCommand fills a new DataSet each call, and the results
		/// always land in a table named "Table1".
		/// </summary>
		protected DataSet sExecuteDataSet(string cmdText,CommandType type,SqlParameter[] parms)
		{
			if (DBCommand==null)
			{
				DBCommand = new SqlCommand  ();
                DBCommand.Connection = DBConnection;
                DBCommand.CommandTimeout  = MYCMDTIMEOUT;
			}
			DBOpen();
			if(openError) return null;
			DBCommand.Parameters.Clear();
			DBCommand.CommandType = type;
			DBCommand.CommandText = cmdText;
            
			if (parms!=null)
			{
				foreach(SqlParameter parm in parms)
					DBCommand.Parameters.Add(parm);
			}

			SqlDataAdapter da = new SqlDataAdapter(DBCommand);
			DataSet ds= new DataSet();

			try
			{
				da.Fill(ds,"Table1");
				return ds;
			}
			catch (System.Data.SqlClient.SqlException err)
			{
				LogManager.WriteSQLError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
		}
		protected object sExecuteScalar(string cmdText,CommandType type,SqlParameter[] parms)
		{
			if (DBCommand==null)
			{
				DBCommand = new SqlCommand  ();
                DBCommand.Connection = DBConnection;
                DBCommand.CommandTimeout  = MYCMDTIMEOUT;
			}
			DBOpen();
			if(openError) return null;
			DBCommand.CommandType = type;
			DBCommand.CommandText = cmdText;
			DBCommand.Parameters.Clear();

			if (parms!=null)
			{
				foreach(SqlParameter parm in parms)
					DBCommand.Parameters.Add(parm);
			}			
			try
			{
				// ExecuteScalar gives the first column of the first row, or null when there are no
				// rows. Because errors also return null here, null alone doesn't tell an empty
				// result from a failure, while a NULL cell comes back as DBNull.Value.
				return DBCommand.ExecuteScalar();
			}
			catch (System.Data.SqlClient.SqlException err)
			{
				LogManager.WriteSQLError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
			catch(Exception err)
			{
				LogManager.WriteError(err,MakeErrMsg(cmdText,parms));
				return null;
			}
		}
		#endregion
		#endregion
		#region utils
		/// <summary>
		/// parms is not checked for null, so callers must pass an array, which may be empty.
		/// </summary>
		protected void AddCommandParms(SqlCommand cmd,SqlParameter[] parms)
		{
			foreach(SqlParameter parm in parms)
				cmd.Parameters.Add(parm);			
		}		
		private string MakeErrMsg(string cmdText,SqlParameter[] parms)
		{
			string msg = cmdText;
			if(parms != null && parms.Length > 0)
			{
				for(int i=0;i<parms.Length;i++)
				{
                    msg = msg + " " + parms[i].ParameterName + ":" + parms[i].Value;
				}
			}
			return msg;
		}
		
		#endregion
	}
}
