/*
 * Saves IO records into DataFile through ZaltaVelLinqDataContext, with all work done in the
 * constructor. Records whose dDate is zero or negative are counted as date errors and dropped. The
 * rest are checked against DataFile and against each other on date, minute of day and employee
 * number. Seconds are ignored. New records are then inserted with one SubmitChanges. Because
 * repeats are measured against valid records only, received equals date errors plus repeated plus
 * new.
 */
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save
{
    /// <summary>
    /// SaveIoRecords output for ZaltaVel. Each instance serves the one record list passed to its
    /// constructor, because its counts cannot change afterwards.
    /// </summary>
    public class ZaltaVel_Save_IoRecords : SaveIoRecords
    {
        #region Perprties
        private int _CountSaved;
        private int _CountTimeError;
        private int _CountDateError;
        private int _CountRepeated;
        private int _CountRecived;
        private bool _SaveStatus;
        private List<IoRecordModel> _ioRecordModels;

        public override int CountSaved { get; }

        public override int CountTimeError { get; }

        public override int CountDateError { get; }

        public override int CountRepeated { get; }

        public override int CountRecived { get; }

        public override bool SaveStatus { get; }
        #endregion Perprties

        #region Cons
        public ZaltaVel_Save_IoRecords(List<IoRecordModel> records)
        {
            CountRecived = records.Count;
            // Example: 10 records, 2 with dDate 0, give CountDateError 2, and 8 records go on to
            // filtering.
            CountDateError = records.Count(r => r.dDate <= 0);
            var valid = records.Where(r => r.dDate > 0).ToList();
            var newRecords = Delete_Repeated_RecordaFromPwKar_DataFile(valid);
            CountRepeated = valid.Count - newRecords.Count;
            SaveStatus = BulkInsert(newRecords);
            CountSaved = SaveStatus ? newRecords.Count : 0;
        }
        #endregion Cons

        #region Functions
        /// <summary>The records that DataFile does not hold yet (same date, time and employee) nor repeats in the list.</summary>
        private List<IoRecordModel> Delete_Repeated_RecordaFromPwKar_DataFile(List<IoRecordModel> records)
        {
            using (var db = new ZaltaVelLinqDataContext())
            {
                var res = new List<IoRecordModel>();
                foreach (var r in records)
                {
                    // Example: 08:30:05 and 08:30:40 for one employee both give 510, so the later
                    // one counts as repeated.
                    short time = (short)(r.HH * 60 + r.MM);
                    if (res.Any(x => x.dDate == r.dDate && x.HH * 60 + x.MM == time && x.EmpNumber == r.EmpNumber)) continue;
                    if (!db.DataFiles.Any(d => d.DATE_ == r.dDate && d.TIME_ == time && d.EMP_NO == r.EmpNumber)) res.Add(r);
                }
                return res;
            }
        }

        private bool BulkInsert(List<IoRecordModel> records)
        {
            try
            {
                using (var db = new ZaltaVelLinqDataContext())
                {
                    // Each record becomes a DataFile row with STATUS and Direction from IoType.
                    // There is no seconds or solar/Gregorian date column here.
                    db.DataFiles.InsertAllOnSubmit(records.Select(r => new DataFile
                    {
                        STATUS = r.IoType, DATE_ = r.dDate, TIME_ = (short)(r.HH * 60 + r.MM), EMP_NO = r.EmpNumber,
                        MODIFY = false, Clock_No = r.DeviceNumber, SR_Type = (byte)r.WorkCode, Direction = (byte)r.IoType, GateID = r.GateID
                    }));
                    db.SubmitChanges();
                }
                return true;
            }
            catch (System.Exception)
            {
                // Any exception lands here; the constructor then sets CountSaved to zero.
                return false;
            }
        }

        public static object GetDBValue(object o)
        {
            return default(object);
        }
        #endregion Functions
    }
}
