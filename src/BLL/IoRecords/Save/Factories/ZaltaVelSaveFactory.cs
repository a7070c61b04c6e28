/*
 * Keeps the record list and, when SaveIoRecordsInOutputFactory is called, builds a
 * ZaltaVel_Save_IoRecords. That saver's constructor filters and inserts DataFile rows at once, so
 * this call does the database work.
 */
using System.Collections.Generic;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save.Factories
{
    public class ZaltaVelSaveFactory : SaveIORecordsInOutputFactory
    {
        #region "Properties"
        private List<IoRecordModel> _ioRecordModels;


        #endregion "Properties"

        #region Cons
        public ZaltaVelSaveFactory(List<IoRecordModel> ioRecordModels)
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
            return new ZaltaVel_Save_IoRecords(_ioRecordModels);
        }


        #endregion
    }
}
