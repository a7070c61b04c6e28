using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class Sql_ZK_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public Sql_ZK_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        /// <summary>
        /// Every call builds a new Sql_ZK_RecordConvert, which reads the database and runs the
        /// repeat checks again.
        /// </summary>
        public override RecordConvert ConvertFactory()
        {
            return new Sql_ZK_RecordConvert(_IoRecordConvertParameter);
        }
    }
}
