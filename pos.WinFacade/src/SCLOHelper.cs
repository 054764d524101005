/*
 * Appends retail records for an external system to a daily tab-separated text file under
 * MainExePath\SCLO. Each Send method builds one line whose first field is the record kind
 * (PAYTYPE, RETAIL, PAYMENT or FINISH) and hands it to Write. Write creates the folder if needed,
 * replaces tabs and line breaks in fields and appends the line in UTF-8. Every method returns
 * false on success and true on failure, after logging the exception.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using pos.ClientConfig;

namespace pos.WinFacade
{
    /// <summary>
    /// 向海鼎系统传送零售数据(XmlAppConfig.IsUserInterSCLO == 1).
    /// 数据以交换文件的方式传送: 每种记录一行(制表符分隔), 追加写入主程序目录下 SCLO\yyyyMMdd.txt,
    /// 由海鼎系统的接口程序读取. 各方法返回 true 表示传送出错.
    /// </summary>
    public class SCLOHelper
    {
        public const string SCLODIRNAME = "SCLO";

        /// <summary>
        /// 交换文件目录
        /// </summary>
        public static string ExchangeDir
        {
            get { return Path.Combine(XmlAppConfig.MainExePath, SCLODIRNAME); }
        }

        /// <summary>
        /// 付款方式基础资料
        /// </summary>
        public static bool SendPaymentType(string payway, string describ)
        {
            return Write("PAYTYPE", payway, describ);
        }

        /// <summary>
        /// 零售商品行; discount 为 0 时按整单折扣, 非 0 为单行折扣
        /// </summary>
        public static bool SendRetail(string refno, string sku, double qty, double price, double amount, double discount)
        {
            return Write("RETAIL", refno, sku, Num(qty), Num(price), Num(amount), Num(discount));
        }

        /// <summary>
        /// 零售付款
        /// </summary>
        public static bool SendPayment(string refno, string payway, string cardno, double amount)
        {
            return Write("PAYMENT", refno, payway, cardno, Num(amount));
        }

        /// <summary>
        /// 零售完成
        /// </summary>
        public static bool SendFinish(string refno, string finishTime, string memo)
        {
            return Write("FINISH", refno, finishTime, memo);
        }

        private static string Num(double value)
        {
            // Invariant culture with at most four decimals and no trailing zeros: 12.50 gives
            // 12.5, 3 gives 3, 0.123456 gives 0.1235, whatever the machine's decimal separator.
            return value.ToString("0.####", CultureInfo.InvariantCulture);
        }

        private static bool Write(params string[] fields)
        {
            try
            {
                string dir = ExchangeDir;
                if (!Directory.Exists(dir))
                    Directory.CreateDirectory(dir);
                // The name comes from the local date at write time, so lines of one sale written
                // across midnight land in two files.
                string file = Path.Combine(dir, DateTime.Now.ToString("yyyyMMdd") + ".txt");
                string[] clean = new string[fields.Length];
                for (int i = 0; i < fields.Length; i++)
                    clean[i] = (fields[i] ?? string.Empty).Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
                File.AppendAllText(file, string.Join("\t", clean) + "\r\n", Encoding.UTF8);
                return false;
            }
            catch (Exception ex)
            {
                ClientLogManager.WriteError(ex);
                return true;
            }
        }
    }
}
