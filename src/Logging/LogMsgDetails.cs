/*
 * Holds one field change that belongs to a log master through masterID.
 */
namespace Logging
{
    public class LogMsgDetails
    {
        public LogMsgDetails()
        {
        }

        public LogMsgDetails(long _masterID, string _fieldName, string _oldValue, string _newValue)
        {
            masterID = _masterID;
            fieldName = _fieldName;
            oldValue = _oldValue;
            newValue = _newValue;
            // The description is built from the arguments in a fixed Persian template. The
            // parameterless constructor leaves it null.
            description = string.Format("تغییر {0} از {1} به {2}", _fieldName, _oldValue, _newValue);
        }

        public long masterID { get; set; }
        public string fieldName { get; set; }
        public string oldValue { get; set; }
        public string newValue { get; set; }
        public string description { get; set; }
    }
}
