/*
 * Builds command strings for a serial customer pole display and writes them through an MSComm
 * control. Display opens the port only if it was closed, sends GetCommand's output, and puts the
 * port back in its earlier state. Any failure is returned as a message string instead of an
 * exception.
 */
using System;
using System.Globalization;
using System.Text;
using AxMSCommLib;

namespace pos.WinFacade.Helper
{
    /// <summary>
    /// 顾客显示屏(串口 LED 客显, 如 WD-111): 显示单价、总计、找零或清屏
    /// 指令: ESC @ 初始化, CLR(0x0C) 清屏, ESC s n 点亮指示灯(1单价 2总计 3收款 4找零), ESC Q A 数字 CR 显示数字
    /// </summary>
    public class TTDisplayHelper
    {
        private const char ESC = (char)0x1B;
        private const char CLR = (char)0x0C;
        private const char CR = (char)0x0D;

        /// <summary>
        /// 发送到显示屏
        /// </summary>
        /// <returns>成功返回空字符串, 否则返回出错信息</returns>
        public string Display(DisplayType type, double amount, AxMSComm comm)
        {
            try
            {
                bool wasOpen = comm.PortOpen;
                if (!wasOpen)
                    comm.PortOpen = true;
                try
                {
                    comm.Output = GetCommand(type, amount);
                }
                finally
                {
                    // The port is closed only if this call opened it, even when the write throws.
                    // A port the caller left open stays open.
                    if (!wasOpen)
                        comm.PortOpen = false;
                }
                return string.Empty;
            }
            catch (Exception ex)
            {
                return "顾客显示屏出错: " + ex.Message;
            }
        }

        /// <summary>
        /// 显示屏指令
        /// </summary>
        public static string GetCommand(DisplayType type, double amount)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(ESC).Append('@');
            // Clear sends only the reset and clear-screen pair and ignores amount.
            if (type == DisplayType.Clear)
            {
                sb.Append(CLR);
                return sb.ToString();
            }
            char light;
            switch (type)
            {
                case DisplayType.Amount: light = '1'; break;
                case DisplayType.Sum: light = '2'; break;
                // Any type other than Amount, Sum and Clear lights indicator 4.
                default: light = '4'; break;
            }
            sb.Append(ESC).Append('s').Append(light);
            sb.Append(ESC).Append('Q').Append('A');
            // Invariant culture keeps a period as the decimal point under any locale. For example,
            // 12.5 is sent as 12.50.
            sb.Append(amount.ToString("0.00", CultureInfo.InvariantCulture));
            sb.Append(CR);
            return sb.ToString();
        }
    }
}
