using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class ZaltaVel_ZK_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public ZaltaVel_ZK_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        /// <summary>
        /// Every call builds a new ZaltaVel_ZKRecord_Convert, which reads the database and runs the
        /// repeat checks again.
        /// </summary>
        public override RecordConvert ConvertFactory()
        {
            return new ZaltaVel_ZKRecord_Convert(_IoRecordConvertParameter);
        }
    }
}
