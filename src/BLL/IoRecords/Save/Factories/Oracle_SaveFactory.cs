/*
 * Holds the record list until SaveIoRecordsInOutputFactory is called, then hands that same list to
 * a new Oracle_Save_IoRecords. The saver is built at that call, not in this constructor.
 */
using System.Collections.Generic;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save.Factories
{
    public class Oracle_SaveFactory : SaveIORecordsInOutputFactory
    {
        #region "Properties"
        private List<IoRecordModel> _ioRecordModels;

        #endregion "Properties"

        #region
        public Oracle_SaveFactory(List<IoRecordModel> ioRecordModels)
        {
            _ioRecordModels = ioRecordModels;
        }

        #endregion

        #region overrides
        public override SaveIoRecords SaveIoRecordsInOutputFactory()
        {
            return new Oracle_Save_IoRecords(_ioRecordModels);
        }

        #endregion
    }
}
