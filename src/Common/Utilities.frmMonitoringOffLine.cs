using System;
using System.Globalization;

namespace TorvoVel.Common
{
    partial class Utilities
    {
        /// <summary>Hands a text to a control's thread (Control.Invoke).</summary>
        public delegate void del(string text);

        private readonly bool withMessages;

        public Utilities()
        {
        }

        /// <summary>withMessages: the screen shows this helper's messages.</summary>
        public Utilities(bool withMessages)
        {
            this.withMessages = withMessages;
        }

        /// <summary>
        /// The number between the index-th open and the following close character of text; for
        /// "12<3> 45<6>" with '&lt;', '&gt;' and 2 it gives 6. 0 when there is none.
        /// </summary>
        public int GetSpliteIndex(string text, char open, char close, int index)
        {
            int at = -1;
            for (int i = 0; i < index; i++)
            {
                at = text.IndexOf(open, at + 1);
                if (at < 0) return 0;
            }
            int end = text.IndexOf(close, at + 1);
            int value;
            return end > at && int.TryParse(text.Substring(at + 1, end - at - 1), out value) ? value : 0;
        }

        /// <summary>The Persian (solar) date of a Gregorian date as yyyy/MM/dd; format 0 only.</summary>
        public string miladiToShamsi(DateTime date, int format)
        {
            var pc = new PersianCalendar();
            return string.Format("{0:0000}/{1:00}/{2:00}", pc.GetYear(date), pc.GetMonth(date), pc.GetDayOfMonth(date));
        }
    }
}
