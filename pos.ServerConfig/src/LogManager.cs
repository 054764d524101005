/*
 * Writes messages to the Windows event log under a source and log name read once from
 * ConfigManager's source and logname settings. Every public writer formats its text and passes it
 * to WriteMessage with a severity. WriteMessage registers the source if it does not exist yet and
 * then writes the entry. The static constructor reads those ConfigManager getters, so a missing
 * source or logname key makes the first use of LogManager throw TypeInitializationException.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;//使用日志操作

namespace pos.ServerConfig
{
    ///其他错误记录在日志中
    public class LogManager
    {
        /// <summary>
        /// 应用程序名称
        /// </summary>
        private static string m_source;
        /// <summary>
        /// 日志文件名
        /// </summary>
        private static string m_logname;

        public LogManager()
        {
        }

        static LogManager()
        {
            ///设置错误信息记录信息
            m_source = ConfigManager.logSource;
            m_logname = ConfigManager.logName;
        }

        ///同以用户为管理员的身份运行应用程序
        public static void WriteMessage(string message, EventLogEntryType type)
        {
            //检验日志是否存在
            if (!EventLog.SourceExists(m_source))
            {
                // Registering a new source needs administrator rights. Without them this call
                // throws and the message is not written.
                EventLog.CreateEventSource(m_source, m_logname);
            }
            EventLog log = new EventLog();
            //设置log.Source属性的唯一方法是使用CreateEventSource方法。
            //此方法也可创建和配置新日志。无法更改log.Log，但可以使用构造函数指定其它日志。
            log.Source = m_source;
            // This must match the log the source is registered under, otherwise WriteEntry throws.
            log.Log = m_logname;
            log.WriteEntry(message, type);
        }

        public static void WriteError(string Message)
        {
            WriteMessage(Message, EventLogEntryType.Error);
        }

        public static void WriteError(Exception e)
        {
            // The message, the source and the stack trace go on separate lines, with the stack
            // indented by a tab.
            string Message = e.Message + "\n"
                      + e.Source + "\n"
                      + "\t" + e.StackTrace;
            WriteMessage(Message, EventLogEntryType.Error);
        }

        public static void WriteError(Exception e, string addtext)
        {
            string Message = e.Message + "\n"
                    + e.Source + "\n"
                    + "\t" + e.StackTrace
                    + "\n\n附加文本：" + addtext;
            WriteMessage(Message, EventLogEntryType.Error);
        }
        ///<summary >
        ///写程序出错时的SQL错误信息,虽然也是错误
        ///但由于具有SQl错误的特殊性，所以独立来写
        ///</summary>
        public static void WriteSQLError(SqlException e)
        {
            // Passes null, which the two-argument overload treats as having no additional text.
            WriteSQLError(e, null);
        }

        public static void WriteSQLError(SqlException e, string addtext)
        {
            string Message = e.Message
                   + "\n返回的错误的严重级别："
                   + e.Class.ToString()
                   + "\n错误类型(与 master.dbo.sysmessages 表中的项对应)："
                   + e.Number
                   + "\n数据库服务器："
                   + e.Server
                   + "\n存储过程或语句："
                   + e.Procedure
                   + "\nSQL出错行号："
                   + e.LineNumber
                   + "\n出错来源程序："
                   + e.Source
                   + "\n堆栈跟踪：\n"
                   + e.StackTrace
                   + "\n\n其他信息："
                   ;
            // Appends every SqlError in the collection back to back, with no separator between
            // them.
            for (int i = 0; i < e.Errors.Count; i++)
            {
                Message += e.Errors[i].ToString();
            }
            // Null and empty addtext are both skipped, whereas WriteError(Exception, string)
            // always appends its label.
            if ((null != addtext) && (addtext.Length > 0))
                Message += "\n\n附加文本：" + addtext;
            WriteMessage(Message, EventLogEntryType.Error);
            Message = string.Empty;
        }

        public static void WriteInfo(string Message)
        {
            WriteMessage(Message, EventLogEntryType.Information);
        }

        public static void WriteWarning(string message)
        {
            WriteMessage(message, EventLogEntryType.Warning);
        }

    }
}
