/*
 * Keeps the conversion parameter passed at construction and gives that same object to a new
 * Sql_RecordConvert on every ConvertFactory call, so each call returns a separate instance.
 */
using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class Sql_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public Sql_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        public override RecordConvert ConvertFactory()
        {
            return new Sql_RecordConvert(_IoRecordConvertParameter);
        }
    }
}
