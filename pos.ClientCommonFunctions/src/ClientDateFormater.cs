/*
 * Turns a DateTime into year-month-day text, dropping the time of day.
 */
using System;


namespace pos.ClientCommonFunctions
{
    public class ClientDateFormater
    {
        public static string GetDateTimeShortString(DateTime dt)
        {
            // Month and day are zero-padded to two digits; the current culture's calendar supplies
            // the year.
            return dt.ToString("yyyy-MM-dd");
        }


    }
}
