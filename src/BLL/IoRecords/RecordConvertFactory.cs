/*
 * Abstract factory whose ConvertFactory method builds a RecordConvert.
 */
namespace TorvoVel.BLL.IoRecords
{
    public abstract class RecordConvertFactory
    {
        public abstract RecordConvert ConvertFactory();
    }
}
