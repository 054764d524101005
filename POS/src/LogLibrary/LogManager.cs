/*
 * Appends timestamped text to one log file per day and implements IMyLog. Every WriteLog overload
 * builds a single block of text and hands it to Write. Write creates the directory when needed,
 * appends under a lock and swallows any failure. The file name is worked out again from the
 * current date on each write, so a long-running process moves to a new file after midnight without
 * keeping any state of its own.
 */
using System;
using System.IO;
using System.Text;
using System.Windows.Forms;
using EldaLor.CommonItfs;

namespace EldaLor.LogLibrary
{
    /// <summary>
    /// 日志记录: 每天一个文本文件, 放在主程序目录的 Log 文件夹下(Log\yyyyMMdd.log)
    /// </summary>
    public class LogManager : IMyLog
    {
        public const string LOGDIRNAME = "Log";
        /// <summary>
        /// Static, so appends from every LogManager instance in the process are serialized, even
        /// when the instances write to different directories.
        /// </summary>
        private static readonly object _lock = new object();
        private string _logDir;

        public LogManager()
            : this(Path.Combine(Application.StartupPath, LOGDIRNAME))
        {
        }

        public LogManager(string logDir)
        {
            _logDir = logDir;
        }

        /// <summary>
        /// 当天的日志文件
        /// </summary>
        public string LogFileName
        {
            // The yyyyMMdd form puts the year first, so the log files sort by name in date order.
            get { return Path.Combine(_logDir, DateTime.Now.ToString("yyyyMMdd") + ".log"); }
        }

        public void WriteLog(string message)
        {
            Write(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
        }

        public void WriteLog(string message, Exception e, params object[] parameters)
        {
            WriteLog(string.Empty, message, 0, e, parameters);
        }

        /// <summary>
        /// The block is built as timestamp, then an optional [title], then the priority only when
        /// it is non-zero, then the message. Parameters follow on a new line, separated by commas,
        /// with null written as the word null. The exception's full ToString text comes last. The
        /// shorter overload passes an empty title and priority 0, so its output has neither part.
        /// </summary>
        public void WriteLog(string title, string message, int priority, Exception e, params object[] parameters)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            if (!string.IsNullOrEmpty(title))
                sb.Append(" [").Append(title).Append("]");
            if (priority != 0)
                sb.Append(" 级别:").Append(priority);
            sb.Append(" ").Append(message);
            if (parameters != null && parameters.Length > 0)
            {
                sb.Append(Environment.NewLine).Append("参数:");
                for (int i = 0; i < parameters.Length; i++)
                {
                    sb.Append(i == 0 ? " " : ", ").Append(parameters[i] == null ? "null" : parameters[i].ToString());
                }
            }
            if (e != null)
            {
                sb.Append(Environment.NewLine).Append(e.ToString());
            }
            Write(sb.ToString());
        }

        private void Write(string text)
        {
            // 写日志失败不能影响调用者(常在异常处理中调用)
            try
            {
                lock (_lock)
                {
                    Directory.CreateDirectory(_logDir);
                    // The timestamp is taken before the lock, but the file name is computed inside
                    // it. A call made just before midnight can therefore land in the next day's
                    // file.
                    File.AppendAllText(LogFileName, text + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
