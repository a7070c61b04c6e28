/*
 * Saves IO records into TempDataFile through PWComLinqDataContext, with all work done in the
 * constructor. It first keeps only the records that are absent from the table and not repeated
 * earlier in the list. The match uses date, minute of day, second and employee number. The
 * survivors are then inserted with one SubmitChanges. CountRepeated is received minus kept.
 * CountSaved is the kept count on success and zero if the insert throws.
 */
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save
{
    /// <summary>
    /// SaveIoRecords output for TorvoVel. One instance serves the single record list given to its
    /// constructor.
    /// </summary>
    public class TorvoVel_Save_IoRecords : SaveIoRecords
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
        public TorvoVel_Save_IoRecords(List<IoRecordModel> records)
        {
            CountRecived = records.Count;
            // Filtering runs before the insert, so repeated records never reach SubmitChanges.
            var newRecords = Delete_Repeated_RecordaFromTorvoVel_DataFile(records);
            CountRepeated = records.Count - newRecords.Count;
            SaveStatus = BulkInsert(newRecords);
            CountSaved = SaveStatus ? newRecords.Count : 0;
        }
        #endregion Cons

        #region Functions
        /// <summary>The records that TempDataFile does not hold yet (same date, time, second and employee) nor repeats in the list.</summary>
        private List<IoRecordModel> Delete_Repeated_RecordaFromTorvoVel_DataFile(List<IoRecordModel> records)
        {
            using (var db = new PWComLinqDataContext())
            {
                var res = new List<IoRecordModel>();
                foreach (var r in records)
                {
                    // Example: HH 8 and MM 30 give TIME_ 510, minutes from midnight. The second is
                    // stored and compared separately.
                    short time = (short)(r.HH * 60 + r.MM), sec = r.SS;
                    // The check against records already kept comes first, so a second copy in the
                    // list is dropped even when the table lacks it.
                    if (res.Any(x => x.dDate == r.dDate && x.HH == r.HH && x.MM == r.MM && x.SS == r.SS && x.EmpNumber == r.EmpNumber)) continue;
                    // Each record runs its own existence query against TempDataFile.
                    if (!db.TempDataFiles.Any(d => d.DATE_ == r.dDate && d.TIME_ == time && d.Second == sec && d.EMP_NO == r.EmpNumber)) res.Add(r);
                }
                return res;
            }
        }


        private bool BulkInsert(List<IoRecordModel> records)
        {
            try
            {
                using (var db = new PWComLinqDataContext())
                {
                    // STATUS and Direction both come from IoType, MODIFY starts false, and both
                    // the solar and Gregorian dates are stored.
                    db.TempDataFiles.InsertAllOnSubmit(records.Select(r => new TempDataFile
                    {
                        STATUS = r.IoType, DATE_ = r.dDate, TIME_ = (short)(r.HH * 60 + r.MM), Second = r.SS, EMP_NO = r.EmpNumber,
                        MODIFY = false, Clock_No = r.DeviceNumber, SR_Type = (byte)r.WorkCode, Direction = (byte)r.IoType, GateID = r.GateID,
                        solarDate = r.fDate, grigorianDate = r.mDate
                    }));
                    // SubmitChanges sends all rows together; if it throws, SaveStatus becomes
                    // false and CountSaved stays zero.
                    db.SubmitChanges();
                }
                return true;
            }
            catch (System.Exception)
            {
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
