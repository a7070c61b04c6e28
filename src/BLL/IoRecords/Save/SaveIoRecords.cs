/*
 * The outcome of saving records to an output: read-only counts of received, saved, repeated,
 * bad-date and bad-time records, and an overall success flag.
 */
namespace TorvoVel.BLL.IOrecords.Save
{
    using System.Runtime.CompilerServices;

    public abstract class SaveIoRecords
    {
        public abstract int CountRecived { get; }

        public abstract int CountSaved { get; }

        public abstract int CountTimeError { get; }

        public abstract int CountDateError { get; }

        public abstract int CountRepeated { get; }

        public abstract bool SaveStatus { get; }
    }
}
