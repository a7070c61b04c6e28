using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class TorvoVel_ZK_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public TorvoVel_ZK_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        /// <summary>
        /// This factory returns a TorvoVel_ZKRecord_Convert, and it runs the conversion on each call.
        /// </summary>
        public override RecordConvert ConvertFactory()
        {
            return new TorvoVel_ZKRecord_Convert(_IoRecordConvertParameter);
        }
    }
}
