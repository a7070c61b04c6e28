/*
 * Holds one log entry: the user, date and time, operation type, description, and the form, class
 * and method it came from. The full constructor fills these fields, while errorLine and logMsgStr
 * are left for callers to set.
 */
using System.Data.OleDb;

namespace Logging
{
    public class LogMsgMaster
    {
        public LogMsgMaster(int _userId, string _userName, string _logDate, string _logTime, LogType _opType, string _logDescription, int _tblID, int _recID, string _formName, string _methodname)
        {
            userID = _userId;
            userName = _userName;
            logDate = _logDate;
            logTime = _logTime;
            opType = _opType;
            logDescription = _logDescription;
            tblID = _tblID;
            recID = _recID;
            formName = _formName;
            methodName = _methodname;

            // For a BUG entry, className takes tblID as text and methodName is overwritten with
            // recID. For any other type, className still takes tblID as text and methodName keeps
            // the name that was passed in.
            if (opType == LogType.BUG)
            {
                //tblID and recID are bug line and position
                className = _tblID.ToString();
                methodName = _recID.ToString();
            }
            else
            {
                className = this.className = tblID.ToString();
            }
        }

        public LogMsgMaster()
        {

        }

        public int userID { get; set; }
        public string userName { get; set; }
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
        /// <summary>
        /// This property is separate from opType, defaults to OTHER and is not set by the
        /// constructor.
        /// </summary>
        public LogType _opType { get; set; } = LogType.OTHER;
    }
}
