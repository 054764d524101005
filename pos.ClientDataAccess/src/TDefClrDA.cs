/*
 * Reads and writes the local tdefclr table. Single rows go through ExecuteNonQuery with positional
 * parameters, while whole DataSets are inserted or deleted through the adapter using the shared
 * parameters from GetParms.
 */
using System;
using System.Data;
using System.Data.Odbc;
using pos.ClientConfig;
using pos.ClientDataModel;
using pos.ClientDataAccess.DABase;

namespace pos.ClientDataAccess
{
	/// <summary>
	/// 本地颜色档案 tdefclr 的数据访问(颜色编号 clr 为键)
	/// </summary>
	public class TDefClrDA : _OleDbDABase
	{
		public TDefClrDA() : base(true)
		{
			_parms = GetParms();
		}

		public TDefClrDA(bool isFill) : base(isFill)
		{
			_parms = GetParms();
		}

		public TDefClrData GetDataAll()
		{
			return (TDefClrData)FillDataSet(new TDefClrData(), "select * from tdefclr", TDefClrData.mTableTDefClr);
		}

		public bool InsertRow(DataRow row)
		{
			if (row == null) return false;
			// Values bind in order to the '?' markers, so the parameter order must follow the
			// column list; success needs at least one inserted row.
			return ExecuteNonQuery("insert into tdefclr(clr,clrname,isclose) values(?,?,?)",
				new OdbcParameter("@clr", row["clr"]), new OdbcParameter("@clrname", row["clrname"]),
				new OdbcParameter("@isclose", row["isclose"])) > 0;
		}

		public bool UpdateRow(DataRow row)
		{
			if (row == null) return false;
			// Zero affected rows still counts as success, so updating a clr that is not stored
			// returns true; only -1 from a failed statement gives false.
			return ExecuteNonQuery("update tdefclr set clrname=?,isclose=? where clr=?",
				new OdbcParameter("@clrname", row["clrname"]), new OdbcParameter("@isclose", row["isclose"]),
				new OdbcParameter("@clr", row["clr"])) >= 0;
		}

		public bool DeleteRow(DataRow row)
		{
			if (row == null) return false;
			return ExecuteNonQuery("delete from tdefclr where clr=?", new OdbcParameter("@clr", row["clr"])) >= 0;
		}

		public bool DeleteAll()
		{
			return ExecuteNonQuery("delete from tdefclr") >= 0;
		}

		public bool InsertDataByDataSet(DataSet data)
		{
			PrepareInsert();
			myDbDataAdapter.InsertCommand.CommandType = CommandType.Text;
			myDbDataAdapter.InsertCommand.CommandText = "insert into tdefclr(clr,clrname,isclose) values(?,?,?)";
			for (int i = 0; i < _parms.Length; i++)
			{
				myDbDataAdapter.InsertCommand.Parameters.Add(_parms[i]);
			}
			try
			{
				// Update runs the insert only for rows in Added state. Because PrepareInsert
				// dropped the delete command, a deleted row in the table makes Update throw, which
				// is logged and returns false.
				myDbDataAdapter.Update(data, TDefClrData.mTableTDefClr);
				return true;
			}
			catch (Exception x)
			{
				ClientLogManager.WriteError(x);
				return false;
			}
		}

		public bool DelelteDataByDataSet(DataSet data)
		{
			PrepareDelete();
			myDbDataAdapter.DeleteCommand.CommandType = CommandType.Text;
			myDbDataAdapter.DeleteCommand.CommandText = "delete from tdefclr where clr=?";
			// Only @clr, the first shared parameter, is attached; the others stay free for another
			// command.
			myDbDataAdapter.DeleteCommand.Parameters.Add(_parms[0]);
			try
			{
				myDbDataAdapter.Update(data, TDefClrData.mTableTDefClr);
				return true;
			}
			catch (Exception x)
			{
				ClientLogManager.WriteError(x);
				return false;
			}
		}

		protected override OdbcParameter[] GetParms()
		{
			// The source column names let the adapter copy each row's clr, clrname and isclose
			// into these parameters.
			return new OdbcParameter[] {
				new OdbcParameter("@clr", OdbcType.VarChar, 20, "clr"),
				new OdbcParameter("@clrname", OdbcType.VarChar, 50, "clrname"),
				new OdbcParameter("@isclose", OdbcType.SmallInt, 2, "isclose")
			};
		}
	}
}
