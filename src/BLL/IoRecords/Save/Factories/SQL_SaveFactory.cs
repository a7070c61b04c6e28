/*
 * Keeps the record list and, when SaveIoRecordsInOutputFactory is called, builds a
 * SQL_Save_IoRecords. That saver's constructor writes the rows at once, so this call does the
 * database work.
 */
using System.Collections.Generic;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save.Factories
{
    public class SQL_SaveFactory : SaveIORecordsInOutputFactory
    {
        #region "Properties"
        private List<IoRecordModel> _ioRecordModels;


        #endregion "Properties"

        #region Cons
        public SQL_SaveFactory(List<IoRecordModel> ioRecordModels)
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
            return new SQL_Save_IoRecords(_ioRecordModels);
        }


        #endregion
    }
}
