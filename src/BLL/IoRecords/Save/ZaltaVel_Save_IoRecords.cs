using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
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

        /// <summary>
        /// These overrides are get-only auto-properties, so they can be assigned only in the
        /// constructor. The counts and SaveStatus are fixed once the object is built.
        /// </summary>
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
        }
        #endregion Cons

        #region Functions
        private List<IoRecordModel> Delete_Repeated_RecordaFromPwKar_DataFile(List<IoRecordModel> records)
        {
            return default(List<IoRecordModel>);
        }

        private bool BulkInsert(List<IoRecordModel> records)
        {
            return default(bool);
        }

        /// <summary>
        /// Public and static, so it needs no instance. It takes and returns object, so any value
        /// type passed in is boxed.
        /// </summary>
        public static object GetDBValue(object o)
        {
            return default(object);
        }
        #endregion Functions
    }
}
