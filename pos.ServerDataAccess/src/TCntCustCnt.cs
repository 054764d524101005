/*
 * Reads customer-count rows from TCntCustCnt along with each row's store name, and runs caller
 * SQL, all through the base class helpers.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace pos.ServerDataAccess
{
    public  class TCntCustCnt : _DABase
    {
        public TCntCustCnt() : base(true)
        {
        }

        public TCntCustCnt(bool isFill) : base(isFill)
        {
        }

        private static string EscapeSql(string value)
        {
            return (value ?? string.Empty).Replace("'", "''");
        }

        public DataSet GetData()
        {
             // The comma join with a.store = b.store works as an inner join, so counts for a store
             // missing from TDefStore are left out; String.Format with no arguments returns the
             // text unchanged.
             string m_GetDataAllSQL = String.Format(
                "select a.*,b.storename from TCntCustCnt a,TDefStore b "+
                "where a.store = b.store");  
            return sExecuteDataSet(m_GetDataAllSQL);
        }

        public DataSet GetDataBySql(string sql)
        {
            return sExecuteDataSet(sql);
        }

        public DataSet GetDataByStore(string store)
        {
            // {0} receives the escaped store inside quotes.
            string m_GetDataAllSQL = String.Format("select a.*,b.storename from TCntCustCnt  a,TDefStore b "+
                "where a.store = b.store and a.Store = '{0}'", EscapeSql(store));  
            return sExecuteDataSet(m_GetDataAllSQL);
        }

        public bool ExecSql(string sql)
        {
            return sExecuteNonQuery(sql);
        }

    }
}
