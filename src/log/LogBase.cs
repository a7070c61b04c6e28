/*
 * Declares an abstract logger that records one LogMsgMaster and reports success as a bool.
 */
namespace log
{
    public abstract class LogBase
    {
        protected readonly object lockObj;

        public abstract bool Log(Logging.LogMsgMaster message);
    }
}
