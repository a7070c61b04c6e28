/*
 * Keeps the conversion parameter and, on every ConvertFactory call, builds a new
 * Sql_Uniubi_RecordConvert whose constructor reloads personnel and settings and converts all
 * records again.
 */
using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class Sql_Uniubi_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public Sql_Uniubi_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        public override RecordConvert ConvertFactory()
        {
            return new Sql_Uniubi_RecordConvert(_IoRecordConvertParameter);
        }
    }
}
