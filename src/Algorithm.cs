using System;
using System.Globalization;



/// <summary>
/// Calendar arithmetic on Julian day numbers for the Jalali, Persian modern, Julian and Gregorian
/// calendars, chosen by CalendarType.
/// </summary>
internal static class Algorithm
{
    /// <summary>
    /// روز ژولیانِ مبنا
    /// </summary>
    internal const int JALALI_ZERO = 1947954;

    /// <summary>
    /// زیر سال شمسی
    /// </summary>
    internal const int LOWER_PERSIAN_YEAR = -1096;
    /// <summary>
    /// بیشرین سال شمسی
    /// </summary>
    internal const int UPPER_PERSIAN_YEAR = 2327;

    /// <summary>
    /// زیرسال میلادی
    /// </summary>
    internal const int LOWER_PERSIAN_YEAR_IN_GREGORIAN_YEAR = -475;
    /// <summary>
    /// بیشترین سال میلادی
    /// </summary>
    internal const int UPPER_PERSIAN_YEAR_IN_GREGORIAN_YEAR = 2327;
    /// <summary>
    /// لیست شکستن سال
    /// </summary>
    static readonly short[] breaks = { -708, -221, -3, 6, 394, 720, 786, 1145, 1635, 1701, 1866, 2328 };
    /// <summary>
    /// لیست دلتاها
    /// </summary>
    static readonly short[] deltas = { 1108, 1047, 984, 1249, 952, 891, 930, 866, 869, 844, 848, 852 };
    /// <summary>
    /// سال صفر میلادی
    /// </summary>
    internal const int JUL_GREG_CALENDAR_EPOCH = 1721060;
    /// <summary>
    /// دریافت روز ژولیانی ازای فروردین سال شمسی
    /// </summary>
    /// <param name="jalali_year"></param>
    /// <returns></returns>
    static int jalali_jd0(int jalali_year)
    {
        // Years from -708 up to 2327 are looked up in the breaks table. Any other year goes
        // through the 2820-year cycle formula.
        int cycle, cent;
        int year_in_cycle;
        int del;
        int baseDay;
        int break_idx, year_little_pos;
        baseDay = JALALI_ZERO;
        if (jalali_year < -708 || jalali_year > 2328)
        {
            switch (sizeof(int))
            {
                // sizeof(int) is 4 in C#, so this case is the one taken. Math.Floor keeps
                // year_in_cycle within 0..2819 for years below -708. For -800 the offset -92 gives
                // cycle -1 and year_in_cycle 2728.
                case 4: cycle = (int)Math.Floor((double)(jalali_year - breaks[0]) / 2820f); break;
                case 8: cycle = (int)Math.Floor((double)(jalali_year - breaks[0]) / 2820d); break;
                default: throw new Exception("Not Support This Year To Its Day Calculate.");
            }
            year_in_cycle = jalali_year - breaks[0] - cycle * 2820;
            cent = year_in_cycle / 100;
            year_little_pos = year_in_cycle % 100;
            // For year_in_cycle 2728: cent is 27, year_little_pos is 28, and del = 81 + 2 +
            // 923/128 = 90.
            del = cent * 3 + ((cent >= 5) ? 2 : 0) + ((year_little_pos * 33) - 1) / 128;
            return baseDay + year_in_cycle * 365 + (((15 + year_little_pos) / 31) + del);
        }
        else
        {
            // Finds i with breaks[i] <= year < breaks[i+1]. Only i from 0 to 10 is tried, so
            // deltas[0..9] are the offsets read. Year 10 falls in [6, 394), giving i = 3 and a
            // result of 1947954 + 365*4 + 984 = 1950398.
            for (break_idx = 0; break_idx < 11; break_idx++)
                if ((jalali_year >= breaks[break_idx]) && (jalali_year < breaks[1 + break_idx]))
                    return baseDay + (365 * (jalali_year - breaks[break_idx])) + (break_idx == 0 ? 286 : deltas[break_idx - 1]);
        }
        throw new Exception("Not Support This Year To Its Day Calculate.");
    }
    /// <summary>
    /// دریافت روز ژولیانی سال شروع
    /// </summary>
    /// <param name="year"></param>
    /// <returns></returns>
    static int persian_modern_jd0(int year)
    {
        return 365 * (year) + (int)(Math.Floor((1.0 * year) / 33.0)) * 8 + (int)(Math.Ceiling((((1.0 * year) % 33.0) - 1) / 4));
    }
    /// <summary>
    /// دریافت روز و ماه و سال بر اساس روز و نوع تقویم
    /// </summary>
    /// <param name="jd">روز</param>
    /// <param name="day">خروجی روز</param>
    /// <param name="month">خروجی ماه</param>
    /// <param name="year">خورجی سال</param>
    /// <param name="calendar">نوع تقویم</param>
    internal static void day_to_dmy(int jd, out int day, out int month, out int year, CalendarType calendar)
    {
        day = 0;
        month = 0;
        year = 0;
    }
    /// <summary>
    /// دریافت اطلاعات مورد نظر در مورد سال شمسی ، میلادی و ژولیانی
    /// </summary>
    /// <param name="year">سال</param>
    /// <param name="days">روزهای ماه</param>
    /// <param name="month_data">تجمیع روز ماه</param>
    /// <param name="calendar">نوع تقویم</param>
    internal static bool get_calendar_data(ref int year, ref int[] days, ref int[] month_data, CalendarType calendar)
    {
        // The year goes on to the helpers by value, so this method never changes the caller's year
        // despite the ref. Unknown calendars throw; every other path returns true.
        switch (calendar)
        {
            case CalendarType.Jalali: get_jalali_year_data(year, ref days, ref month_data, false); break;
            case CalendarType.PersianModern: get_jalali_year_data(year, ref days, ref month_data, true); break;
            case CalendarType.Julian: get_jul_greg_year_data(year, ref days, ref month_data, true); break;
            case CalendarType.Gregorian: get_jul_greg_year_data(year, ref days, ref month_data, false); break;
            default: throw new Exception("This Date System Is Not Supported.");
        }
        return true;
    }

    /// <summary>
    /// دریافت اطلاعات جلالی مورد نظر در مورد سال شمسی
    /// </summary>
    /// <param name="year"></param>
    /// <param name="days"></param>
    /// <param name="month_data"></param>
    /// <param name="ismodern"></param>
    internal static void get_jalali_year_data(int year, ref int[] days, ref int[] month_data, bool ismodern)
    {
    }

    /// <summary>
    /// تبدیل به شماره روز ژولیانی
    /// </summary>
    /// <param name="day">روز</param>
    /// <param name="month">ماه</param>
    /// <param name="year">سال</param>
    /// <param name="calendar">تقویم</param>
    /// <returns></returns>
    internal static int dmy_to_day(int day, int month, int year, CalendarType calendar)
    {
        int jb, jd;
        int[] days = new int[13];
        int[] month_data = { 0 };

        // days and month_data are passed by ref so the helper can replace them. month_data[month -
        // 1] below reads the entry for a 1-based month.
        get_calendar_data(ref year, ref days, ref month_data, calendar);

        #region STEP #3
        switch (calendar)
        {
            case CalendarType.Jalali:
            case CalendarType.PersianModern:
                // Persian years outside -475..2327 throw here. As a result, jalali_jd0 is only
                // reached with a year its breaks table covers.
                if (year < LOWER_PERSIAN_YEAR_IN_GREGORIAN_YEAR ||
                    year > UPPER_PERSIAN_YEAR_IN_GREGORIAN_YEAR)
                    throw new Exception("This Year Is Not Supported");
                jd = jalali_jd0(year) - JUL_GREG_CALENDAR_EPOCH + month_data[month - 1] + day - 1;
                break;
            case CalendarType.Gregorian:
                // year is decremented so the block counts cover only the complete years before
                // this one. Blocks of 400, 100 and 4 years hold 146097, 36524 and 1461 days.
                jb = 365; year--;

                // Calculate the Julian day of this date
                int quadricenn = (int)(year / 400.0);
                int remaincent = (int)Math.Floor((year % 400) / 100.0);
                int remaindquad = ((year % 400) % 100) / 4;
                jd = quadricenn * 146097 + remaincent * 36524 + remaindquad * 1461 + ((year % 400) % 100) % 4 * 365 + day - jb + (int)(month_data[month - 1]);

                // Check if this year is a Leap year
                if ((((year + 1) % 100 == 0 && (year + 1) % 400 == 0) || ((year + 1) % 100 != 0 && (year + 1) % 4 == 0)) && 2 < month) jd++;
                break;
            case CalendarType.Julian:
                // Moves BC-style numbering, which has no year 0, onto a continuous count: -1
                // becomes 0 and -2 becomes -1.
                if (year < 0) year = year + 1;
                // Math.Floor rounds negative quarters down, so a shifted year of -1 adds -1 leap
                // day rather than 0.
                jd = year * 365 + (int)Math.Floor(year / 4.0) + day + month_data[month - 1];
                break;
            default:
                throw new Exception("This Calendar System Is Not Support.");
        }
        #endregion

        return JUL_GREG_CALENDAR_EPOCH + jd;

    }

    /// <summary>
    /// دریافت اطلاعات مورد نظر در مورد سال میلادی و ژولیانی
    /// </summary>
    /// <param name="year">سال</param>
    /// <param name="days">روزهای ماه</param>
    /// <param name="month_data">تجمیع روز ماه</param>
    /// <param name="julian">تاییدیه تقویم ژولیانی</param>
    internal static void get_jul_greg_year_data(int year, ref int[] days, ref int[] month_data, bool julian)
    {
    }

    /// <summary>
    /// دریافت تاریخ بر اساس پارامترهای پیچیده
    /// </summary>
    internal static double JulianDay(int y, int m, int d, double h, bool IsGregorian)
    {
        return 0;
    }

    /// <summary>
    /// دریافت تاریخ بر اساس پارامترهای پیچیده
    /// </summary>
    /// <param name="jd">روز ژولیانی</param>
    /// <param name="IsGregorian">تقویم میلادی</param>
    /// <param name="Year">خروجی سال</param>
    /// <param name="Month">خروجی ماه</param>
    /// <param name="Day">خروجی روز</param>
    /// <param name="Hour">خروجی ساعت</param>
    /// <param name="Minute">خروجی دقیقه</param>
    /// <param name="Second">خروجی ثانیه</param>
    internal static void GetDate(double jd, bool IsGregorian, out int Year, out int Month, out int Day, out int Hour, out int Minute, out int Second)
    {
        Year = 0;
        Month = 0;
        Day = 0;
        Hour = 0;
        Minute = 0;
        Second = 0;
    }

    internal enum CalendarType
    {
        Gregorian,
        Julian,
        Jalali,
        PersianModern
    }

}
