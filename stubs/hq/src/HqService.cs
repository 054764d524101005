// 总部替身 (head-office stand-in): stands in for head office's web-service layer (the PosWebServices
// .asmx classes, not in the tree). Base of every service: runs the statements on the stand-in's
// SQLite store (HqDb). Like pos.ServerDataAccess's _DABase, a failing statement is logged and answered with null
// or false.
using System;
using System.Data;
using System.Web.Services;
using Mono.Data.Sqlite;

namespace HqStandIn
{
    /// <summary>
    /// 各服务的 SOAP 名字空间，同客户端代理 (pos.WinWSProxy/pelvoria.WelreTro) 所用。
    /// </summary>
    public static class HqNs
    {
        /// <summary>pos.WinWSProxy TBusRetailWS.TBusRetailPWS</summary>
        public const string Retail = "http://norrilio";
        /// <summary>pos.WinWSProxy/pelvoria.WelreTro TDefVipManagerWS.TDefVipManagerPWS</summary>
        public const string VipManager = "http://norrilio.zendalix";
        /// <summary>TDefClrPWS、TSysParmPWS、TDefStoreMTargetPWS 的代理，及其余服务（ASP.NET 缺省名字空间）</summary>
        public const string Default = "http://tempuri.org/";
    }

    public abstract class HqService : WebService
    {
        protected static void Log(Exception ex)
        {
            Console.Error.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + ex);
        }

        /// <summary>一条查询，结果为总部数据集 dsName（其各表都在，见 HqDb.NewDataSet）中的表 table。</summary>
        protected static DataSet Query(string dsName, string table, string sql, params object[] args)
        {
            try
            {
                return HqDb.Run(c =>
                {
                    DataSet ds = HqDb.NewDataSet(dsName);
                    HqDb.Fill(c, ds, table, HqDb.TSql(sql), args);
                    return ds;
                });
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>更新语句，改到行时为 true。</summary>
        protected static bool Update(string sql, params object[] args)
        {
            try
            {
                return HqDb.Run(c => HqDb.Exec(c, HqDb.TSql(sql), args) > 0);
            }
            catch (Exception ex)
            {
                Log(ex);
                return false;
            }
        }

        /// <summary>单值查询。</summary>
        protected static object Value(string sql, params object[] args)
        {
            try
            {
                return HqDb.Run(c => HqDb.Scalar(c, HqDb.TSql(sql), args));
            }
            catch (Exception ex)
            {
                Log(ex);
                return null;
            }
        }

        /// <summary>在一个事务里做完 work；出错时回滚并返回 false。</summary>
        protected static bool InTransaction(Func<SqliteConnection, SqliteTransaction, bool> work)
        {
            try
            {
                return HqDb.Run(c =>
                {
                    using (SqliteTransaction tx = c.BeginTransaction())
                    {
                        bool ok = work(c, tx);
                        if (ok) tx.Commit(); else tx.Rollback();
                        return ok;
                    }
                });
            }
            catch (Exception ex)
            {
                Log(ex);
                return false;
            }
        }

        /// <summary>数据集里名为 table 的表，没有时取第一张表。</summary>
        protected static DataTable TableOf(DataSet ds, string table)
        {
            if (ds == null) return null;
            if (ds.Tables.Contains(table)) return ds.Tables[table];
            return ds.Tables.Count > 0 ? ds.Tables[0] : null;
        }

        /// <summary>字符串用于拼入 like 等处时去掉空值。</summary>
        protected static string S(string v)
        {
            return v ?? string.Empty;
        }
    }
}
