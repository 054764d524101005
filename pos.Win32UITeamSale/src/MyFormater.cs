/*
 * Gives team-sale bills their short date text by passing the date straight to
 * StrFormat.GetDateShortDateString.
 */
using System;
using pos.Win32UICommon;

namespace pos.Win32UITeamSale
{
    /// <summary>
    /// 团购单据的日期格式: 与其它单据相同的短日期文本 (StrFormat).
    /// </summary>
    public static class MyFormater
    {
        public static string GetShortDate(DateTime date)
        {
            return StrFormat.GetDateShortDateString(date);
        }
    }
}
