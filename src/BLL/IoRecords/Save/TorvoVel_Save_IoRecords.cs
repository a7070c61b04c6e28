using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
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

        /// <summary>
        /// Get-only auto-properties can be assigned only in the constructor, so every count and
        /// SaveStatus is final once construction returns.
        /// </summary>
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
           
        }
        #endregion Cons

        #region Functions
        private List<IoRecordModel> Delete_Repeated_RecordaFromTorvoVel_DataFile(List<IoRecordModel> records)
        {
            return default(List<IoRecordModel>);
        }


        private bool BulkInsert(List<IoRecordModel> records)
        {
            return default(bool);
        }

        /// <summary>
        /// Static, and it works on object, so value types passed in are boxed.
        /// </summary>
        public static object GetDBValue(object o)
        {
            return default(object);
        }


        #endregion Functions
    }
}
