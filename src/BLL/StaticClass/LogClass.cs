/*
 * Converts a DateTime into a solar-calendar date string and a weekday name, and appends dated
 * lines to log files under the application's startup folder. Save_To_File_Log passes the current
 * time through ChristToSolar with an empty separator. It then hands the path, message and date to
 * AppendTextToFile, which opens or creates the file and calls Log to write one entry. Nothing is
 * written while clsStaticVariable.LockLogs is true. The first read of that flag runs
 * clsStaticVariable's static constructor, which loads card data and settings.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data.Linq.Mapping;

namespace TorvoVel.Bll.StaticClass
{
    public class LogClass
    {

        #region ------------------------ Public methods
        // Christ To Solar
        public static void ChristToSolar(DateTime MyDateTime, out string MyDate_Solar, out string MyDayOfWeek, out Int16 MyYear, string MyDateSeparator)
        {
            int intdayofweek = MyDateTime.DayOfYear;    // day of Year
            MyYear = (Int16)MyDateTime.Year;
            int Year = MyDateTime.Year;
            int DayOfYear = intdayofweek;
            int LeapYear = 0;
            int AkhareesfandChristMonth = 76;
            int Akhareesfand = 0;
            int day = MyDateTime.Day;
            int month = MyDateTime.Month;
            // Cumulative day offsets used as range bounds and subtractions in the if chain below,
            // e.g. MonthsArr[2] = 62 ends the 32..62 range.
            int[] MonthsArr = { 0, 31, 62, 93, 124, 155, 186, 216, 246, 276, 306, 336 };

            // MyDayOfWeek is an out parameter and must be assigned on every path, which the
            // default case guarantees.
            switch (MyDateTime.DayOfWeek)
            {
                case DayOfWeek.Friday:
                    MyDayOfWeek = "جمعه";
                    break;
                case DayOfWeek.Monday:
                    MyDayOfWeek = "دوشمبه";
                    break;
                case DayOfWeek.Saturday:
                    MyDayOfWeek = "شنبه";
                    break;
                case DayOfWeek.Sunday:
                    MyDayOfWeek = "یکشمبه";
                    break;
                case DayOfWeek.Thursday:
                    MyDayOfWeek = "پنجشمبه";
                    break;
                case DayOfWeek.Tuesday:
                    MyDayOfWeek = "سه شنبه";
                    break;
                case DayOfWeek.Wednesday:
                    MyDayOfWeek = "چهارشنبه";
                    break;
                default:
                    MyDayOfWeek = "";
                    break;
            }




            // Specify whether or not it's leap year.
            if (Year % 4 == 0) { LeapYear = 1; }
            // Together with the next line this sets Akhareesfand to 1 in every year not divisible
            // by 4 and leaves it 0 in years that are, e.g. 2023 gives 1 and 2024 gives 0.
            if ((Year + 1) % 4 == 0) { Akhareesfand = 1; }
            if (LeapYear != 1) { Akhareesfand = 1; }
            // The ranges below work on this shifted count, e.g. 10 May 2023 is day 130 and becomes
            // 129, while 10 May 2024 is day 131 and stays 131.
            AkhareesfandChristMonth = DayOfYear - Akhareesfand;
            DayOfYear = AkhareesfandChristMonth;

            // A shifted day of 355 or more raises MyYear by one before the later 578 subtraction.
            // This test is not part of the chain below, so that chain still runs afterwards.
            if (DayOfYear >= 355) { AkhareesfandChristMonth = DayOfYear - Akhareesfand; MyYear += 1; day = month = 1; }

            // Each branch tests a range of the shifted day and subtracts that range's starting
            // offset. For 10 May 2023 the shifted day is 129, which falls in 125..155, so day =
            // 129 - 124 = 5 and month = 2.
            if (DayOfYear <= MonthsArr[1] && DayOfYear <= 31) { day = DayOfYear; month = 10; }
            else if (DayOfYear <= MonthsArr[2] && DayOfYear >= 32) { day = DayOfYear - 31; month = 11; }
            else if (DayOfYear <= MonthsArr[3] && DayOfYear >= 63) { day = DayOfYear - 62; month = 12; }
            else if (DayOfYear <= MonthsArr[4] && DayOfYear >= 94) { day = DayOfYear - 93; month = 01; }
            else if (DayOfYear <= MonthsArr[5] && DayOfYear >= 125) { day = DayOfYear - 124; month = 02; }
            else if (DayOfYear <= MonthsArr[6] && DayOfYear >= 156) { day = DayOfYear - 155; month = 03; }
            else if (DayOfYear <= MonthsArr[7] && DayOfYear >= 187) { day = DayOfYear - 186; month = 04; }
            else if (DayOfYear <= MonthsArr[8] && DayOfYear >= 217) { day = DayOfYear - 216; month = 05; }
            else if (DayOfYear <= MonthsArr[9] && DayOfYear >= 247) { day = DayOfYear - 246; month = 06; }
            else if (DayOfYear <= MonthsArr[10] && DayOfYear >= 276) { day = DayOfYear - 276; month = 07; }
            else if (DayOfYear >= 277)
            {
                // Make A Correction And Add One Day To Solar Months.
                int SolarDays = DayOfYear - 307;
                // Here month and day still hold the Gregorian values (or 1 and 1 after the 355
                // test), so this adds one only for 1 December. For example, 1 Dec 2023 is day 335,
                // shifted to 334, so SolarDays is 27 + 1 = 28 and the result is day 29 of month 9.
                if (month == 12 && day == 1) { SolarDays += 1; }

                // Maps SolarDays and SolarDays + 31 to a day of month 9, except 30 and 61, which
                // give day 1 of month 8.
                switch (SolarDays)
                {
                    // Shifted days from 307 upward arrive here. For example, 10 Nov 2023 is day
                    // 314, shifted to 313, so SolarDays is 6 and the result is day 7 of month 9.
                    case 0:
                    case 31:
                        day = 1; month = 9;
                        break;
                    case 1:
                    case 32:
                        day = 2; month = 9;
                        break;
                    case 2:
                    case 33:
                        day = 3; month = 9;
                        break;
                    case 3:
                    case 34:
                        day = 4; month = 9;
                        break;
                    case 4:
                    case 35:
                        day = 5; month = 9;
                        break;
                    case 5:
                    case 36:
                        day = 6; month = 9;
                        break;
                    case 6:
                    case 37:
                        day = 7; month = 9;
                        break;
                    case 7:
                    case 38:
                        day = 8; month = 9;
                        break;
                    case 8:
                    case 39:
                        day = 9; month = 9;
                        break;
                    case 9:
                    case 40:
                        day = 10; month = 9;
                        break;
                    case 10:
                    case 41:
                        day = 11; month = 9;
                        break;
                    case 11:
                    case 42:
                        day = 12; month = 9;
                        break;
                    case 12:
                    case 43:
                        day = 13; month = 9;
                        break;
                    case 13:
                    case 44:
                        day = 14; month = 9;
                        break;
                    case 14:
                    case 45:
                        day = 15; month = 9;
                        break;
                    case 15:
                    case 46:
                        day = 16; month = 9;
                        break;
                    case 16:
                    case 47:
                        day = 17; month = 9;
                        break;
                    case 17:
                    case 48:
                        day = 18; month = 9;
                        break;
                    case 18:
                    case 49:
                        day = 19; month = 9;
                        break;
                    case 19:
                    case 50:
                        day = 20; month = 9;
                        break;
                    case 20:
                    case 51:
                        day = 21; month = 9;
                        break;
                    case 21:
                        day = 22; month = 9;
                        break;
                    case 52:
                        day = 22; month = 9;
                        break;
                    case 22:
                    case 53:
                        day = 23; month = 9;
                        break;
                    case 23:
                    case 54:
                        day = 24; month = 9;
                        break;
                    case 24:
                    case 55:
                        day = 25; month = 9;
                        break;
                    case 25:
                    case 56:
                        day = 26; month = 9;
                        break;
                    case 26:
                    case 57:
                        day = 27; month = 9;
                        break;
                    case 27:
                    case 58:
                        day = 28; month = 9;
                        break;
                    case 28:
                    case 59:
                        day = 29; month = 9;
                        break;
                    case 29:
                    case 60:
                        day = 30; month = 9;
                        break;
                    case 30:
                    case 61:
                        day = 1; month = 8;
                        break;
                }

            }


            // This only fires when the shifted day is 76, and it reads MyYear before the 578
            // subtraction. Since 578 leaves remainder 2 when divided by 4, the second test matches
            // years such as 2022. Years with remainder 1 or 3 get day 1, month 1.
            if (AkhareesfandChristMonth == 76 && DayOfYear == 76 && MyYear % 4 == 0)	//check day of year and set day and month.
            { day = 30; month = 12; }
            else if (AkhareesfandChristMonth == 76 && DayOfYear == 76 && (MyYear - 578) % 4 == 0)
            { day = 29; month = 12; }
            else if (AkhareesfandChristMonth == 76 && DayOfYear == 76)
            { day = 1; month = 1; }


            // For example, 2023 becomes 1445.
            MyYear -= 578;		//Calculate Christ year ToSolar year
            string Month = string.Empty;

            // month is always 1..12 here, because every branch sets a value in that range or keeps
            // the Gregorian month, so Month always gets two digits.
            switch (month)
            {
                case 1:
                    Month = "01"; break;
                case 2:
                    Month = "02"; break;
                case 3:
                    Month = "03"; break;
                case 4:
                    Month = "04"; break;
                case 5:
                    Month = "05"; break;
                case 6:
                    Month = "06"; break;
                case 7:
                    Month = "07"; break;
                case 8:
                    Month = "08"; break;
                case 9:
                    Month = "09"; break;
                case 10:
                    Month = "10"; break;
                case 11:
                    Month = "11"; break;
                case 12:
                    Month = "12"; break;
            }
            string Day = string.Empty;
            // Days 1..9 get a leading zero; larger values are printed as they are.
            switch (day)
            {
                case 1:
                    Day = "01"; break;
                case 2:
                    Day = "02"; break;
                case 3:
                    Day = "03"; break;
                case 4:
                    Day = "04"; break;
                case 5:
                    Day = "05"; break;
                case 6:
                    Day = "06"; break;
                case 7:
                    Day = "07"; break;
                case 8:
                    Day = "08"; break;
                case 9:
                    Day = "09"; break;
                default:
                    Day = day.ToString(); break;
            }
            // The params overload formats each value, so 10 May 2023 gives 1445/02/05 with "/" and
            // 14450205 with an empty separator.
            MyDate_Solar = string.Join(MyDateSeparator, MyYear, Month, Day);
        }

        // Save To File Log
        public static void Save_To_File_Log(String Message_Var, String Directory_Var, String FileName_Var)
        {
            // Paths are joined with backslashes under the executable's folder. Directory_Var may
            // name nested folders, and CreateDirectory creates all of them at once.
            string FilePath_Current = Application.StartupPath;

            if (!Directory.Exists(FilePath_Current + "\\" + Directory_Var))
            {
                Directory.CreateDirectory(FilePath_Current + "\\" + Directory_Var);
            }
            string strFileLocation = FilePath_Current + "\\" + Directory_Var + "\\" + FileName_Var;

            // With the empty separator the logged date runs together, e.g. 14450205. Only the date
            // is logged, not the time of day, and the weekday and year outputs are discarded.
            ChristToSolar(DateTime.Now, out string strDateSolar, out string strDayOfWeek, out short year, string.Empty);
            AppendTextToFile(strFileLocation, Message_Var, strDateSolar);
        }


        #endregion


        #region ------------------------ Private methods

        /// <summary>
        /// Both branches write the same entry. The using block disposes the writer, which flushes
        /// and closes the file before the method returns. While LockLogs is true nothing is written
        /// and no error is raised.
        /// </summary>
        private static void AppendTextToFile(string Path_FileName1, string Device_Setting_Total2, string Date_Solar_Current1)
        {
            if (!clsStaticVariable.LockLogs)
            {
                if (File.Exists(Path_FileName1))
                {
                    using (StreamWriter writer = File.AppendText(Path_FileName1))
                    {
                        Log(Device_Setting_Total2, writer, Date_Solar_Current1);
                    }
                }
                else
                {
                    using (StreamWriter writer = File.CreateText(Path_FileName1))
                    {
                        Log(Device_Setting_Total2, writer, Date_Solar_Current1);
                    }
                }
            }
        }
        /// <summary>
        /// The line break comes before the entry, so a new file starts with an empty line and the
        /// last entry has no trailing newline, e.g. "\r\n14450205,msg".
        /// </summary>
        private static void Log(string logMessage, TextWriter w, string Date_Solar_Current2)
        {
            w.Write("\r\n");
            w.Write("{0},{1}", Date_Solar_Current2, logMessage);
        }
        #endregion

    }
}
