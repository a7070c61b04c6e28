using TorvoVel.BLL.IOrecords;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL.IoRecords
{
    public class TorvoVel_Uniubi_ConvertFactory : RecordConvertFactory
    {
        IoRecordConvertParameter _IoRecordConvertParameter;
        public TorvoVel_Uniubi_ConvertFactory(IoRecordConvertParameter IoRecordConvertParameter)
        {
            _IoRecordConvertParameter = IoRecordConvertParameter;

        }
        /// <summary>
        /// Every call builds a new TorvoVel_Uniubi_Record_Convert, which matches cards on UniubiCardNo
        /// whatever the flag is set to.
        /// </summary>
        public override RecordConvert ConvertFactory()
        {
            return new TorvoVel_Uniubi_Record_Convert(_IoRecordConvertParameter);
        }
    }
}
