using System;
using System.Globalization;

namespace TorvoVel.Common
{
    /// <summary>
    /// Turns a Gregorian date into its solar (Persian) date text, weekday name and year.
    /// </summary>
    public class clsPersianDate
    {
        public void ChristToSolar(DateTime MyDateTime, out string MyDate_Solar, out string MyDayOfWeek, out short MyYear, string MyDateSeparator)
        {
            PersianCalendar pc = new PersianCalendar();
            MyYear = (short)pc.GetYear(MyDateTime);
            MyDate_Solar = MyYear + MyDateSeparator + pc.GetMonth(MyDateTime).ToString("00") + MyDateSeparator + pc.GetDayOfMonth(MyDateTime).ToString("00");
            string[] days = { "یکشنبه", "دوشنبه", "سه شنبه", "چهارشنبه", "پنجشنبه", "جمعه", "شنبه" };
            MyDayOfWeek = days[(int)MyDateTime.DayOfWeek];
        }
    }
}
