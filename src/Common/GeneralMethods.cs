using System;
using System.Globalization;

namespace TorvoVel.Common
{
    public enum PasswordHashMethod
    {
        SHA256,
        SHA512
    }

    public static class GeneralMethods
    {
        /// <summary>
        /// Today as yyyyMMdd digits, the numeric date form that PersianCalender.StoM gives.
        /// </summary>
        public static string GetCurrentDatePeriod()
        {
            return DateTime.Today.ToString("yyyyMMdd", CultureInfo.InvariantCulture);
        }
    }
}
