/*
 * Picks a record saver by the requested output type and runs it while constructing; callers then
 * read the finished saver through SaveIoRecordsResult. The TorvoVel, SQL and Oracle types, and any
 * type not listed, go through a factory whose SaveIoRecordsInOutputFactory builds the saver. The
 * constructors of the shown savers do all their saving, so the database work happens inside this
 * constructor. SQL_Va_ZaltaVel builds its saver directly.
 */
using TorvoVel.BLL.IOrecords.Save.Model;

namespace TorvoVel.BLL.IOrecords.Save.Factories
{
    public class MainSaveIoRecords
    {

        #region "Properties"
        private SaveIORecordsInOutputFactory _saveIoRecords;
        private SaveIoRecords _result;

        #endregion "Properties"

        #region Cons
        public MainSaveIoRecords(SaveInOutputIoRecordsParam param)
        {
            switch (param.OutputType)
            {
                case TorvoVel.Common.PwEnums.OutputType.TorvoVel:
                    _saveIoRecords = new TorvoVel_SaveFactory(param.Records);
                    break;
                case TorvoVel.Common.PwEnums.OutputType.SQL:
                    _saveIoRecords = new SQL_SaveFactory(param.Records);
                    break;
                case TorvoVel.Common.PwEnums.OutputType.Oracle:
                    _saveIoRecords = new Oracle_SaveFactory(param.Records);
                    break;
                case TorvoVel.Common.PwEnums.OutputType.SQL_Va_ZaltaVel:
                    // No factory builds this saver.
                    _result = new ZaltaVelAndSQL_Save_IoRecords(param.Records);
                    // Returning here skips the shared call below, because _saveIoRecords is still
                    // null on this path.
                    return;
                // Any output type not matched above, including new enum values, saves to ZaltaVel.
                default:
                    _saveIoRecords = new ZaltaVelSaveFactory(param.Records);
                    break;
            }
            _result = _saveIoRecords.SaveIoRecordsInOutputFactory();
        }
        #endregion Cons

        public SaveIoRecords SaveIoRecordsResult => _result;

    }
}
