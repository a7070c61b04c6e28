using System.Collections.Generic;
using System.Data.SqlClient;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save
{
    /// <summary>
    /// SaveIoRecords output for SQL Server. Like the other outputs, it takes its records only
    /// through the constructor.
    /// </summary>
    public class SQL_Save_IoRecords : SaveIoRecords
    {
        #region Properties

        private int _CountSaved;
        private int _CountTimeError;
        private int _CountDateError;
        private int _CountRepeated;
        private int _CountRecived;
        private bool _SaveStatus;
        private LogBLL _logBll;
        TorvoVel.DAL.LinQ.GeneralCommParameter GeneralCommParameter;
        private List<IoRecordModel> _ioRecordModels;

        private GeneralCommParameter parameters;

        /// <summary>
        /// Public and settable, unlike the count overrides, so a log can be attached after
        /// construction.
        /// </summary>
        public LogBLL LogBll { get; set; }

        /// <summary>
        /// Get-only auto-properties: only the constructor can assign them, so the save outcome is
        /// fixed once the object exists.
        /// </summary>
        public override int CountSaved { get; }

        public override int CountTimeError { get; }

        public override int CountDateError { get; }

        public override int CountRepeated { get; }

        public override int CountRecived { get; }

        public override bool SaveStatus { get; }

        #endregion Properties

        #region Cons

        public SQL_Save_IoRecords(List<IoRecordModel> records)
        {
           
        }

        #endregion Cons

        #region Functions

        #region "BulkInsert_SQL"
        private bool BulkInsert(List<IoRecordModel> records)
        {
            return default(bool);
        }

        /// <summary>
        /// Static and object-typed, so callers need no instance, and value types passed in are
        /// boxed.
        /// </summary>
        public static object GetDBValue(object o)
        {
            return default(object);
        }

        #endregion

        #region "Query_SQL"
        private bool Insert_SQL()
        {
            return default(bool);
        }
        #endregion

        /// <summary>
        /// Private, so the connection string is produced only inside this class.
        /// </summary>
        private string GetConnectionString()
        {
            return default(string);
        }
        #endregion Functions
    }
}
