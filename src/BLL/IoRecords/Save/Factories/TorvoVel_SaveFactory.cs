/*
 * Keeps the record list and, when SaveIoRecordsInOutputFactory is called, builds a
 * TorvoVel_Save_IoRecords. That saver's constructor filters and inserts TempDataFile rows at once,
 * so this call does the database work.
 */
using System.Collections.Generic;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save.Factories
{
    public class TorvoVel_SaveFactory : SaveIORecordsInOutputFactory
    {
        #region "Properties"
        private List<IoRecordModel> _ioRecordModels;

        #endregion "Properties"

        #region Cons
        public TorvoVel_SaveFactory(List<IoRecordModel> ioRecordModels)
        {
            _ioRecordModels = ioRecordModels;

        }

        #endregion

        #region Overrides
        /// <summary>
        /// Create SaveIoRecordsInOutputFactory
        /// </summary>
        /// <returns></returns>
        public override SaveIoRecords SaveIoRecordsInOutputFactory()
        {
            return new TorvoVel_Save_IoRecords(_ioRecordModels);
        }


        #endregion
    }
}
