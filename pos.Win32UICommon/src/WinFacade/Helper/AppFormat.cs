/*
 * Builds compact yyyyMMdd date strings with no separators, either for a given DateTime or for the
 * current local date.
 */
using System;

namespace pos.WinFacade.Helper
{
    public class AppFormat
    {
        #region Operation
        /// <summary>
        /// Protected, so the class cannot be created directly but can be derived from.
        /// </summary>
        protected AppFormat()
        { }

        #endregion

        #region "格式化时间"
        public static string GetShortDateString(DateTime dt)
        {
            string year = dt.Year.ToString();
            string month = dt.Month.ToString();
            string day = dt.Day.ToString();

            string shortdate = string.Empty;

            if (month.Length < 2)
            {
                month = "0" + month;
            }

            if (day.Length < 2)
            {
                day = "0" + day;
            }

            // Month 3 and day 5 are padded to "03" and "05" and appended to the year, which gives
            // eight characters for four-digit years.
            shortdate = year + month + day;

            return shortdate;

        }
        
        /// <summary>        
        /// 获取标准格式的当前时间
        /// </summary>
        public static  string NowShortDateString
        {
            get 
            {
                return GetShortDateString(DateTime.Now);
            }
        }
        #endregion
    }
}
