/*
 * Formats DateTime values as fixed-width text for display, such as yyyy-MM-dd, yyyy-MM and
 * two-digit hour, minute and second parts, and gives the number of days in a month. Most helpers
 * pad single digits with a leading zero by hand instead of using a format string.
 */
using System;

namespace pos.Win32UICommon
{
    public class StrFormat
    {
        private StrFormat()
        { }


        #region 时间格式化

        /// <summary>
        /// 按照yyyy-MM-dd的格式获取当前时间字符型，用于UI展示
        /// </summary>
        public static String GetDateShortDateString(DateTime dt)
        {
            return dt.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Evaluated at each access, so it reflects the local clock at that moment.
        /// </summary>
        public static String NowShortDateString
        {
            get
            {
                return StrFormat.GetDateShortDateString(DateTime.Now);
            }
        }

        public static String GetDateYearMonth(DateTime dt)
        {
            string year = dt.Year.ToString();
            string month = dt.Month.ToString();
            // Month 3 becomes "03", so the month part is always two digits; the year is left as
            // ToString gives it.
            if (month.Length < 2)
            {
                month = "0" + month;
            }

            return year + "-" + month;
        }

        public static Int32 DaysOFMonth(Int32 year, Int32 month)
        {
            if (month == 1 || month == 3 || month == 5 || month == 7 || month == 8 || month == 10 || month == 12 ) return 31;
            if (month == 2)
                return DateTime.IsLeapYear(year) ? 29 : 28;
            else if (month == 4 || month == 6 || month == 9 || month == 11) return 30;

            // Any month outside 1 to 12 returns 0 instead of throwing.
            return 0;
        }

        /// <summary>
        /// 转换日期为YYYY-MM
        /// </summary>
        public static String DateTranslate(DateTime date)
        {
            string newDate = "";
            // Produces the same yyyy-MM text as GetDateYearMonth, but branches on the month value
            // instead of the string length.
            if (date.Month < 10)
            {
                newDate = date.Year.ToString() + "-0" + date.Month.ToString();
            }
            else
            {
                newDate = date.Year.ToString() + "-" + date.Month.ToString();
            }
            return newDate;
        }

        public static String MonthFormat(DateTime date)
        {
            // Returns the full yyyy-MM-dd text, day included.
            return StrFormat.GetDateShortDateString(date);
        }

        /// <summary>
        /// 格式化小时
        /// </summary>
        public static String GetHourString(DateTime dt)
        {
            string s = dt.Hour.ToString();
            // Pads 0 to 9 to two characters, e.g. 7 gives "07"; GetMinuteString and
            // GetSecondString use the same rule.
            if (s.Length == 1)
            {
                s = "0" + s;
            }

            return s;
        }

        /// <summary>
        /// 格式化分钟
        /// </summary>
        public static String GetMinuteString(DateTime dt)
        {
            string s = dt.Minute.ToString();
            if (s.Length == 1)
            {
                s = "0" + s;
            }

            return s;
        }

        /// <summary>
        /// 格式化秒
        /// </summary>
        public static String GetSecondString(DateTime dt)
        {
            string s = dt.Second.ToString();
            if (s.Length == 1)
            {
                s = "0" + s;
            }

            return s;
        }
        #endregion

    }
}
