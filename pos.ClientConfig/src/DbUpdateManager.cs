/*
 * Creates the local tables of a new database. RunSql probes sys_parm and stops if the probe
 * succeeds. Otherwise it takes every *.sql file in the DbUpdate folder beside the program, in
 * file-name order, splits each with SplitSql, and passes that file's statements to OleDbHelp as
 * one batch.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Text;

namespace pos.ClientConfig
{
    /// <summary>
    /// 本地数据库更新: 新建的本地数据库(还没有 sys_parm 表)按文件名顺序执行主程序目录下
    /// DbUpdate\*.sql 的语句(每个文件一个事务)，建立本地表和初始数据。
    /// </summary>
    public class DbUpdateManager
    {
        public const string SQLDIRNAME = "DbUpdate";

        /// <summary>
        /// 新数据库的检测语句: 能查询就不是新数据库
        /// </summary>
        private const string CHECKSQL = "select * from sys_parm where 1=0";

        /// <summary>
        /// 执行数据库更新脚本
        /// </summary>
        /// <returns>全部脚本执行成功(或不需要执行)返回true</returns>
        public static bool RunSql()
        {
            DataTable dt = new DataTable();
            // A working zero-row query on sys_parm is taken to mean the schema exists, so no
            // script runs a second time.
            if (OleDbHelp.N_FillData(CHECKSQL, dt))
            {
                return true;
            }
            string dir = XmlAppConfig.MainExePath + SQLDIRNAME;
            if (!Directory.Exists(dir))
            {
                ClientLogManager.WriteError(new DirectoryNotFoundException(dir));
                return false;
            }
            string[] files = Directory.GetFiles(dir, "*.sql");
            // Ordinal order compares characters, not numbers: "10.sql" sorts before "9.sql", so
            // numbered names need zero padding.
            Array.Sort(files, StringComparer.OrdinalIgnoreCase);
            bool isOk = true;
            foreach (string file in files)
            {
                string[] sqlList = SplitSql(File.ReadAllText(file, Encoding.UTF8));
                // A failing file makes the result false, but later files still run; a file that
                // yields no statements is skipped.
                if (sqlList.Length > 0 && !OleDbHelp.ExecuteBatchNonQuery(sqlList))
                {
                    isOk = false;
                }
            }
            return isOk;
        }

        /// <summary>
        /// 拆分脚本: 以行尾的';'结束一条语句，'--'开头的行是注释
        /// </summary>
        public static string[] SplitSql(string text)
        {
            List<string> sqlList = new List<string>();
            StringBuilder sb = new StringBuilder();
            foreach (string rawLine in text.Split('\n'))
            {
                string line = rawLine.TrimEnd('\r', ' ', '\t');
                // Whole-line '--' comments are dropped even when indented; a '--' written after
                // code on the same line stays in the statement.
                if (line.TrimStart().StartsWith("--"))
                {
                    continue;
                }
                // Only a ';' that ends a line closes a statement. For example, a line "insert into
                // t values(1)" followed by a line ";" is buffered with its newline, closed by the
                // lone ';', and gives one statement; text after the last ';' still becomes a final
                // statement.
                if (line.EndsWith(";"))
                {
                    sb.Append(line.Substring(0, line.Length - 1));
                    if (sb.ToString().Trim().Length > 0)
                    {
                        sqlList.Add(sb.ToString().Trim());
                    }
                    sb.Length = 0;
                }
                else
                {
                    sb.Append(line).Append('\n');
                }
            }
            if (sb.ToString().Trim().Length > 0)
            {
                sqlList.Add(sb.ToString().Trim());
            }
            return sqlList.ToArray();
        }
    }
}
