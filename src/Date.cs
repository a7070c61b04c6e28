using System;

namespace TorvoVel
{
    /// <summary>
    /// Today's date in the solar calendar, in the compact yyyyMMdd form that MtoS gives.
    /// </summary>
    public static class Date
    {
        public static string Today
        {
            get { return new PersianCalender().MtoS(DateTime.Today.ToString()); }
        }
    }
}
