/*
 * Logging contract with three WriteLog overloads: plain message, message with exception, and
 * titled prioritized entry.
 */
using System;

namespace EldaLor.CommonItfs
{
    public interface IMyLog
    {
        void WriteLog(string message);

        void WriteLog(string message, Exception e, params Object[] parameters);

        void WriteLog(string title, string message, int priority, Exception e, params Object[] parameters);
    }
}
