/*
 * Writes text to the Windows event log under one source and log name, both set in the static
 * constructor. WriteError, WriteSQLError, WriteInfo and WriteWarning format the text and pick an
 * entry type, and all of them go through WriteMessage. Exceptions thrown inside WriteMessage are
 * swallowed, so no caller receives one from logging.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;

namespace pos.ClientConfig
{
    public class ClientLogManager
    {
        private static string m_source;
        private static string m_logname;
        
        static ClientLogManager()
        {
            m_source = "店铺POS";
            m_logname = "店铺POS"; 
        }

        public static void WriteMessage(string message ,EventLogEntryType type)
        {
            try
            {
                
                // Registering a new source can fail without sufficient rights; if the check or the
                // creation throws, the message is dropped.
                if(!EventLog.SourceExists(m_source))
                {
                    EventLog.CreateEventSource(m_source, m_logname);
                }
            }
            catch(Exception ex1)
            {
                return;
            }

            // A failure while writing the entry is ignored.
            try
            {
                EventLog log = new EventLog();
                log.Source = m_source;
                log.Log = m_logname;
                log.WriteEntry(message, type);
            }
            catch (Exception e)
            {
            }
        }
        public static void WriteError(string Message)
        {

            WriteMessage(Message, EventLogEntryType.Error);
        }
        public static void WriteError(Exception e)
        {
            // Layout: message, then source on the next line, then the stack trace on a
            // tab-indented line.
            string str = e.Message + "\n" + e.Source + "\n\t" + e.StackTrace; ;
            WriteMessage(str, EventLogEntryType.Error);
        }

        public static void WriteSQLError(SqlException e)
        {
            // Builds one text holding severity class, error number, server, procedure, line
            // number, source and stack trace, then appends the text of each SqlError in e.Errors.
            string ret = e.Message + "\n返回的错误的严重级别：" + e.Class.ToString() + "\n错误类型(与 master.dbo.sysmessages 表中的项对应)：" +
                e.Number + "\n数据库服务器：" + e.Server + "\n存储过程或语句：" + e.Procedure + "\nSQL出错行号：" + e.LineNumber +
                "\n出错来源程序：" + e.Source + "\n堆栈跟踪：\n" + e.StackTrace + "\n\n其他信息：";
            for (int i = 0; i < e.Errors.Count; i++)
                ret += e.Errors[i].ToString();
            WriteMessage(ret, EventLogEntryType.Error);
            ret = string.Empty ;
        }
        public static void WriteInfo(string Message)
        {
            WriteMessage(Message, EventLogEntryType.Information);
        }

        public static void WriteWarning(string message)
        {
            WriteMessage(message,EventLogEntryType.Warning);
        }
    }
}
