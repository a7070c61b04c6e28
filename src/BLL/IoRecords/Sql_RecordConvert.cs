/*
 * Converts raw device punches into IoRecordModel rows, and does all of that work in the
 * constructor. The constructor reads the card-number setting and loads the personnel list. It then
 * runs ConvertRecords, which parses each RecordDate, resolves its card through GetEmpNo and passes
 * the rows through FilterDateRecords. Last, it picks the output-table layout from DeviceModelType.
 * Callers read the outcome afterwards through the RecordConvert properties, so _emps and
 * _ioRecordConvertParameter must be set before conversion starts.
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

    public class Sql_RecordConvert : RecordConvert
    {
        /// <summary>
        /// When true, GetEmpNo returns the card number itself and the personnel list is not
        /// searched. A setting other than true or false makes Convert.ToBoolean throw.
        /// </summary>
        private bool _empNoChangeToCardNumber;

        /// <summary>
        /// Personnel rows that GetEmpNo searches by Window_Card_Number, loaded once in the
        /// constructor.
        /// </summary>
        private List<vwTorvoVelPersonnelAndZaltavelEmployeIn> _emps;

        private PersonnelDAL pDal;

        private Utilities _utilities;

        private IoRecordConvertParameter _ioRecordConvertParameter;

        private List<IoRecordModel> _records;

        private List<IoRecordModel> _recsRepeated;

        /// <summary>
        /// Converted rows minus the rows FilterDateRecords kept: 10 converted with 8 kept gives 2.
        /// </summary>
        private int _countRepeatedRecodsInConvert;

        public override int CountRepeatedRecodsInConvert => this._countRepeatedRecodsInConvert;

        public override List<IoRecordModel> IoRecordsRepeated => this._recsRepeated;

        public override List<IoRecordModel> Records => this._records;

        public override OutputTable OutputTableAttribiutes { get; set; }

        /// <summary>
        /// Picks the employee for a card. Matches are ordered dated first, then newest first. When
        /// several match, the rows sharing the newest CreateDate are taken and the last of them
        /// wins. Example: rows A (no date), B and C (same newest date), in that list order, sort to
        /// B, C, A, and C is returned, because LINQ ordering keeps ties in list order. When no
        /// match is dated, Max is null, every match equals it and the last match wins. No match
        /// gives 0.
        /// </summary>
        private long GetEmpNo(double cardNoRecivedFromDevice)
        {
            if (this._empNoChangeToCardNumber)
            {
                return UtilityLogic.ConvertUlong(cardNoRecivedFromDevice);
            }

            var summary = this._emps.Where(e => e.Window_Card_Number == cardNoRecivedFromDevice).ToList()
                .OrderByDescending(r => r.CreateDate.HasValue)
                .ThenByDescending(r => r.CreateDate).ToList();

            if (summary.Count > 1)
            {
                var maxDate = summary.Max(r => r.CreateDate);
                var summaryFind = summary.Where(r => r.CreateDate == maxDate).ToList();
                return (long)(summaryFind.Any() ? summaryFind.LastOrDefault().EmpNo : summary.FirstOrDefault().EmpNo);
            }

            return summary.Any() ? (long)summary.FirstOrDefault().EmpNo : 0;
        }

        /// <summary>
        /// Any exception is logged and thrown on, so a bad row fails the batch instead of cutting
        /// it short.
        /// </summary>
        private List<IoRecordModel> ConvertRecords(IoRecordConvertParameter ioRecordConvertParameter)
        {
            var records = new List<IoRecordModel>();

            try
            {
                var _recordSometimes = new List<IoRecordModel>();

                // Window handed to FilterDateRecords: 3 for ps200 devices, 2 for every other
                // model.
                var timeRange = _ioRecordConvertParameter.DeviceModelType == enumSystemType.ps200 ? 3 : 2;

                foreach (var r_ in ioRecordConvertParameter.Recs)
                {
                    var tarikh_1 = Convert.ToDateTime(r_.RecordDate);
                    var rec_CardNo_1 = UtilityLogic.ConvertUlong(r_.NOEmp1);

                    // All date fields come from the one parsed DateTime. dDate is the OLE
                    // Automation number of its midnight, so the time of day is dropped, while
                    // mDate keeps the full timestamp. Convert.ToByte and ToInt16 throw on a helper
                    // string that is not a number in range.
                    IoRecordModel fRecord = new IoRecordModel()
                    {
                        EmpNumber = this.GetEmpNo(rec_CardNo_1),

                        IoType = r_.Direction,
                        DeviceNumber = ioRecordConvertParameter.DeviceNumber,
                        GateNumber = ioRecordConvertParameter.GateNumber,
                        GateID = ioRecordConvertParameter.GateID,
                        fDate = HelperMethodsDateTime.ConvertMilladiToShamsi_("IOSQLDB", tarikh_1),
                        WorkCode = r_.WorkCode,
                        Time = Convert.ToUInt16(r_.DHM),
                        Year = Convert.ToInt16(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOYEAR", tarikh_1)),
                        Months = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOMONTH", tarikh_1)),
                        Day = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IODAY", tarikh_1)),
                        HH = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOHH", tarikh_1)),
                        MM = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOMM", tarikh_1)),
                        SS = Convert.ToByte(HelperMethodsDateTime.ConvertMilladiToShamsi_("IOSS", tarikh_1)),
                        dDate = Convert.ToDouble(tarikh_1.Date.ToOADate()),

                        mDate = tarikh_1

                    };

                    records.Add(fRecord);
                }

                // The returned list is kept as _records. Through the ref argument,
                // FilterDateRecords fills _recordSometimes, which becomes IoRecordsRepeated.
                _records = HelperMethodsDateTime.FilterDateRecords(records, ref _recordSometimes, timeRange);

                _countRepeatedRecodsInConvert = records.Count - _records.Count;

                _recsRepeated = _recordSometimes;      // تعدادی رکورد تکرار شده
                // The kept list is also the return value; the constructor then stores a new list
                // built from it in _records.
                records = _records;
            }
            catch (Exception ex)
            {
                _utilities.LogError(ex);
                throw;
            }

            return records;
        }

        public Sql_RecordConvert(IoRecordConvertParameter ioRecordConvertParameter)
        {
            // A missing setting reads as false (the employee is looked up by card).
            this._empNoChangeToCardNumber = Convert.ToBoolean(ConfigurationManager.AppSettings["_empNoChangeToCardNumber"]);
            // Must be assigned before ConvertRecords runs, because ConvertRecords reads
            // DeviceModelType from this field.
            _ioRecordConvertParameter = ioRecordConvertParameter;
            pDal = new PersonnelDAL();
            _utilities = new Utilities();
            // The out-server load is tried first; the in-server load runs only when the first
            // yields null or an empty list.
            List<vwTorvoVelPersonnelAndZaltavelEmployeIn> emps =
                    GlobalMethods.InvokeOutServer<List<vwTorvoVelPersonnelAndZaltavelEmployeIn>>(
                        () => pDal.GetTorvoVelAndZaltaVelPersonnels_DAL(),
                        null, null);

            if (emps == null || emps.Count == 0)
            {
                emps = GlobalMethods.InvokeInServer<List<vwTorvoVelPersonnelAndZaltavelEmployeIn>>(
                        () => pDal.GetTorvoVelAndZaltaVelPersonnels_DAL(),
                        null, null);
            }

            this._emps = emps;

            var recordClass = this.ConvertRecords(_ioRecordConvertParameter).Where(e => e.HH >= 0).ToList();

            this._records = recordClass;

            // RFIDSerial and RFIDSplited get their own layouts, and the device models listed after
            // them leave OutputTableAttribiutes unset. Any other model, ps200 included, gets
            // OutputRfid_Splited_TableAttributes.
            switch (ioRecordConvertParameter.DeviceModelType)
            {
                case enumSystemType.RFIDSerial:
                    this.OutputTableAttribiutes = OutputTable.OutputRfid_SerialTableAttributes(ioRecordConvertParameter.DeviceNumber);
                    break;
                case enumSystemType.RFIDSplited:
                    this.OutputTableAttribiutes = OutputTable.Output_Rfid_Splited_TableAttributes(ioRecordConvertParameter.DeviceNumber);
                    break;
                case enumSystemType.WindowsCardReader:
                    break;
                case enumSystemType.WindowsFingerPrintReader:
                    break;
                case enumSystemType.ZKTime:
                    break;
                case enumSystemType.mandly:
                    break;
                case enumSystemType.speedFace:
                    break;
                case enumSystemType.Zaltavel:
                    break;
                case enumSystemType.Supreme:
                    break;
                case enumSystemType.ZKTime_WinSock:
                    break;
                default:
                    this.OutputTableAttribiutes = OutputTable.OutputRfid_Splited_TableAttributes(ioRecordConvertParameter.DeviceNumber);
                    break;
            }
        }
    }
}
