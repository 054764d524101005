/*
 * Passes raw SQL text straight to the execution helpers inherited from _DABase and returns their
 * results, with no parameters.
 */
using System.Data;

namespace pos.ServerDataAccess
{
	/// <summary>
    /// TTDbHelper 介绍:数据库操作。
    /// 主要功能: ExecuteDataSet
    /// 相关数据表或视图:无
	/// </summary>
    public class TTDbHelper : _DABase
	{
        public TTDbHelper()
            : base(true)
		{
		}
        public TTDbHelper(bool isFill)
            : base(isFill)
		{
		}

        public DataSet ExecuteDataSet(string sql)
        {
            return sExecuteDataSet(sql);
        }

        public object ExecuteScalar(string sql)
        {
            return sExecuteScalar(sql);
        }

        public bool ExecuteNonQuery(string sql)
        {
            return sExecuteNonQuery(sql);
        }

        public bool ExecuteNonQueryInt(string sql)
        {
            // True only when the returned count is above zero, so a statement that touches no rows
            // reports false.
            return sExecuteNonQueryInt(sql) >0;
        }
	}
}
