/*
 * Base for data-access classes that store a log master, optionally with one detail.
 */
namespace Logging.BaseClass
{
    public abstract class LoggerDAL_Base
    {
        public abstract bool InsertIntoDB(LogMsgMaster message);
        public abstract bool InsertIntoDB(LogMsgMaster msgMaster, LogMsgDetails msgDetail);
    }
}
