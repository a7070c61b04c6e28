/*
 * Plain property bags for log entries. LogMsgMaster describes one logged operation: user, date and
 * time, operation type, code location, and table and record ids. LogMsgDetails holds one field's
 * old and new values. These are the types LogBase.Log and LoggerDAL_Base.InsertIntoDB receive.
 */
namespace Logging
{
    public class LogMsgDetails
    {
        public long masterID { get; set; }
        public string fieldName { get; set; }
        public string oldValue { get; set; }
        public string newValue { get; set; }
        public string description { get; set; }

        public LogMsgDetails()
        {
        }

        public LogMsgDetails(long _masterID, string _fieldName, string _oldValue, string _newValue)
        {
        }
    }

    public class LogMsgMaster
    {
        public int userID { get; set; }
        public string userName { get; set; }
        /// <summary>
        /// Date and time are separate strings, not a DateTime, so their format is whatever the
        /// caller supplies.
        /// </summary>
        public string logDate { get; set; }
        public string logTime { get; set; }
        public LogType opType { get; set; }
        public string logDescription { get; set; }
        public ulong errorLine { get; set; }
        public string className { get; set; }
        public string logMsgStr { get; set; }
        public string methodName { get; set; }
        public string formName { get; set; }
        public int tblID { get; set; }
        public int recID { get; set; }

        public LogMsgMaster(int _userId, string _userName, string _logDate, string _logTime, LogType _opType, string _logDescription, int _tblID, int _recID, string _formName, string _methodname)
        {
        }

        public LogMsgMaster()
        {
        }

        /// <summary>
        /// This is a separate auto-property from opType; setting one does not change the other.
        /// </summary>
        public LogType _opType { get; set; }
    }
}
