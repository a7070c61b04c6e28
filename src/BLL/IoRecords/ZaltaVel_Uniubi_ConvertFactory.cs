using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class ZaltaVel_Uniubi_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public ZaltaVel_Uniubi_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        /// <summary>
        /// Every call builds a new ZaltaVel_Uniubi_Record_Convert, which reads
        /// IoRecordsFromFileDevice and runs the repeat checks again.
        /// </summary>
        public override RecordConvert ConvertFactory()
        {
            return new ZaltaVel_Uniubi_Record_Convert(_IoRecordConvertParameter);
        }
    }
}
