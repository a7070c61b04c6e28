using System;
using System.Globalization;

namespace TorvoVel.Common
{
    /// <summary>
    /// Checks on the "HH:mm" times typed in the masked time boxes.
    /// </summary>
    public static class MaskedTextBoxC
    {
        /// <summary>
        /// True when both start and end are whole times of day ("HH:mm", 00:00 to 23:59) and the
        /// start is before the end.
        /// </summary>
        public static bool CheckCondition(string startTime, string endTime)
        {
            TimeSpan start, end;
            return ToTime(startTime, out start) && ToTime(endTime, out end) && start < end;
        }

        /// <summary>"HH:mm" as a time of day; false when it is not one.</summary>
        public static bool ToTime(string text, out TimeSpan time)
        {
            return TimeSpan.TryParseExact((text ?? "").Trim(), "hh\\:mm", CultureInfo.InvariantCulture, out time);
        }
    }
}
