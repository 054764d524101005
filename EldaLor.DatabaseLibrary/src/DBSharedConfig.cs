using System;
using EldaLor.CommonConfig;

namespace EldaLor.DatabaseLibrary
{
    /// <summary>
    /// 当前数据库的共享连接设置
    /// The current database is the entry of CommonGlobal.DbNames named by CommonGlobal.CurrentDbName;
    /// its connection string and timeout sit at the same index of DbStrings and DbTimeouts.
    /// </summary>
    public class DBSharedConfig
    {
        private static DbProviderType _currentDbType = DbProviderType.SqlServer;

        private static int CurrentIndex
        {
            get
            {
                int idx = CommonGlobal.DbNames.IndexOf(CommonGlobal.CurrentDbName);
                if (idx < 0 || idx >= CommonGlobal.DbStrings.Count) return -1;
                return idx;
            }
        }

        /// <summary>
        /// 当前数据库连接串
        /// </summary>
        public static string CurrentDbString
        {
            get
            {
                int idx = CurrentIndex;
                return idx < 0 ? string.Empty : CommonGlobal.DbStrings[idx];
            }
        }

        /// <summary>
        /// 当前数据库命令超时(秒)
        /// </summary>
        public static int CurrentCmdTimeout
        {
            get
            {
                int idx = CurrentIndex;
                int timeout;
                if (idx >= 0 && idx < CommonGlobal.DbTimeouts.Count && int.TryParse(CommonGlobal.DbTimeouts[idx], out timeout))
                {
                    return timeout;
                }
                return 600;
            }
        }

        /// <summary>
        /// 当前数据库类型
        /// </summary>
        public static DbProviderType CurrentDbType
        {
            get { return _currentDbType; }
            set { _currentDbType = value; }
        }
    }
}
