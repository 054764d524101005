/*
 * Runs SQL text on the head-office database through TTDbHelperPWS.asmx in the three usual ADO.NET
 * shapes: a DataSet, a single scalar, or a command with no result set. Each method sends the text
 * unchanged and returns what the server replies.
 */
using System;
using System.Data;

namespace pos.WinWSProxy
{
    /// <summary>
    /// 总部数据库直接访问(SQL 文本) (TTDbHelperPWS.asmx)
    /// </summary>
    public class ProxyTTDbHelper : _WSProxyBase
    {
        private pos.WinWSProxy.TTDbHelperWS.TTDbHelperPWSWse obj = new pos.WinWSProxy.TTDbHelperWS.TTDbHelperPWSWse();

        public ProxyTTDbHelper()
        {
            obj.Url = _ServerPath + "TTDbHelperPWS.asmx";
            obj.SetPolicy(new ZipPolicyClient());
        }

        public int TimeOut
        {
            get { return obj.Timeout; }
            set { obj.Timeout = value; }
        }

        public DataSet ExecuteDataSet(string sqltext)
        {
            return obj.ExecuteDataSet(sqltext);
        }

        public object ExecuteScalar(string sqltext)
        {
            return obj.ExecuteScalar(sqltext);
        }

        public bool ExecuteNonQuery(string sqltext)
        {
            // The result is the server's bool, not a count of affected rows.
            return obj.ExecuteNonQuery(sqltext);
        }
    }
}
