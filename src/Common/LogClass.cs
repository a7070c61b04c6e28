/*
 * Writes timestamped log entries, dated in the Persian calendar, to a file built from a directory
 * and a base name. Save_To_File_Log builds the message text and gets the solar date through
 * ChristToSolar, then passes both to AppendTextToFile. That method either creates the file with a
 * date header or appends to it. Log then writes the entry and closes the writer it was given.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Globalization;

namespace TorvoVel.Common
{
    public class LogClass
    {

        /// <summary>
        /// Delegates to clsPersianDate; the outputs are whatever that class produces for the given
        /// separator.
        /// </summary>
        public void ChristToSolar(System.DateTime MyDateTime, out string MyDate_Solar, out string MyDayOfWeek, out short MyYear, string MyDateSeparator)
        {
            clsPersianDate obj_clsPersianDate1 = new clsPersianDate();
            obj_clsPersianDate1.ChristToSolar(MyDateTime, out MyDate_Solar, out MyDayOfWeek, out MyYear, MyDateSeparator);
        }

        private void AppendTextToFile(string Path_FileName1, string Device_Setting_Total2, string Date_Solar_Current1)
        {
            // A new file gets a "Date:" header line first; an existing file receives only the
            // entry, because the empty date passed on the other branch makes Log skip the header.
            if (!File.Exists(Path_FileName1))
                Log(Device_Setting_Total2 + "&" + Date_Solar_Current1, File.CreateText(Path_FileName1), Date_Solar_Current1);
            else
                Log(Device_Setting_Total2 + "&" + Date_Solar_Current1, File.AppendText(Path_FileName1), "");
        }

        /// <summary>
        /// Log takes ownership of w and closes it, so the file handle opened by AppendTextToFile is
        /// released after each entry.
        /// </summary>
        private void Log(string logMessage, TextWriter w, string Date_Solar_Current2)
        {
            if (Date_Solar_Current2 != "")
                w.WriteLine("Date:" + Date_Solar_Current2);
            w.Write(logMessage);
            // Writing a newline with WriteLine ends the entry's line and adds a blank line, which
            // separates entries.
            w.WriteLine(Environment.NewLine);
            w.Close();
        }

        public void Save_To_File_Log(string Message_Var, string Directory_Var, string FileName_Var)
        {
            string Date_Solar_Current;
            string MyDayOfWeek;
            short MyYear;
            string Device_Setting_Total;
            PersianCalendar Pc_DateTime1 = new PersianCalendar();
            // The Persian year is followed by a two-digit month and day, for example year/03/07.
            string T_Date = Pc_DateTime1.GetYear(DateTime.Now) + "/" + Pc_DateTime1.GetMonth(DateTime.Now).ToString("00") + "/" + Pc_DateTime1.GetDayOfMonth(DateTime.Now).ToString("00");
            ChristToSolar(DateTime.Now, out Date_Solar_Current, out MyDayOfWeek, out MyYear, "/");
            // The time format contains literal spaces, giving text such as "14: 05 : 09", and it
            // follows the date directly with no separator.
            Device_Setting_Total = Message_Var + " time is:" + T_Date + DateTime.Now.ToString("HH: mm : ss");
            // The path is Directory_Var, a backslash, FileName_Var and the .Log extension.
            AppendTextToFile(Directory_Var + @"\" + FileName_Var + ".Log", Device_Setting_Total, Date_Solar_Current);
        }
    }
}
