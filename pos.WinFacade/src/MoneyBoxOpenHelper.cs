/*
 * Writes raw text to a printer port. PrintLine encodes the line with the system default code page
 * plus CR LF, opens the port for that call alone and closes it after flushing. On Windows NT the
 * name is passed to CreateFile so device names like LPT1 open; elsewhere UnixDevice maps LPTn to
 * /dev/lp(n-1).
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using Microsoft.Win32.SafeHandles;

namespace pos.WinFacade
{
    /// <summary>
    /// 向并口(LPT1)上的小票打印机发送指令(如打开钱箱的 ESC p)
    /// Windows 上打开设备 LPTn, 其它系统打开 /dev/lp(n-1)
    /// </summary>
    public class MoneyBoxOpenHelper
    {
        private const uint GENERIC_WRITE = 0x40000000;
        private const uint OPEN_EXISTING = 3;

        [DllImport("kernel32.dll", SetLastError = true, CharSet = CharSet.Auto)]
        private static extern SafeFileHandle CreateFile(string lpFileName, uint dwDesiredAccess, uint dwShareMode,
            IntPtr lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        private readonly string _port;

        public MoneyBoxOpenHelper(string port)
        {
            _port = port;
        }

        /// <summary>
        /// 发送一行文字(后接回车换行)
        /// </summary>
        public void PrintLine(string text)
        {
            byte[] data = Encoding.Default.GetBytes(text + "\r\n");
            using (FileStream fs = OpenPort())
            {
                fs.Write(data, 0, data.Length);
                fs.Flush();
            }
        }

        private FileStream OpenPort()
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
            {
                // Share mode 0 opens the port exclusively, so an open while another handle holds
                // it fails; the Win32 error code becomes the IOException's HResult.
                SafeFileHandle handle = CreateFile(_port, GENERIC_WRITE, 0, IntPtr.Zero, OPEN_EXISTING, 0, IntPtr.Zero);
                if (handle.IsInvalid)
                    throw new IOException("无法打开端口 " + _port, Marshal.GetLastWin32Error());
                return new FileStream(handle, FileAccess.Write);
            }
            return new FileStream(UnixDevice(_port), FileMode.Open, FileAccess.Write);
        }

        /// <summary>
        /// LPTn 对应的 Unix 设备文件
        /// </summary>
        public static string UnixDevice(string port)
        {
            string p = port.Trim().ToUpper();
            int n;
            // LPT1 gives /dev/lp0 and LPT3 gives /dev/lp2; names with no positive number after
            // LPT, such as LPT0 or /dev/usb/lp0, come back as passed.
            if (p.StartsWith("LPT") && int.TryParse(p.Substring(3), out n) && n > 0)
                return "/dev/lp" + (n - 1).ToString();
            return port;
        }
    }
}
