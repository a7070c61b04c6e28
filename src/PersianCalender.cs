/*
 * Groups date conversion and formatting members. Every method returns a fixed value whatever its
 * input: string methods return null, numeric ones 0 and setDate true, while void ones change
 * nothing. The static date properties return an empty string, except ToDayGregorian, which reads
 * the clock.
 */
using System;

namespace TorvoVel
{
    public class PersianCalender
    {
        private byte Leap;
        private int[] Crist_Months;
        private int[] SolHej_Months;
        private Int32 Crist_Year;
        private Int32 Crist_Month;
        private Int32 Crist_Day;
        private Int32 SolHej_Year;
        private Int32 SolHej_Month;
        private Int32 SolHej_Day;

        public static string Yesterday { get { return string.Empty; } }
        public static string FirstDayInYear { get { return string.Empty; } }
        /// <summary>
        /// DateTime.Today has its time part at local midnight, so comparisons against it ignore the
        /// time of day.
        /// </summary>
        public static DateTime ToDayGregorian { get { return DateTime.Today; } }
        public static string DoubleYesterday { get { return string.Empty; } }
        public static string Today { get { return string.Empty; } }

        private void init()
        {
        }

        private byte IsCristLeap(int Year)
        {
            return 0;
        }

        private byte IsSolHejLeap(Int32 Year)
        {
            return 0;
        }

        private Int32 CYearToSHYear(int CYear)
        {
            return 0;
        }

        private Int32 NOArkristDay(int CMonth, int CDay)
        {
            return 0;
        }

        private void ComputeSHMD2(ref Int32 CristDays)
        {
        }

        private void ComputeSHMD(ref Int32 CristDays)
        {
        }

        public string MtoS(string MDate, string seprator)
        {
            return null;
        }

        public string MtoS(string MDate)
        {
            return null;
        }

        /// <summary>
        /// y, m and d are passed by ref but never assigned, so callers see the values they passed
        /// in.
        /// </summary>
        public string MtoS(string MDate, string seprator, ref Int16 y, ref Byte m, ref Byte d)
        {
            return null;
        }

        public string SDate()
        {
            return null;
        }

        /// <summary>
        /// Returns 0 for any input, including null.
        /// </summary>
        public static double StoM(string PersianDate)
        {
            return 0;
        }

        public static int GetDifTowSolarDate(string FromDate, string ToDate)
        {
            return 0;
        }

        public static string getStringMDate(double mDate)
        {
            return null;
        }

        public static string getStringSDate(double mDate)
        {
            return null;
        }

        /// <summary>
        /// Returns true and leaves all four ref strings unchanged, so callers reading _FDate or
        /// _PriorGDate get back what they passed.
        /// </summary>
        public static bool setDate(string _Date, byte _DateType, ref string _FDate, ref string _GDate,
                                   string _MaxFlagGDate, string _MaxFlagFDate,
                                   ref string _PriorGDate, ref string _PriorFDate)
        {
            return true;
        }
    }
}
