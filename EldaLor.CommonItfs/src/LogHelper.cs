/*
 * Keeps a shared static list of loggers and forwards each log call to every registered logger in
 * registration order, passing the arguments unchanged to the matching WriteLog overload.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace EldaLor.CommonItfs
{
    public class LogHelper
    {
        public static List<IMyLog> LoggerList = new List<IMyLog>();

        public static void RegisterLogger(IMyLog logger)
        {
            // Contains uses the logger's equality, so registering the same instance twice adds it
            // only once.
            if (!LoggerList.Contains(logger))
            {
                LoggerList.Add(logger);
            }
        }

        public static void RunLogger(string message)
        {
            // Count is re-read on each pass, so a logger added during the loop is also called.
            for (int j = 0; j < LoggerList.Count; j++)
            {
                LoggerList[j].WriteLog(message);
            }
        }

        public static void RunLogger(string message, Exception e, params Object[] parameters)
        {
            for (int j = 0; j < LoggerList.Count; j++)
            {
                LoggerList[j].WriteLog(message, e, parameters);
            }
        }

        public static void RunLogger(string title, string message, int priority, Exception e, params Object[] parameters)
        {
            for (int j = 0; j < LoggerList.Count; j++)
            {
                LoggerList[j].WriteLog(title, message, priority, e, parameters);
            }
        }

    }
}
