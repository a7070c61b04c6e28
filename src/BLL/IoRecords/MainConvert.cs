/*
 * Chooses the record-conversion factory from the parameter's DeviceType: ZK devices get
 * Sql_ZK_ConvertFactory, and every other type gets Sql_ConvertFactory. The choice is made once in
 * the constructor and exposed read-only through RecordConvertFactory.
 */
namespace TorvoVel.BLL.IoRecords
{
    public class MainConvert
    {
        private readonly RecordConvertFactory _recordConvertFactory;

        public RecordConvertFactory RecordConvertFactory => this._recordConvertFactory;

        public MainConvert(IoRecordConvertParameter param)
        {
            // Device records (Gregorian dates) become solar-date rows for every output.
            if (param.DeviceType == TorvoVel.Common.PwEnums.EnumClass.deviceFactoryType.ZK)
                _recordConvertFactory = new Sql_ZK_ConvertFactory(param);
            else
                _recordConvertFactory = new Sql_ConvertFactory(param);
        }
    }
}
