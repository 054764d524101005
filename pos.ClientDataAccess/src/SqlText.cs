/*
 * Doubles single quotes so text can sit inside a quoted SQL string literal.
 */
using System;

namespace pos.ClientDataAccess
{
    internal static class SqlText
    {
        //单引号转义，用于拼接到 SQL 字符串常量中
        internal static string Escape(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }
    }
}
