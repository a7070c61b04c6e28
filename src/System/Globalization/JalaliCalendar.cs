/*
 * Declares a Jalali calendar as a subclass of the .NET Calendar class. It sits in the
 * System.Globalization namespace, so code that already imports that namespace can use the type
 * directly. It overrides the base class's abstract members, which the base class's own helper
 * overloads call, and adds IsInRangeOfJalaliCalendar.
 */
using System;

namespace System.Globalization
{
    public class JalaliCalendar : Calendar
    {
        public JalaliCalendar()
        {
        }

        public override DateTime AddMonths(DateTime time, int months)
        {
            return default(DateTime);
        }

        public override DateTime AddYears(DateTime time, int years)
        {
            return default(DateTime);
        }

        public override int[] Eras
        {
            get
            {
                return null;
            }
        }

        public override int GetDayOfMonth(DateTime time)
        {
            return 0;
        }

        public override DayOfWeek GetDayOfWeek(DateTime time)
        {
            return default(DayOfWeek);
        }

        public override int GetDayOfYear(DateTime time)
        {
            return 0;
        }

        /// <summary>
        /// The base Calendar's two-argument GetDaysInMonth delegates here with CurrentEra, so both
        /// overloads share this result.
        /// </summary>
        public override int GetDaysInMonth(int year, int month, int era)
        {
            return 0;
        }

        public override int GetDaysInYear(int year, int era)
        {
            return 0;
        }

        public override int GetEra(DateTime time)
        {
            return 0;
        }

        public override int GetMonth(DateTime time)
        {
            return 0;
        }

        public override int GetMonthsInYear(int year, int era)
        {
            return 0;
        }

        public override int GetYear(DateTime time)
        {
            return 0;
        }

        public override bool IsLeapDay(int year, int month, int day, int era)
        {
            return true;
        }

        public override bool IsLeapMonth(int year, int month, int era)
        {
            return true;
        }

        /// <summary>
        /// The base single-argument IsLeapYear routes here with CurrentEra.
        /// </summary>
        public override bool IsLeapYear(int year, int era)
        {
            return true;
        }

        /// <summary>
        /// The base Calendar's seven-argument ToDateTime calls this overload with CurrentEra.
        /// </summary>
        public override DateTime ToDateTime(int year, int month, int day, int hour, int minute, int second, int millisecond, int era)
        {
            return default(DateTime);
        }

        public bool IsInRangeOfJalaliCalendar(DateTime time)
        {
            return true;
        }
    }
}
