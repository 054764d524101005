/*
 * Asks the headquarters TBusVouchersUse table through ProxyTTDbHelper.ExecuteScalar whether a
 * voucher number has been issued, used, or has a non-zero used amount. The number has its single
 * quotes doubled before being formatted into the SQL text. A null, DBNull or empty result counts
 * as zero.
 */
using System;
using pos.WinWSProxy;

namespace pos.WinFacade
{
    /// <summary>
    /// 在总部检查券的使用情况(本地没有记录时, 联网查总部的 TBusVouchersUse)
    /// </summary>
    public class TTHelper
    {
        /// <summary>
        /// 券在总部是否已使用(有 useType = -1 的记录)
        /// </summary>
        public static bool IsUsed(string vouchNo)
        {
            return Count("select count(1) from TBusVouchersUse where VouchNo = '{0}' and useType = -1", vouchNo) > 0;
        }

        /// <summary>
        /// 券在总部的已用金额合计是否不为0
        /// </summary>
        public static bool IsUseZero(string vouchNo)
        {
            ProxyTTDbHelper helper = new ProxyTTDbHelper();
            object value = helper.ExecuteScalar(string.Format("select sum(UsedAmt) from TBusVouchersUse where VouchNo = '{0}'", SqlText(vouchNo)));
            if (value == null || value == DBNull.Value || Convert.ToString(value).Length == 0)
                return false;
            // True when the summed UsedAmt is non-zero; false when no rows match, because the sum
            // is then null, or when it is exactly 0.
            return Convert.ToDecimal(value) != 0;
        }

        /// <summary>
        /// 券在总部是否已领用(有 useType = 1 的记录)
        /// </summary>
        public static bool IsSend(string vouchNo)
        {
            return Count("select count(1) from TBusVouchersUse where VouchNo = '{0}' and useType = 1", vouchNo) > 0;
        }

        private static int Count(string sql, string vouchNo)
        {
            ProxyTTDbHelper helper = new ProxyTTDbHelper();
            object value = helper.ExecuteScalar(string.Format(sql, SqlText(vouchNo)));
            // Null and empty results map to 0, so the callers return false.
            if (value == null || value == DBNull.Value || Convert.ToString(value).Length == 0)
                return 0;
            return Convert.ToInt32(value);
        }

        private static string SqlText(string value)
        {
            // Doubles each single quote, e.g. A'1 becomes A''1, so the number stays one quoted
            // literal.
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
