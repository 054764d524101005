/*
 * Holds, in static fields, parameters that are read from head office while the client is online.
 * InitOnLineParm asks ProxyCommonQuery for system parameter 1801 and uses TryParseMonth to turn
 * the answer into the first day of a month. IsLoaded becomes true once the call returns, even when
 * the text does not parse. IsGetSysMonthError is cleared only by a successful parse. If the call
 * throws, the error is logged, both flags keep their reset values and SysStockMonthDate keeps
 * whatever it held before.
 */
using System;
using System.Globalization;
using pos.ClientConfig;
using pos.WinWSProxy;

namespace pos.WinFacade
{
    /// <summary>
    /// 联网时从总部读取的参数(登录成功后、网络恢复时初始化)
    /// </summary>
    public class OnLineGlobals
    {
        /// <summary>
        /// 在线参数是否已读取
        /// </summary>
        public static bool IsLoaded = false;

        /// <summary>
        /// 读取进销存月份出错(或离线): 零售单据日期不能修改
        /// </summary>
        public static bool IsGetSysMonthError = true;

        /// <summary>
        /// 进销存当前月份的第一天, 零售单据的日期不能早于它
        /// </summary>
        public static DateTime SysStockMonthDate = DateTime.Today;

        /// <summary>
        /// 当前用户可操作的店铺(调拨、单据查询的店铺条件)
        /// </summary>
        public static UserStoreHelper MyUserStore = new UserStoreHelper();

        /// <summary>
        /// 从总部读取在线参数: 进销存移动月(系统参数 1801)
        /// </summary>
        public static void InitOnLineParm()
        {
            // Both flags are reset before the request so that a failed retry cannot leave an
            // earlier success showing.
            IsLoaded = false;
            IsGetSysMonthError = true;
            try
            {
                ProxyCommonQuery proxy = new ProxyCommonQuery();
                DateTime month;
                if (TryParseMonth(proxy.GetDataSysParm1801(), out month))
                {
                    SysStockMonthDate = month;
                    IsGetSysMonthError = false;
                }
                IsLoaded = true;
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
            }
        }

        /// <summary>
        /// The exact formats are tried with the invariant culture. Forms that carry a day or a time
        /// are accepted, but only the year and month are used.
        /// </summary>
        private static readonly string[] MonthFormats = new string[] {
            "yyyy-MM", "yyyy-M", "yyyyMM", "yyyy/MM", "yyyy/M",
            "yyyy-MM-dd", "yyyy-M-d", "yyyyMMdd", "yyyy/MM/dd", "yyyy/M/d",
            "yyyy-MM-dd HH:mm:ss", "yyyy-M-d H:mm:ss", "yyyy/MM/dd HH:mm:ss", "yyyy/M/d H:mm:ss" };

        /// <summary>
        /// 月份写作 yyyy-MM、yyyyMM 或一个日期, 取该月第一天
        /// </summary>
        public static bool TryParseMonth(string text, out DateTime month)
        {
            // Null, blank or unmatched text returns false and leaves month at DateTime.MinValue. A
            // matching value with day 15 and a time part comes back as day 1 of the same month at
            // midnight.
            month = DateTime.MinValue;
            if (text == null)
                return false;
            // Trimming lets surrounding spaces or line breaks in the service's answer still pass
            // the exact-format match.
            text = text.Trim();
            DateTime dt;
            if (DateTime.TryParseExact(text, MonthFormats, CultureInfo.InvariantCulture, DateTimeStyles.None, out dt))
            {
                month = new DateTime(dt.Year, dt.Month, 1);
                return true;
            }
            return false;
        }
    }
}
