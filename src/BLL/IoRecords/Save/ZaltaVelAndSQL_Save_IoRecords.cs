/*
 * Saves one record list to two outputs by delegating first to the ZaltaVel saver and then to the
 * SQL saver, each built over the same list. ZaltaVel's counts and status are copied into this
 * object's fields. The SQL saver contributes only its status, which is combined with the stored
 * one.
 */
namespace TorvoVel.BLL.IOrecords.Save
{
    using TorvoVel.BLL.IoRecords;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.Data.SqlClient;

    public class ZaltaVelAndSQL_Save_IoRecords : SaveIoRecords
    {
        private int _CountSaved;

        private int _CountTimeError;

        private int _CountDateError;

        private int _CountRepeated;

        private int _CountRecived;

        private bool _SaveStatus;

        private GeneralCommParameter GeneralCommParameter;

        private List<IoRecordModel> _ioRecordModels;

        private GeneralCommParameter parameters;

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

        /// <summary>Saves the records to ZaltaVel's DataFile and to the SQL output; the counts are ZaltaVel's, the status both.</summary>
        public ZaltaVelAndSQL_Save_IoRecords(List<IoRecordModel> records)
        {
            _ioRecordModels = records;
            // Order matters: ZaltaVel_Save_IoRecords assigns _SaveStatus outright, while
            // SQL_Save_IoRecords combines with it, so swapping these calls would drop the SQL
            // result.
            ZaltaVel_Save_IoRecords(records);
            SQL_Save_IoRecords(records);
        }

        /// <summary>
        /// SQL_Save_IoRecords and ZaltaVel_Save_IoRecords are both public and take their own record
        /// list, separate from the constructor's.
        /// </summary>
        public void SQL_Save_IoRecords(List<IoRecordModel> records)
        {
            // The non-short-circuit &= means the SQL save runs even when the ZaltaVel save failed,
            // and the status ends true only if both succeeded. Called before any ZaltaVel save,
            // the field starts false, so the result stays false.
            _SaveStatus &= new TorvoVel.BLL.IOrecords.Save.SQL_Save_IoRecords(records).SaveStatus;
        }

        private bool Sql_BulkInsert(List<IoRecordModel> records)
        {
            return true;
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
            return null;
        }

        public void ZaltaVel_Save_IoRecords(List<IoRecordModel> records)
        {
            // Calling this again after construction replaces every copied count and the status,
            // dropping the earlier SQL outcome.
            var z = new TorvoVel.BLL.IOrecords.Save.ZaltaVel_Save_IoRecords(records);
            _CountRecived = z.CountRecived;
            _CountSaved = z.CountSaved;
            _CountRepeated = z.CountRepeated;
            _CountDateError = z.CountDateError;
            _SaveStatus = z.SaveStatus;
        }

        /// <summary>
        /// Returns null for any input.
        /// </summary>
        private List<IoRecordModel> Delete_Repeated_RecordaFromPwKar_DataFile(List<IoRecordModel> records)
        {
            return null;
        }

        private bool ZaltaVel_BulkInsert(List<IoRecordModel> records)
        {
            return true;
        }
    }
}
