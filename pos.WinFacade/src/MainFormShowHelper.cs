using System;
using System.Data;
using pos.Win32UICommon;
using pos.WinWSProxy;

namespace pos.WinFacade
{
    /// <summary>
    /// 状态栏上的店铺月目标、日目标和完成情况(联网时从总部读取)
    /// </summary>
    public class MainFormShowHelper
    {
        private string _monthTargetText = string.Empty;
        private string _dayTargetText = string.Empty;

        public string MonthTargetText { get { return _monthTargetText; } }
        public string DayTargetText { get { return _dayTargetText; } }

        /// <summary>
        /// 读取本店本月、本日的目标和零售金额 (零售金额按明细合计: 冲红单的表头同原单, 明细为负)
        /// </summary>
        public void GetTargetValue()
        {
            DateTime today = DateTime.Today;
            // Single quotes in the store id are doubled so the value stays inside the quoted SQL
            // literals below.
            string store = SqlText(GlobalVars.StoreId);
            string month = today.ToString("yyyy-MM");
            string day = today.ToString("yyyy-MM-dd");
            try
            {
                ProxyTTDbHelper helper = new ProxyTTDbHelper();
                double monthTarget = ToDouble(helper.ExecuteScalar(string.Format(
                    "select sum(Target) from TDefStoreMTarget where Store = '{0}' and Month = '{1}'", store, month)));
                double dayTarget = ToDouble(helper.ExecuteScalar(string.Format(
                    "select sum(Target) from TDefStoreDTarget where Store = '{0}' and Date = '{1}'", store, day)));
                // BillDate is matched by prefix, so every bill of the month or day counts; summing
                // detail FAmount lets reversal bills, whose details are negative, reduce the
                // total.
                double monthAmount = ToDouble(helper.ExecuteScalar(string.Format(
                    "select sum(b.FAmount) from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId where a.Store = '{0}' and a.BillDate like '{1}%'", store, month)));
                double dayAmount = ToDouble(helper.ExecuteScalar(string.Format(
                    "select sum(b.FAmount) from TBusRetail a inner join TBusRetailDt b on a.MasterId = b.MasterId where a.Store = '{0}' and a.BillDate like '{1}%'", store, day)));
                // The fields are written only after all four queries succeed, so a failure never
                // leaves one real text beside a stale one.
                _monthTargetText = TargetText("月目标", monthTarget, monthAmount);
                _dayTargetText = TargetText("日目标", dayTarget, dayAmount);
            }
            catch (Exception ex)
            {
                // Any failing query replaces both texts, even when the earlier queries returned
                // values.
                _monthTargetText = "读取月目标出错.";
                _dayTargetText = "读取日目标出错.";
                pos.ClientConfig.ClientLogManager.WriteError(ex);
            }
        }

        private static string TargetText(string title, double target, double amount)
        {
            // A target of zero or less, including a missing sum read as zero, shows as unset and
            // also avoids dividing by zero below.
            if (target <= 0)
                return string.Format("{0}:未设定 完成:{1:0.00}", title, amount);
            // Example: target 5000 and amount 3250 give 5000.00, 3250.00 and 3250/5000 = 0.65
            // shown as a whole percentage, 65%.
            return string.Format("{0}:{1:0.00} 完成:{2:0.00}({3:p0})", title, target, amount, amount / target);
        }

        private static double ToDouble(object value)
        {
            // A SQL sum over no rows comes back as DBNull, which counts as zero here, as do null
            // and empty text.
            if (value == null || value == DBNull.Value || Convert.ToString(value).Length == 0)
                return 0;
            return Convert.ToDouble(value);
        }

        private static string SqlText(string value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }
    }
}
