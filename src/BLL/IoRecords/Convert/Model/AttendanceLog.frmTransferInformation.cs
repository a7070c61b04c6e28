using System;

namespace TorvoVel.BLL.IOrecords.Convert.Model
{
    /// <summary>The record's parts as the record converters read them.</summary>
    public partial class AttendanceLog
    {
        /// <summary>The (Gregorian) record time as "yyyy/MM/dd HH:mm:ss".</summary>
        public string RecordDate => new DateTime(y, m, d, hh, mn, ss).ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

        public uint NOEmp1 => cardNo;

        public short Direction => ioType;

        public short WorkCode => flags;

        /// <summary>Minutes from midnight.</summary>
        public int DHM => hh * 60 + mn;
    }
}
