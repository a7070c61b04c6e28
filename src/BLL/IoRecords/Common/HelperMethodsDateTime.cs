using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace TorvoVel.BLL.IoRecords.Common
{
    /// <summary>Solar (Persian) dates of records and the repeat filter the converters use.</summary>
    public static class HelperMethodsDateTime
    {
        private static readonly PersianCalendar pc = new PersianCalendar();

        /// <summary>A part of the solar date of t: IOSQLDB = "yyyy/MM/dd", IOYEAR, IOMONTH, IODAY, IOHH, IOMM, IOSS.</summary>
        public static string ConvertMilladiToShamsi_(string key, DateTime t)
        {
            switch (key)
            {
                case "IOSQLDB": return $"{pc.GetYear(t):0000}/{pc.GetMonth(t):00}/{pc.GetDayOfMonth(t):00}";
                case "IOYEAR": return pc.GetYear(t).ToString();
                case "IOMONTH": return pc.GetMonth(t).ToString();
                case "IODAY": return pc.GetDayOfMonth(t).ToString();
                case "IOHH": return t.Hour.ToString();
                case "IOMM": return t.Minute.ToString();
                case "IOSS": return t.Second.ToString();
            }
            throw new ArgumentException(key);
        }

        /// <summary>
        /// Keeps the first record of a person and direction within timeRange minutes of the last
        /// kept one; the others go to repeated.
        /// </summary>
        public static List<IoRecordModel> FilterDateRecords(List<IoRecordModel> records, ref List<IoRecordModel> repeated, int timeRange)
        {
            var kept = new List<IoRecordModel>();
            foreach (var r in records.OrderBy(r => r.mDate))
            {
                var last = kept.LastOrDefault(k => k.EmpNumber == r.EmpNumber && k.IoType == r.IoType && k.DeviceNumber == r.DeviceNumber);
                if (last != null && (r.mDate - last.mDate).TotalMinutes < timeRange) repeated.Add(r);
                else kept.Add(r);
            }
            return kept;
        }

        /// <summary>1 when year/month/day is a solar date, else 0.</summary>
        public static int PersianDateCheck(int year, int month, int day)
        {
            try { pc.ToDateTime(year, month, day, 0, 0, 0, 0); return 1; }
            catch (ArgumentOutOfRangeException) { return 0; }
        }
    }

    public static class UtilityLogic
    {
        public static long ConvertUlong(object x) => Convert.ToInt64(x);
    }

    public static class GlobalMethods
    {
        /// <summary>Runs f (on this server's database); null when it fails.</summary>
        public static T InvokeOutServer<T>(Func<T> f, object a, object b) where T : class
        {
            try { return f(); }
            catch (Exception) { return null; }
        }

        public static T InvokeInServer<T>(Func<T> f, object a, object b) where T : class => InvokeOutServer(f, a, b);
    }
}
