/*
 * Subclasses build a SaveIoRecords; SaveIoRecordsResult is a settable place to keep one.
 */
namespace TorvoVel.BLL.IOrecords.Save
{
    public abstract class SaveIORecordsInOutputFactory
    {
        public abstract SaveIoRecords SaveIoRecordsInOutputFactory();

        public SaveIoRecords SaveIoRecordsResult { get; set; }
    }
}
