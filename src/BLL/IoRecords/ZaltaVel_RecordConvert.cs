/*
 * Builds IoRecordModel rows from fixed-position date strings without any Gregorian parsing. Year,
 * month and day are checked with PersianDateCheck, split out with Substring, and turned into a
 * DateTime through PersianCalendar. As in the other converters, the constructor loads personnel,
 * runs ConvertZaltaVel and stores the kept and repeated rows. It differs in three ways: it reads
 * the setting with bool.Parse, it swallows conversion errors, and it shows message boxes when a
 * date fails the check or nothing is converted.
 */
namespace TorvoVel.BLL.IoRecords
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Globalization;
    using System.Linq;

    using DAL;
    using DAL.LinQ;

    using DevComponents.DotNetBar;

    using IOrecords;
    using IOrecords.Convert.Model;

    using Localretention;

    using Logic.Info;

    using Macs.Com;

    using TorvoVel.Common;

    using static TorvoVel.Common.PwEnums.EnumClass;

    /// <summary>
    /// Converts ZaltaVel device punches whose record date is already a Persian-calendar string of the
    /// form yyyyMMddHHmmss.
    /// </summary>
    public class ZaltaVel_RecordConvert : RecordConvert
    {
        private Utilities _utilities;

        /// <summary>
        /// Read with bool.Parse, so the _empNoChangeToCardNumber setting must be present and read
        /// true or false in any case. A missing value throws ArgumentNullException and any other
        /// text throws FormatException, which fails the constructor before personnel are loaded.
        /// </summary>
        private bool _empNoChangeToCardNumber;

        private List<vwTorvoVelPersonnelAndZaltavelEmployeIn> _emps;

        private PersonnelDAL pDal;

        private List<IoRecordModel> _records;

        private List<IoRecordModel> _recsRepeated;

        private int _countRepeatedRecodsInConvert;

        public override List<IoRecordModel> Records => this._records;

        public override int CountRepeatedRecodsInConvert => this._countRepeatedRecodsInConvert;

        public override List<IoRecordModel> IoRecordsRepeated => this._recsRepeated;

        public override OutputTable OutputTableAttribiutes { get; set; }

        /// <summary>
        /// With the flag set, the card number is returned. Otherwise, of the rows with this
        /// Window_Card_Number, the last one holding the newest CreateDate wins, or the last match
        /// when none is dated. No match gives 0.
        /// </summary>
        private long GetEmpNo(double cardNoRecivedFromDevice)
        {
            if (this._empNoChangeToCardNumber)
            {
                return UtilityLogic.ConvertUlong(cardNoRecivedFromDevice);
            }

            var summary = this._emps.Where(e => e.Window_Card_Number == cardNoRecivedFromDevice).ToList()
                .OrderByDescending(r => r.CreateDate.HasValue).ThenByDescending(r => r.CreateDate).ToList();

            if (summary.Count > 1)
            {
                var maxDate = summary.Max(r => r.CreateDate);
                var summaryFind = summary.Where(r => r.CreateDate == maxDate).ToList();
                return summaryFind.Any() ? summaryFind.LastOrDefault().EmpNo : summary.FirstOrDefault().EmpNo;
            }

            return summary.Any() ? summary.FirstOrDefault().EmpNo : 0;
        }

        /// <summary>
        ///     تبدیل خواندن دستگاه به تاریخ شمسی
        /// </summary>
        /// <param name="ioRecordConvertParameter"></param>
        private List<IoRecordModel> ConvertZaltaVel(IoRecordConvertParameter ioRecordConvertParameter)
        {
            List<IoRecordModel> records = new List<IoRecordModel>();

            try
            {
                List<IoRecordModel> _recordSometimes = new List<IoRecordModel>();

                // Only the Zaltavel model is converted. Any other DeviceModelType returns an empty
                // list.
                if (ioRecordConvertParameter.DeviceModelType == enumSystemType.Zaltavel)
                {
                    foreach (var rec in ioRecordConvertParameter.Recs)
                    {
                        var recordDate = rec.RecordDate;

                        var recLenght = recordDate.Length;

                        if (recLenght < 9)
                        {
                            continue;
                        }

                        // The first eight characters must form a year, month and day that
                        // PersianDateCheck accepts; the first record that fails stops the whole
                        // batch.
                        var _isJalai = Convert.ToBoolean(HelperMethodsDateTime.PersianDateCheck(Convert.ToInt32(recordDate.Substring(0, 4)), Convert.ToInt32(recordDate.Substring(4, 2)), Convert.ToInt32(recordDate.Substring(6, 2))));

                        if (!_isJalai)
                        {
                            DevComponents.DotNetBar.MessageBoxEx.Show(" نوع تاریخ خواندن دستگاه مناسب نیست !");
                            // Returning null discards every row already converted and skips
                            // filtering, so _records and the repeated list stay unset; the
                            // constructor turns null into an empty list.
                            return null;
                        }

                        // Fixed layout: characters 0–3 are the year, 4–5 the month, 6–7 the day,
                        // 8–9 the hour, 10–11 the minute and 12–13 the second, so a full string
                        // has 14 characters. fDate joins the raw year, month and day digits with
                        // slashes. dDate is the OLE Automation number of the Persian date's
                        // midnight. mDate carries hour and minute but 0 seconds, so only SS keeps
                        // the seconds.
                        IoRecordModel fRecord = new IoRecordModel()
                        {
                            EmpNumber = this.GetEmpNo(UtilityLogic.ConvertUlong(rec.NOEmp1)),

                            Year = Convert.ToInt16(recordDate.Substring(0, 4)),
                            Months = Convert.ToByte(recordDate.Substring(4, 2)),
                            Day = Convert.ToByte(recordDate.Substring(6, 2)),
                            HH = Convert.ToByte(recordDate.Substring(8, 2)),
                            MM = Convert.ToByte(recordDate.Substring(10, 2)),
                            SS = Convert.ToByte(recordDate.Substring(12, 2)),

                            fDate = $"{recordDate.Substring(0, 4)}/{recordDate.Substring(4, 2)}/{recordDate.Substring(6, 2)}",

                            dDate = Convert.ToDouble(new DateTime(Convert.ToInt32(recordDate.Substring(0, 4)), Convert.ToInt32(recordDate.Substring(4, 2)), Convert.ToInt32(recordDate.Substring(6, 2)), new PersianCalendar()).ToOADate()),

                            mDate = new DateTime(Convert.ToInt32(recordDate.Substring(0, 4)), Convert.ToInt32(recordDate.Substring(4, 2)), Convert.ToInt32(recordDate.Substring(6, 2)), Convert.ToInt32(recordDate.Substring(8, 2)), Convert.ToInt32(recordDate.Substring(10, 2)), 0, new PersianCalendar()),

                            Time = Convert.ToUInt16(rec.DHM),

                            IoType = rec.Direction,
                            DeviceNumber = ioRecordConvertParameter.DeviceNumber,
                            GateID = ioRecordConvertParameter.GateID,
                            GateNumber = ioRecordConvertParameter.GateNumber,

                            WorkCode = rec.WorkCode
                        };

                        records.Add(fRecord);
                    }

                    // ZaltaVel uses a fixed window of 3, whatever the device model.
                    _records = HelperMethodsDateTime.FilterDateRecords(records, ref _recordSometimes, 3);

                    // Rows removed by the fixed-window filter: 10 converted and 6 kept give 4.
                    _countRepeatedRecodsInConvert = records.Count - _records.Count;

                    _recsRepeated = _recordSometimes;      // تعدادی رکورد تکرار شده
                    records = _records;
                }
            }
            catch (Exception ex)
            {
                // Unlike the other converters, this one does not rethrow. The rows built before
                // the failure come back unfiltered, while _records, the repeated list and the
                // count stay as they were. A Substring past the string's end, a non-numeric part
                // or an impossible Persian date all land here.
                this._utilities.LogError(ex);
            }

            return records;
        }

        public ZaltaVel_RecordConvert(IoRecordConvertParameter ioRecordConvertParameter)
        {
            this._empNoChangeToCardNumber = bool.Parse(ConfigurationManager.AppSettings["_empNoChangeToCardNumber"]);

            this.pDal = new PersonnelDAL();
            this._utilities = new Utilities();
            // Personnel must be loaded before ConvertZaltaVel, because GetEmpNo reads _emps. The
            // in-server load is tried only when the first load returns null or empty.
            List<vwTorvoVelPersonnelAndZaltavelEmployeIn> emps =
                GlobalMethods.InvokeOutServer<List<vwTorvoVelPersonnelAndZaltavelEmployeIn>>(
                    () => this.pDal.GetTorvoVelAndZaltaVelPersonnels_DAL(),
                    null, null);

            if (emps == null || emps.Count == 0)
            {
                emps = GlobalMethods.InvokeInServer<List<vwTorvoVelPersonnelAndZaltavelEmployeIn>>(
                        () => this.pDal.GetTorvoVelAndZaltaVelPersonnels_DAL(),
                        null, null);
            }

            this._emps = emps;

            // A null result, from a failed date check, becomes an empty list, so the Where and Any
            // calls that follow do not throw.
            var recordClass = (this.ConvertZaltaVel(ioRecordConvertParameter) ?? new List<IoRecordModel>()).Where(r => r.HH >= 0).ToList();

            var records = recordClass;

            // When nothing is converted, a message is shown and _records keeps what
            // ConvertZaltaVel left. That is an empty list when filtering ran and null otherwise,
            // so callers must allow for a null Records.
            if (!records.Any())
            {
                GlobalMethods.QuestionMessageShow("هیچ رکورد جدیدی یافت نشد !");
            }
            else
            {
                this._records = records;
            }

            // The ZaltaVel layout is set even when no records were converted.
            this.OutputTableAttribiutes = OutputTable.Output_Zaltavel_TableAttributes(ioRecordConvertParameter.DeviceNumber);
        }
    }
}
