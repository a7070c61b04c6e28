using System;

namespace TorvoVel.BLL.IOrecords.Convert.Model
{
    /// <summary>
    /// One device log entry held in fixed-width public fields.
    /// </summary>
    public partial class AttendanceLog
    {
        /// <summary>
        /// uint holds card numbers from 0 to 4294967295.
        /// </summary>
        public uint cardNo;
        public byte flags;
        public byte almosana;
        public byte ioType;
        public byte ss;
        public byte mn;
        public byte hh;
        public short y;
        public byte m;
        public byte d;
        /// <summary>
        /// ushort, so device numbers above 65535 cannot be stored.
        /// </summary>
        public ushort deviceNo;
        public byte RecognitionResult;
    }
}
