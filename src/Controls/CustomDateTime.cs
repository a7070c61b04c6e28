/*
 * A text box that holds a solar date, filled from the Persian calendar on request.
 */
using System;
using System.Globalization;
using System.Windows.Forms;

namespace Controls
{
    /// <summary>
    /// Text box holding a solar date as yyyy/MM/dd.
    /// </summary>
    public class CustomDateTime : TextBox
    {
        public void SetCurrentDate()
        {
            PersianCalendar pc = new PersianCalendar();
            DateTime now = DateTime.Now;
            // The year is written as is, and the month and day get two digits, so month 1 becomes
            // 01.
            Text = pc.GetYear(now) + "/" + pc.GetMonth(now).ToString("00") + "/" + pc.GetDayOfMonth(now).ToString("00");
        }

        public string getMyDatetime()
        {
            return Text;
        }
    }
}
