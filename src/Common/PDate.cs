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
}
