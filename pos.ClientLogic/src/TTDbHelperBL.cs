/*
 * Passes command text straight to the static OleDbHelp helper, either to run a non-query command
 * or to fill and return a DataSet.
 */
using System.Data;
using pos.ClientConfig;
using System.Data.OleDb;

namespace pos.ClientLogic
{
	/// <summary>
	/// 一些公共方法 BL。
	/// </summary>
	public class TTDbHelperBL
	{
		public TTDbHelperBL()
		{

		}

		#region 基本 method.

		public int ExecuteNonQuery(CommandType type, string cmdText)
		{
			return OleDbHelp.ExecuteNonQuery(type, cmdText);
		}

		public DataSet ExecuteDataSet(string cmdText)
		{
			return OleDbHelp.ExecuteDataSet(cmdText);
		}

		#endregion
	}
}
