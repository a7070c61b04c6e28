// Stand-in for the ExtraComponents Persian calendar control: a month calendar with a text box that
// shows the chosen date in the Persian calendar (yyyy/MM/dd). Called members only.
using System;
using System.Globalization;
using System.Windows.Forms;

namespace ExtraComponents
{
    public class PersianCalendar : UserControl
    {
        private static readonly System.Globalization.PersianCalendar persian = new System.Globalization.PersianCalendar();
        private readonly MonthCalendar calendar = new MonthCalendar();
        private DateTime date = DateTime.Today;

        public PersianCalendar()
        {
            CalendarTextBox = new TextBox { Dock = DockStyle.Top };
            calendar.Dock = DockStyle.Fill;
            calendar.DateSelected += (s, e) => Date = e.Start;
            Controls.Add(calendar);
            Controls.Add(CalendarTextBox);
        }

        public event EventHandler DateChanged;

        public TextBox CalendarTextBox { get; }

        public bool ShowTodayButton
        {
            get { return calendar.ShowToday; }
            set { calendar.ShowToday = value; }
        }

        public DateTime Date
        {
            get { return date; }
            set
            {
                date = value;
                calendar.SetDate(value);
                CalendarTextBox.Text = string.Format(CultureInfo.InvariantCulture, "{0:0000}/{1:00}/{2:00}", persian.GetYear(value), persian.GetMonth(value), persian.GetDayOfMonth(value));
                DateChanged?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
