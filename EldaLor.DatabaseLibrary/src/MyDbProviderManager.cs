/*
 * Maps a DbProviderType to the DbProviderFactory that creates provider-specific objects, so that
 * CustomDesignForm.Param builds parameters matching the current database.
 */
using System;
using System.Data.Common;
using System.Data.Odbc;
using System.Data.SqlClient;

namespace EldaLor.DatabaseLibrary
{
    /// <summary>
    /// 按数据库类型取数据提供程序工厂
    /// </summary>
    public class MyDbProviderManager
    {
        public static DbProviderFactory GetDbProviderFactory(DbProviderType type)
        {
            switch (type)
            {
                case DbProviderType.Oracle:
                    // Oracle is looked up by invariant name at run time, so this throws when that
                    // provider is not registered.
                    return DbProviderFactories.GetFactory("System.Data.OracleClient");
                case DbProviderType.Odbc:
                    return OdbcFactory.Instance;
                case DbProviderType.OleDb:
                    // Mono has no OleDb: the local database is reached over ODBC.
                    return OdbcFactory.Instance;
                // Every other value, SqlServer included, gets SqlClient.
                default:
                    return SqlClientFactory.Instance;
            }
        }
    }
}
