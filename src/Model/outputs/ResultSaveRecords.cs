/*
 * Read-only result of saving IO records, returned as a SaveIoRecords. The constructor stores six
 * values in private fields, and each overridden getter returns one of them unchanged. Because
 * there are no setters, the counts cannot change after construction.
 */
using TorvoVel.BLL.IOrecords.Save;

namespace TorvoVel.Model.outputs
{
    public class ResultSaveRecords : SaveIoRecords
    {
        private int _CountSaved;
        private int _CountTimeError;
        private int _CountDateError;
        private int _CountRepeated;
        private int _CountRecived;
        private bool _SaveStatus;

        public override int CountSaved
        {
            get { return _CountSaved; }
        }

        public override int CountTimeError
        {
            get { return _CountTimeError; }
        }

        public override int CountDateError
        {
            get { return _CountDateError; }
        }

        public override int CountRepeated
        {
            get { return _CountRepeated; }
        }

        public override int CountRecived
        {
            get { return _CountRecived; }
        }

        public override bool SaveStatus
        {
            get { return _SaveStatus; }
        }

        /// <summary>
        /// Arguments are positional and begin with the received count, not the saved count. Passing
        /// (10, 8, 1, 0, 1, true) gives CountRecived 10, CountSaved 8, CountTimeError 1 and
        /// CountRepeated 1.
        /// </summary>
        public ResultSaveRecords(int countRecived, int countSaved,
        int countTimeError, int countDateError, int countRepeated, bool saveStatus)
        {

            _CountRecived = countRecived;
            _CountSaved = countSaved;
            _CountTimeError = countTimeError;
            _CountDateError = countDateError;
            _CountRepeated = countRepeated;
            _SaveStatus = saveStatus;
        }
    }
}
