/*
 * Filters a record list and writes it to an Oracle attendance store, all from within the
 * constructor. The constructor takes the received count, then counts and drops records with a
 * non-positive dDate or an out-of-range hour or minute. The remaining records go one at a time
 * through PwOracleDAL. The counters and the status are written only during that run, so a caller
 * reads them straight after construction.
 */
namespace TorvoVel.BLL.IOrecords.Save
{
    using TorvoVel.BLL.IoRecords;
    using TorvoVel.DAL.LinQ;
    using TorvoVelOracle;
    using System.Collections.Generic;
    using System.Data;
    using System.Linq;

    public class Oracle_Save_IoRecords : SaveIoRecords
    {
        private int _CountSaved;

        private int _CountTimeError;

        private int _CountDateError;

        private int _CountRepeated;

        private int _CountRecived;

        private bool _SaveStatus;

        private LogBLL _logBll;

        private GeneralCommParameter GeneralCommParameter;

        private List<IoRecordModel> _ioRecordModels;

        private PwOracleDAL pwOracleDal;

        private GeneralCommParameter parameters;

        public LogBLL LogBll { get; set; }

        public override int CountSaved
        {
            get
            {
                return _CountSaved;
            }
        }

        public override int CountTimeError
        {
            get
            {
                return _CountTimeError;
            }
        }

        public override int CountDateError
        {
            get
            {
                return _CountDateError;
            }
        }

        public override int CountRepeated
        {
            get
            {
                return _CountRepeated;
            }
        }

        public override int CountRecived
        {
            get
            {
                return _CountRecived;
            }
        }

        public override bool SaveStatus
        {
            get
            {
                return _SaveStatus;
            }
        }

        /// <summary>Saves the records to the Oracle output (Settings.ConnectionStringOracle); the counts say how it went.</summary>
        public Oracle_Save_IoRecords(List<IoRecordModel> records)
        {
            _ioRecordModels = records;
            _CountRecived = records.Count;
            // All the work happens here, so a new instance is already a finished result.
            _SaveStatus = insertIntoOracle();
        }

        /// <summary>Leaves out the records with a bad date (as ZaltaVel's DataFile does) or time, and saves the rest.</summary>
        private bool insertIntoOracle()
        {
            // A record with a dDate of zero or less counts only as a date error, even if its time
            // is also out of range.
            _CountDateError = _ioRecordModels.Count(r => r.dDate <= 0);
            // Time errors are counted only among records with a valid date, so date errors, time
            // errors and the records passed on add up to CountRecived. For example, 10 records
            // with 2 dated 0 and 1 at HH 24 give 2, 1 and 7.
            _CountTimeError = _ioRecordModels.Count(r => r.dDate > 0 && (r.HH > 23 || r.MM > 59));
            return BulkInsert(_ioRecordModels.Where(r => r.dDate > 0 && r.HH <= 23 && r.MM <= 59).ToList());
        }

        /// <summary>Inserts each record the table does not hold yet (same card, date and minute) through PwOracleDAL.</summary>
        private bool BulkInsert(List<IoRecordModel> records)
        {
            try
            {
                using (pwOracleDal = new PwOracleDAL(GetConnectionString()))
                    foreach (var r in records)
                    {
                        // A match here counts as repeated and skips the insert; EmpNumber is
                        // narrowed to int for both calls.
                        if (pwOracleDal.existsAttendance((int)r.EmpNumber, r.Year, r.Months, r.Day, r.HH, r.MM))
                        {
                            _CountRepeated++;
                            continue;
                        }
                        pwOracleDal.insertAttendance((int)r.EmpNumber, r.DeviceNumber, r.Year, r.Months, r.Day, r.HH, r.MM, r.IoType);
                        _CountSaved++;
                    }
                return true;
            }
            catch (System.Exception)
            {
                // Any exception, whether opening the connection or inside the loop, ends the run
                // with false, and CountSaved and CountRepeated keep what was counted before it.
                return false;
            }
        }

        public static object GetDBValue(object o)
        {
            return null;
        }

        private bool Insert_SQL()
        {
            return true;
        }

        private string GetConnectionString()
        {
            // Read from the application settings each time BulkInsert runs.
            return TorvoVel.Properties.Settings.Default.ConnectionStringOracle;
        }

        public static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            return null;
        }

        public void UpdateData1<T>(List<T> list, string TableName)
        {
        }

        private bool UpdateData(List<IoRecordModel> records)
        {
            return true;
        }
    }
}
