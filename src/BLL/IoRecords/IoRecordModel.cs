namespace TorvoVel.BLL.IoRecords
{
    using System;

    /// <summary>
    /// One converted punch. The date parts hold the values the converters derive from the device
    /// date. EmpNumber is 0 when GetEmpNo finds no employee for the card.
    /// </summary>
    public class IoRecordModel
    {
        /// <summary>
        ///     عدد
        /// </summary>
        public long EmpNumber { get; set; }

        /// <summary>
        ///     رشته
        /// </summary>
        public string fDate { get; set; }

        /// <summary>
        ///     اعشاری
        /// </summary>
        public double dDate { get; set; }

        /// <summary>
        ///     تاریخ میلادی
        /// </summary>
        public DateTime mDate { get; set; }

        /// <summary>
        ///     اطلاعات جزئیات
        /// </summary>
        public byte Months { get; set; }

        /// <summary>
        /// Day, Year, HH, MM and SS follow the same source as Months. Convert.ToByte and
        /// Convert.ToInt16 throw on out-of-range text, which aborts the rest of the batch.
        /// </summary>
        public byte Day { get; set; }

        public short Year { get; set; }

        public byte HH { get; set; }

        public byte MM { get; set; }

        public byte SS { get; set; }

        /// <summary>
        /// Copied from the device's DHM value. Anything outside 0..65535 throws OverflowException.
        /// </summary>
        public ushort Time { get; set; }

        /// <summary>
        ///     ورود یا خروج
        /// </summary>
        public short IoType { get; set; }

        /// <summary>
        ///     شماره دستگاه
        /// </summary>
        public int DeviceNumber { get; set; }

        /// <summary>
        ///     شماره درگاه
        /// </summary>
        public int GateID { get; set; }

        /// <summary>
        ///     شماره گیت
        /// </summary>
        public int GateNumber { get; set; }

        /// <summary>
        ///     وضعیت جابجایی
        /// </summary>
        public short WorkCode { get; set; }
    }
}
