/*
 * Converts device punches into IoRecordModel rows inside the constructor. The constructor stores
 * the card-number setting in a static field, loads personnel, and sets the
 * Output_Sql_ZK_TableAttributes layout for the device number. Only then does it run ConvertMiladi,
 * which resolves each card through GetEmpNo, derives the date fields from the parsed RecordDate
 * and passes the rows through FilterDateRecords.
 */
namespace TorvoVel.BLL.IoRecords
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Linq;

    using DAL;
    using DAL.LinQ;

    using DevComponents.DotNetBar;

    using IoRecords.Common;

    using IOrecords;
    using IOrecords.Convert.Model;

    using TorvoVel.Common;

    using static TorvoVel.Common.PwEnums.EnumClass;

    public class Sql_ZK_RecordConvert : RecordConvert
    {
        /// <summary>
        /// Static, so all instances share it and every constructor call overwrites it with the
        /// current app setting; GetEmpNo in any instance sees the latest value.
        /// </summary>
        private static bool _empNoChangeToCardNumber;

        private List<vwTorvoVelPersonnelAndZaltavelEmployeIn> _emps;

        private PersonnelDAL pDal;

        private Utilities _utilities;

        private List<IoRecordModel> _records;

        private List<IoRecordModel> _recsRepeated;

        private int _countRepeatedRecodsInConvert;

        public override List<IoRecordModel> Records => this._records;

        public override int CountRepeatedRecodsInConvert => this._countRepeatedRecodsInConvert;

        public override List<IoRecordModel> IoRecordsRepeated => this._recsRepeated;

        public override OutputTable OutputTableAttribiutes { get; set; }

        /// <summary>
        /// Returns the card number itself when the flag is set. Otherwise, among personnel rows
        /// with this Window_Card_Number, the last one holding the newest CreateDate is chosen, or
        /// the last match when none has a date. No match gives 0, and a single match returns its
        /// EmpNo directly.
        /// </summary>
        private long GetEmpNo(double cardNoRecivedFromDevice)
        {
            if (_empNoChangeToCardNumber)
            {
                return UtilityLogic.ConvertUlong(cardNoRecivedFromDevice);
            }

            var summary = this._emps.Where(e => e.Window_Card_Number == cardNoRecivedFromDevice).ToList()
                .OrderByDescending(r => r.CreateDate.HasValue).ThenByDescending(r => r.CreateDate).ToList();

            if (summary.Count > 1)
            {
                var maxDate = summary.Max(r => r.CreateDate);
                var summaryFind = summary.Where(r => r.CreateDate == maxDate).ToList();
                return (long)(summaryFind.Any() ? summaryFind.LastOrDefault().EmpNo : summary.FirstOrDefault().EmpNo);
            }

            return summary.Any() ? (long)summary.FirstOrDefault().EmpNo : 0;
        }

        /// <summary>
        /// Exceptions are logged and thrown on, so a batch that fails is not taken as converted.
        /// </summary>
        private List<IoRecordModel> ConvertMiladi(IoRecordConvertParameter ioRecordConvertParameter)
        {
            List<IoRecordModel> records = new List<IoRecordModel>();

            try
            {
                List<IoRecordModel> _recordSometimes = new List<IoRecordModel>();
                
                foreach (var rec in ioRecordConvertParameter.Recs)
                {
                    var dateShamsi = rec.RecordDate;

                    var recLenght = dateShamsi.Length;

                    // Record date strings shorter than 9 characters are skipped without producing
                    // a record, before they are parsed.
                    if (recLenght < 9)
                    {
                        continue;
                    }

                    // Parsed with Convert.ToDateTime; a string of 9 or more characters that it
                    // cannot read throws here.
                    var recordDate = Convert.ToDateTime(rec.RecordDate);
                    var cardNoRecivedFromDevice = UtilityLogic.ConvertUlong(rec.NOEmp1);

                    // dDate is the OLE Automation number of midnight on the record's day, and
                    // mDate is the full timestamp. The year, month, day and time parts come from
                    // the helper as strings, and Convert.ToByte or ToInt16 throws when one is not
                    // a number in range.
                    var IoRecord = new IoRecordModel
                    {
                        EmpNumber = this.GetEmpNo(cardNoRecivedFromDevice),

                        fDate = HelperMethodsDateTime.ConvertMilladiToShamsi_("IOSQLDB", recordDate),
                        dDate = Convert.ToDouble(recordDate.Date.ToOADate()),
                        mDate = recordDate,

                        Months = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOMONTH", recordDate)),
                        Day = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IODAY", recordDate)),
                        Year = Convert.ToInt16(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOYEAR", recordDate)),

                        HH = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOHH", recordDate)),
                        MM = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOMM", recordDate)),
                        SS = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOSS", recordDate)),

                        Time = Convert.ToUInt16(rec.DHM),

                        IoType = rec.Direction,
                        DeviceNumber = ioRecordConvertParameter.DeviceNumber,
                        GateID = ioRecordConvertParameter.GateID,
                        GateNumber = ioRecordConvertParameter.GateNumber,

                        WorkCode = rec.WorkCode,
                    };

                    records.Add(IoRecord);
                }

                // The window is 3 for ps200 devices and 2 otherwise. The ref list fills
                // _recordSometimes, which becomes IoRecordsRepeated.
                _records = HelperMethodsDateTime.FilterDateRecords(records, ref _recordSometimes, ioRecordConvertParameter.DeviceModelType == enumSystemType.ps200 ? 3 : 2);

                // Rows skipped for a short date never enter records, so they count as neither kept
                // nor repeated. Example: 12 input rows, 2 short, 10 converted and 7 kept give 3.
                _countRepeatedRecodsInConvert = records.Count - _records.Count;

                _recsRepeated = _recordSometimes;      // تعدادی رکورد تکرار شده
                records = _records;
            }
            catch (Exception ex)
            {
                this._utilities.LogError(ex);
                throw;
            }

            return records;
        }

        public Sql_ZK_RecordConvert(IoRecordConvertParameter ioRecordConvertParameter)
        {
            // A missing setting reads as false (the employee is looked up by card).
            _empNoChangeToCardNumber = Convert.ToBoolean(ConfigurationManager.AppSettings["_empNoChangeToCardNumber"]);

            this.pDal = new PersonnelDAL();
            this._utilities = new Utilities();
            List<vwTorvoVelPersonnelAndZaltavelEmployeIn> emps =
                GlobalMethods.InvokeOutServer(() => this.pDal.GetTorvoVelAndZaltaVelPersonnels_DAL(),
                null, null);


            if (emps == null || emps.Count == 0)
            {
                emps = GlobalMethods.InvokeInServer<List<vwTorvoVelPersonnelAndZaltavelEmployeIn>>(
                    () => this.pDal.GetTorvoVelAndZaltaVelPersonnels_DAL(),
                    null, null);
            }

            this._emps = emps;

            // Set before conversion and independent of the converted rows; only the device number
            // and an empty string are passed.
            this.OutputTableAttribiutes = OutputTable.Output_Sql_ZK_TableAttributes(ioRecordConvertParameter.DeviceNumber, "");

            // ConvertMiladi already stored its kept list in _records; the list built here replaces
            // it.
            var recordClass = this.ConvertMiladi(ioRecordConvertParameter).Where(e => e.HH >= 0).ToList();

            this._records = recordClass;
        }
    }
}
