/*
 * Rounds doubles to the nearest int, with halves going away from zero.
 */
namespace pos.Win32UICommon
{
    public class MathFormat
    {
        private MathFormat()
        { }

        #region 整数解析

        /// <summary>
        /// 含有四舍五入取整功能的转换
        /// </summary>
        public static int DoubleToInt(double invalue)
        {
            // The cast truncates toward zero, e.g. 2.5 becomes 2 with remainder 0.5, so 3; -2.5
            // becomes -2 with remainder -0.5, so -3.
            int outvalue = (int)invalue;
            if (invalue - outvalue >= 0.5)
                outvalue++;
            else if (invalue - outvalue <= -0.5)
                outvalue--;
            return outvalue;
        }

        #endregion

    }
}
