using System;

namespace TorvoVel.Common
{
    /// <summary>
    /// Dates and times from their integer parts.
    /// </summary>
    public static class PDate
    {
        public static DateTime IntegerToDate(int year, int month, int day)
        {
            return new DateTime(year, month, day);
        }

        public static TimeSpan IntegerToTime(int hour, int minute, int second)
        {
            return new TimeSpan(hour, minute, second);
        }
    }

    partial class Utilities
    {
        /// <summary>
        /// A Gregorian date as the number yyyyMMdd.
        /// </summary>
        public double ConvertMiTyped(DateTime date)
        {
            return date.Year * 10000 + date.Month * 100 + date.Day;
        }
    }
}
