// 总部替身 (head-office stand-in): stands in for head office's SQL Server database and for the data
// access of pos.ServerDataAccess. The store is a SQLite file, App_Data/hq.db, created on first
// use from hq-schema.sql and hq-seed.sql beside the .asmx files (HQ_DB names another file).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Mono.Data.Sqlite;

namespace HqStandIn
{
    /// <summary>
    /// 总部数据库：打开 SQLite 库，执行查询与更新，保存客户端上传的数据集。
    /// </summary>
    public static class HqDb
    {
        private static readonly object _lock = new object();
        private static bool _functionsRegistered;

        /// <summary>网站根目录（.asmx 与 hq-schema.sql 所在处）</summary>
        public static string RootPath
        {
            get
            {
                string p = HttpRuntime.AppDomainAppPath;
                return string.IsNullOrEmpty(p) ? AppDomain.CurrentDomain.BaseDirectory : p;
            }
        }

        /// <summary>库文件：环境变量 HQ_DB，缺省为 App_Data/hq.db</summary>
        public static string DbFile
        {
            get
            {
                string f = Environment.GetEnvironmentVariable("HQ_DB");
                return string.IsNullOrEmpty(f) ? Path.Combine(Path.Combine(RootPath, "App_Data"), "hq.db") : f;
            }
        }

        /// <summary>
        /// 所有库操作都在这把锁内进行，一次一个请求。
        /// </summary>
        public static T Run<T>(Func<SqliteConnection, T> work)
        {
            lock (_lock)
            {
                if (!_functionsRegistered)
                {
                    SqliteFunction.RegisterFunction(typeof(GetDateFunction));
                    SqliteFunction.RegisterFunction(typeof(YearFunction));
                    SqliteFunction.RegisterFunction(typeof(MonthFunction));
                    SqliteFunction.RegisterFunction(typeof(DayFunction));
                    SqliteFunction.RegisterFunction(typeof(HourFunction));
                    _functionsRegistered = true;
                }
                bool isNew = !File.Exists(DbFile);
                if (isNew) Directory.CreateDirectory(Path.GetDirectoryName(DbFile));
                using (SqliteConnection conn = new SqliteConnection("Data Source=" + DbFile))
                {
                    conn.Open();
                    if (isNew)
                    {
                        ExecScript(conn, Path.Combine(RootPath, "hq-schema.sql"));
                        ExecScript(conn, Path.Combine(RootPath, "hq-seed.sql"));
                    }
                    return work(conn);
                }
            }
        }

        private static void ExecScript(SqliteConnection conn, string file)
        {
            using (SqliteTransaction tx = conn.BeginTransaction())
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.Transaction = tx;
                cmd.CommandText = File.ReadAllText(file, Encoding.UTF8);
                cmd.ExecuteNonQuery();
                tx.Commit();
            }
        }

        /// <summary>
        /// 建命令；args 依次是参数名与值（"@Store", store, ...）。
        /// </summary>
        public static SqliteCommand Command(SqliteConnection conn, string sql, object[] args)
        {
            SqliteCommand cmd = conn.CreateCommand();
            cmd.CommandText = sql;
            for (int i = 0; i + 1 < args.Length; i += 2)
                cmd.Parameters.Add(new SqliteParameter((string)args[i], ToDb(args[i + 1])));
            return cmd;
        }

        private static Dictionary<string, List<string[]>> _dataSets;

        /// <summary>
        /// 一个空的总部数据集：hq-datasets.csv 中 name 的各表与各列（pos.ServerDataModel 的数据集）；不在其中的名字
        /// 得到一个不带表的 DataSet。
        /// </summary>
        public static DataSet NewDataSet(string name)
        {
            lock (_lock)
            {
                if (_dataSets == null)
                {
                    Dictionary<string, List<string[]>> all = new Dictionary<string, List<string[]>>();
                    foreach (string line in File.ReadAllLines(Path.Combine(RootPath, "hq-datasets.csv"), Encoding.UTF8))
                    {
                        if (line.Length == 0 || line[0] == '#') continue;
                        string[] f = line.Split(',');
                        if (!all.ContainsKey(f[0])) all[f[0]] = new List<string[]>();
                        all[f[0]].Add(f);
                    }
                    _dataSets = all;
                }
            }
            DataSet ds = new DataSet(name);
            List<string[]> cols;
            if (_dataSets.TryGetValue(name, out cols))
            {
                foreach (string[] f in cols)
                {
                    DataTable t = ds.Tables.Contains(f[1]) ? ds.Tables[f[1]] : ds.Tables.Add(f[1]);
                    t.Columns.Add(f[2], Type.GetType(f[3]));
                }
            }
            return ds;
        }

        /// <summary>
        /// 把一个查询填入 DataSet 的一张表；行版本列（整数，总部为 timestamp）不随结果返回。
        /// </summary>
        public static DataTable Fill(SqliteConnection conn, DataSet ds, string table, string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(conn, sql, args))
            using (SqliteDataAdapter da = new SqliteDataAdapter(cmd))
            {
                da.Fill(ds, table);
            }
            DataTable t = ds.Tables[table];
            for (int i = t.Columns.Count - 1; i >= 0; i--)
                if (_versionColumn.IsMatch(t.Columns[i].ColumnName)) t.Columns.RemoveAt(i);
            return t;
        }

        private static readonly Regex _versionColumn = new Regex(@"^(RowVers|MinRow|MaxRow|CurrentRow)\d*$", RegexOptions.IgnoreCase);

        public static int Exec(SqliteConnection conn, string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(conn, sql, args))
                return cmd.ExecuteNonQuery();
        }

        public static object Scalar(SqliteConnection conn, string sql, params object[] args)
        {
            using (SqliteCommand cmd = Command(conn, sql, args))
            {
                object o = cmd.ExecuteScalar();
                return o == DBNull.Value ? null : o;
            }
        }

        /// <summary>
        /// 日期写成 "yyyy-MM-dd HH:mm:ss"，与 getdate() 同一格式；没有时刻的日期写成 "yyyy-MM-dd"，与种子数据
        /// 同一格式，文字比较 <= '当天' 时同总部的日期比较一样包括当天。逻辑值写成 0/1。
        /// </summary>
        public static object ToDb(object v)
        {
            if (v == null) return DBNull.Value;
            if (v is DateTime) return ((DateTime)v).ToString(((DateTime)v).TimeOfDay == TimeSpan.Zero ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            if (v is bool) return ((bool)v) ? 1 : 0;
            return v;
        }

        /// <summary>
        /// 库中一张表的列名与主键列（PRAGMA table_info）。
        /// </summary>
        public static void TableInfo(SqliteConnection conn, string table, out List<string> columns, out List<string> keys)
        {
            columns = new List<string>();
            keys = new List<string>();
            using (SqliteCommand cmd = conn.CreateCommand())
            {
                cmd.CommandText = "pragma table_info([" + table.Replace("]", "]]") + "])";
                using (SqliteDataReader r = cmd.ExecuteReader())
                {
                    while (r.Read())
                    {
                        columns.Add(r.GetString(1));
                        if (Convert.ToInt32(r.GetValue(5)) > 0) keys.Add(r.GetString(1));
                    }
                }
            }
        }

        /// <summary>
        /// 按行状态保存客户端送来的表（同 SqlDataAdapter.Update）：新增行插入，修改行按主键更新
        /// （无主键的表按新行插入），删除行按主键删除。只写库表里有的列；插入时空值不写，列取库表的
        /// 缺省值。identity 为总部自增的明细号列（如 DetailId）时按它更新、删除，新行没有号时取表中
        /// 最大号加一。给了 updates 时修改行只写其中的列。返回写入的行数。
        /// </summary>
        public static int SaveTable(SqliteConnection conn, SqliteTransaction tx, DataTable data, string table, string identity = null, params string[] updates)
        {
            if (data == null) return 0;
            List<string> cols, keys;
            TableInfo(conn, table, out cols, out keys);
            if (identity != null) keys = new List<string> { identity };
            List<DataColumn> use = new List<DataColumn>();
            foreach (DataColumn dc in data.Columns)
            {
                string name = cols.Find(c => string.Equals(c, dc.ColumnName, StringComparison.OrdinalIgnoreCase));
                if (name != null && name != "RowVers") use.Add(dc);
            }
            int n = 0;
            foreach (DataRow row in data.Rows)
            {
                if (row.RowState == DataRowState.Unchanged || row.RowState == DataRowState.Detached) continue;
                using (SqliteCommand cmd = conn.CreateCommand())
                {
                    cmd.Transaction = tx;
                    StringBuilder sb = new StringBuilder();
                    // A modified row of a table with no key falls to the insert branch and becomes
                    // a new row, where SqlDataAdapter.Update would throw for lack of an
                    // UpdateCommand.
                    bool byKey = keys.Count > 0 && row.RowState != DataRowState.Added;
                    if (row.RowState == DataRowState.Deleted)
                    {
                        // A deleted row with no key to match is skipped without error, where
                        // SqlDataAdapter.Update would throw for lack of a DeleteCommand.
                        if (keys.Count == 0) continue;
                        sb.Append("delete from [" + table + "] where ");
                    }
                    else if (byKey)
                    {
                        sb.Append("update [" + table + "] set ");
                        for (int i = 0; i < use.Count; i++)
                        {
                            if (updates.Length > 0 && Array.IndexOf(updates, use[i].ColumnName) < 0) continue;
                            if (cmd.Parameters.Count > 0) sb.Append(",");
                            sb.Append("[" + use[i].ColumnName + "]=@v" + i);
                            cmd.Parameters.Add(new SqliteParameter("@v" + i, ToDb(row[use[i]])));
                        }
                        if (cmd.Parameters.Count == 0) continue;
                        sb.Append(" where ");
                    }
                    else
                    {
                        sb.Append("insert into [" + table + "] (");
                        StringBuilder vals = new StringBuilder();
                        for (int i = 0; i < use.Count; i++)
                        {
                            // Null values are left out of the insert so the column takes its table
                            // default, while an insert built by SqlCommandBuilder writes NULL into
                            // such a column.
                            if (row[use[i]] == DBNull.Value) continue;
                            if (vals.Length > 0) { sb.Append(","); vals.Append(","); }
                            sb.Append("[" + use[i].ColumnName + "]");
                            vals.Append("@v" + i);
                            cmd.Parameters.Add(new SqliteParameter("@v" + i, ToDb(row[use[i]])));
                        }
                        if (identity != null && (!data.Columns.Contains(identity) || row[identity] == DBNull.Value))
                        {
                            if (vals.Length > 0) { sb.Append(","); vals.Append(","); }
                            sb.Append("[" + identity + "]");
                            vals.Append("(select ifnull(max([" + identity + "]),0)+1 from [" + table + "])");
                        }
                        sb.Append(") values (" + vals + ")");
                    }
                    if (row.RowState == DataRowState.Deleted || byKey)
                    {
                        for (int k = 0; k < keys.Count; k++)
                        {
                            if (k > 0) sb.Append(" and ");
                            sb.Append("[" + keys[k] + "]=@k" + k);
                            object kv = data.Columns.Contains(keys[k]) ? row[keys[k], DataRowVersion.Original] : null;
                            cmd.Parameters.Add(new SqliteParameter("@k" + k, ToDb(kv)));
                        }
                    }
                    cmd.CommandText = sb.ToString();
                    // Unlike SqlDataAdapter.Update, an update or delete that matches no row just
                    // adds 0 instead of raising DBConcurrencyException, and rows never get
                    // AcceptChanges, so the DataTable keeps its Added, Modified and Deleted states
                    // afterwards.
                    n += cmd.ExecuteNonQuery();
                }
            }
            return n;
        }

        /// <summary>
        /// 新单号（总部的 FGetNewMasterId(@Store,'TBusXxx')）：门店 + 单据字母 + 8 位流水，接着该店
        /// 该类单据已有的最大号。
        /// </summary>
        public static string NewMasterId(SqliteConnection conn, string store, string table, string letter)
        {
            string prefix = (store ?? "") + letter;
            object max = Scalar(conn, "select max(MasterId) from [" + table + "] where MasterId like @p || '%' and length(MasterId) = length(@p) + 8", "@p", prefix);
            long next = 1;
            if (max != null)
            {
                long last;
                if (long.TryParse(max.ToString().Substring(prefix.Length), out last)) next = last + 1;
            }
            return prefix + next.ToString("00000000");
        }

        // ------------------------------------------------------------------------------------------
        // 客户端直传的 T-SQL 与 pos.ServerDataAccess 的语句在 SQLite 上执行前的改写。

        private static readonly Regex _dbo = new Regex(@"\bdbo\.", RegexOptions.IgnoreCase);
        private static readonly Regex _isnull = new Regex(@"\bisnull\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _len = new Regex(@"\blen\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _nolock = new Regex(@"with\s*\(\s*nolock\s*\)", RegexOptions.IgnoreCase);
        private static readonly Regex _top = new Regex(@"^(\s*select\s+(?:distinct\s+)?)top\s+(\d+)\s+", RegexOptions.IgnoreCase);
        private static readonly Regex _convert = new Regex(@"\bconvert\s*\(", RegexOptions.IgnoreCase);
        private static readonly Regex _datepartHour = new Regex(@"\bdatepart\s*\(\s*hour\s*,", RegexOptions.IgnoreCase);

        /// <summary>
        /// SQL Server 写法改为 SQLite 写法：dbo. 前缀、isnull、len、with(nolock)、开头的 select top N、
        /// convert(类型, 值[, 样式])、datepart(hour, 值)。getdate()、year()、month()、day() 与
        /// datepart(hour, ...) 改成的 hourpart() 由注册的函数执行。
        /// </summary>
        public static string TSql(string sql)
        {
            if (sql == null) return null;
            string s = _dbo.Replace(sql, "");
            s = _isnull.Replace(s, "ifnull(");
            // SQL Server's len() does not count trailing spaces while SQLite's length() does, so
            // len('ab ') gives 2 there and 3 after this rewrite.
            s = _len.Replace(s, "length(");
            s = _nolock.Replace(s, "");
            s = _datepartHour.Replace(s, "hourpart(");
            s = ReplaceConvert(s);
            Match m = _top.Match(s);
            if (m.Success)
                s = m.Groups[1].Value + s.Substring(m.Length).TrimEnd().TrimEnd(';') + " limit " + m.Groups[2].Value;
            return s;
        }

        private static string ReplaceConvert(string s)
        {
            Match m = _convert.Match(s);
            while (m.Success)
            {
                int start = m.Index + m.Length;
                List<string> parts = new List<string>();
                int depth = 0, last = start, i = start;
                bool inStr = false;
                for (; i < s.Length; i++)
                {
                    char c = s[i];
                    if (c == '\'') inStr = !inStr;
                    if (inStr) continue;
                    if (c == '(') depth++;
                    else if (c == ')') { if (depth == 0) break; depth--; }
                    else if (c == ',' && depth == 0) { parts.Add(s.Substring(last, i - last).Trim()); last = i + 1; }
                }
                if (i >= s.Length) break;
                parts.Add(s.Substring(last, i - last).Trim());
                string type = parts[0].ToLowerInvariant();
                // A third argument, SQL Server's style code that picks a date or number format, is
                // never read, so convert(varchar(10), d, s) becomes substr(d,1,10) of the stored
                // text whatever s is.
                string value = parts.Count > 1 ? parts[1] : "null";
                string repl;
                Match len = Regex.Match(type, @"^n?(?:var)?char\s*\(\s*(\d+)\s*\)$");
                if (len.Success) repl = "substr(" + value + ",1," + len.Groups[1].Value + ")";
                else if (type.StartsWith("n") && type.Contains("char") || type.StartsWith("varchar") || type.StartsWith("char")) repl = "cast(" + value + " as text)";
                else if (type == "int" || type == "bigint" || type == "smallint" || type == "tinyint" || type == "bit") repl = "cast(" + value + " as integer)";
                else if (type.StartsWith("decimal") || type.StartsWith("numeric") || type == "float" || type == "money" || type == "real") repl = "cast(" + value + " as real)";
                else repl = value;
                s = s.Substring(0, m.Index) + repl + s.Substring(i + 1);
                m = _convert.Match(s, m.Index);
            }
            return s;
        }

        private static DateTime? AsDate(object v)
        {
            if (v == null || v == DBNull.Value) return null;
            if (v is DateTime) return (DateTime)v;
            DateTime d;
            if (DateTime.TryParse(v.ToString(), CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return null;
        }

        [SqliteFunction(Name = "getdate", Arguments = 0, FuncType = FunctionType.Scalar)]
        public class GetDateFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                // Gives the current local time as text to the whole second, where SQL Server's
                // getdate() gives a datetime value carrying fractions of a second, so anything
                // compared with it here compares text.
                return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            }
        }

        [SqliteFunction(Name = "year", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class YearFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = AsDate(args[0]);
                return d.HasValue ? (object)d.Value.Year : DBNull.Value;
            }
        }

        [SqliteFunction(Name = "month", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class MonthFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = AsDate(args[0]);
                return d.HasValue ? (object)d.Value.Month : DBNull.Value;
            }
        }

        /// <summary>datepart(hour, 值)：日期时间或 "HH:mm" 时刻中的小时。</summary>
        [SqliteFunction(Name = "hourpart", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class HourFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = AsDate(args[0]);
                return d.HasValue ? (object)d.Value.Hour : DBNull.Value;
            }
        }

        [SqliteFunction(Name = "day", Arguments = 1, FuncType = FunctionType.Scalar)]
        public class DayFunction : SqliteFunction
        {
            public override object Invoke(object[] args)
            {
                DateTime? d = AsDate(args[0]);
                return d.HasValue ? (object)d.Value.Day : DBNull.Value;
            }
        }
    }
}
