/*
 * Wraps ODBC access for the local data classes. Reads go through FillDataSet, single statements
 * through ExecuteNonQuery, and batch writes through the adapter's insert or delete command, which
 * subclasses fill in after PrepareInsert or PrepareDelete. Every decimal parameter is switched to
 * double before it is sent, both for direct calls and for each row the adapter updates. The
 * connection is closed after every call, and Dispose frees the commands, the adapter and the
 * connection.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientConfig;

namespace pos.ClientDataAccess.DABase
{
	/// <summary>
	/// Base of the local data-access classes. Each instance owns one connection to the local
	/// database (XmlAppConfig.OleDbConString) and one data adapter: FillDataSet reads through it,
	/// and the insert/delete commands that PrepareInsert/PrepareDelete set up write a DataSet's
	/// rows with the parameters of GetParms() (positional '?' markers, in the order they are added).
	/// </summary>
	public class _OleDbDABase : IDisposable
	{
		protected OdbcConnection DBConnection;
		protected OdbcDataAdapter myDbDataAdapter;
		/// <summary>
		/// Subclasses create these parameter objects once and attach them to whichever command is
		/// current; an OdbcParameter can sit in only one collection at a time, hence the Clear
		/// calls below.
		/// </summary>
		protected OdbcParameter[] _parms;
		protected bool _isFill;

		public _OleDbDABase(bool isFill)
		{
			_isFill = isFill;
			DBConnection = new OdbcConnection(XmlAppConfig.OleDbConString);
			myDbDataAdapter = new OdbcDataAdapter();
			// The handler runs before each row's command is sent during Update, so batch writes
			// get the same decimal-to-double rebinding as single commands.
			myDbDataAdapter.RowUpdating += new OdbcRowUpdatingEventHandler(OnRowUpdating);
			_parms = new OdbcParameter[0];
		}

		private void OnRowUpdating(object sender, OdbcRowUpdatingEventArgs e)
		{
			if (e.Command != null) BindDecimalAsDouble(e.Command.Parameters);
		}

		/// <summary>
		/// The SQLite ODBC driver cannot bind SQL_C_NUMERIC: decimal parameters go as double.
		/// </summary>
		private static void BindDecimalAsDouble(OdbcParameterCollection parms)
		{
			foreach (OdbcParameter p in parms)
			{
				// For example, a value of 12.50m, or a parameter declared Numeric, is sent as
				// Double 12.5.
				if (p.Value is decimal || p.OdbcType == OdbcType.Decimal || p.OdbcType == OdbcType.Numeric)
				{
					p.OdbcType = OdbcType.Double;
				}
			}
		}

		~_OleDbDABase()
		{
			Dispose(false);
		}

		#region IDisposable Members
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing)
		{
			// Only an explicit Dispose releases the commands, adapter and connection; the
			// finalizer path releases nothing.
			if (disposing)
			{
				ReleaseCommands();
				if (myDbDataAdapter != null)
				{
					myDbDataAdapter.Dispose();
					myDbDataAdapter = null;
				}
				if (DBConnection != null)
				{
					DBConnection.Dispose();
					DBConnection = null;
				}
			}
		}
		#endregion

		/// <summary>
		/// 参数列表(子类按表的列给出)
		/// </summary>
		protected virtual OdbcParameter[] GetParms()
		{
			return new OdbcParameter[0];
		}

		#region fill dataset
		/// <summary>
		/// 按SQL填充数据集的表; 出错时记录日志并返回null
		/// </summary>
		protected virtual DataSet FillDataSet(DataSet ds, string cmdText, string fillTable)
		{
			return FillDataSet(ds, cmdText, fillTable, CommandType.Text, false);
		}

		protected virtual DataSet FillDataSet(DataSet ds, string cmdText, string fillTable, CommandType type, bool hasTrans)
		{
			OdbcCommand cmd = new OdbcCommand(cmdText, DBConnection);
			cmd.CommandType = type;
			myDbDataAdapter.SelectCommand = cmd;
			try
			{
				// Fill opens the closed connection itself; the finally block closes it again and
				// detaches the command, so the adapter keeps no stale SelectCommand.
				myDbDataAdapter.Fill(ds, fillTable);
				return ds;
			}
			catch (Exception err)
			{
				// The SQL text is added to the logged message. Callers get null, so casting the
				// result gives null rather than an exception.
				ClientLogManager.WriteError(new Exception(err.Message + " (" + cmdText + ")", err));
				return null;
			}
			finally
			{
				myDbDataAdapter.SelectCommand = null;
				cmd.Dispose();
				DBConnection.Close();
			}
		}

		/// <summary>
		/// 按带参数('?')的SQL填充数据集的表; 出错时记录日志并返回null
		/// </summary>
		protected virtual DataSet FillDataSet(DataSet ds, string cmdText, OdbcParameter[] parms, string fillTable)
		{
			OdbcCommand cmd = new OdbcCommand(cmdText, DBConnection);
			cmd.Parameters.AddRange(parms);
			BindDecimalAsDouble(cmd.Parameters);
			myDbDataAdapter.SelectCommand = cmd;
			try
			{
				myDbDataAdapter.Fill(ds, fillTable);
				return ds;
			}
			catch (Exception err)
			{
				ClientLogManager.WriteError(new Exception(err.Message + " (" + cmdText + ")", err));
				return null;
			}
			finally
			{
				myDbDataAdapter.SelectCommand = null;
				// Clearing detaches the caller's parameter objects so they can be added to another
				// command later.
				cmd.Parameters.Clear();
				cmd.Dispose();
				DBConnection.Close();
			}
		}

		/// <summary>
		/// 执行带参数('?')的SQL; 返回影响的行数，出错时记录日志并返回-1
		/// </summary>
		protected int ExecuteNonQuery(string cmdText, params OdbcParameter[] parms)
		{
			OdbcCommand cmd = new OdbcCommand(cmdText, DBConnection);
			cmd.Parameters.AddRange(parms);
			BindDecimalAsDouble(cmd.Parameters);
			try
			{
				DBConnection.Open();
				return cmd.ExecuteNonQuery();
			}
			catch (Exception err)
			{
				ClientLogManager.WriteError(new Exception(err.Message + " (" + cmdText + ")", err));
				return -1;
			}
			finally
			{
				cmd.Parameters.Clear();
				cmd.Dispose();
				DBConnection.Close();
			}
		}
		#endregion

		#region insert/delete commands
		/// <summary>
		/// 新的插入命令(参数由调用者加入)
		/// </summary>
		protected void PrepareInsert()
		{
			// Both old commands are released first, so after PrepareInsert only the insert command
			// exists, and after PrepareDelete only the delete command.
			ReleaseCommands();
			myDbDataAdapter.InsertCommand = new OdbcCommand();
			myDbDataAdapter.InsertCommand.Connection = DBConnection;
		}

		/// <summary>
		/// 新的删除命令(参数由调用者加入)
		/// </summary>
		protected void PrepareDelete()
		{
			ReleaseCommands();
			myDbDataAdapter.DeleteCommand = new OdbcCommand();
			myDbDataAdapter.DeleteCommand.Connection = DBConnection;
		}

		/// <summary>
		/// _parms 的参数只能属于一个命令: 换命令前先从旧命令里取出
		/// </summary>
		private void ReleaseCommands()
		{
			// A second Dispose finds the adapter already set to null.
			if (myDbDataAdapter == null) return;
			if (myDbDataAdapter.InsertCommand != null)
			{
				myDbDataAdapter.InsertCommand.Parameters.Clear();
				myDbDataAdapter.InsertCommand.Dispose();
				myDbDataAdapter.InsertCommand = null;
			}
			if (myDbDataAdapter.DeleteCommand != null)
			{
				myDbDataAdapter.DeleteCommand.Parameters.Clear();
				myDbDataAdapter.DeleteCommand.Dispose();
				myDbDataAdapter.DeleteCommand = null;
			}
		}
		#endregion
	}
}
