/*
 * LoggerDAL_Base inserts a master log record, alone or with one detail. LogBase logs a master,
 * alone or with a list of details. Both report success as a bool.
 */
using System.Collections.Generic;

namespace Logging.BaseClass
{
    public abstract class LoggerDAL_Base
    {
        public abstract bool InsertIntoDB(LogMsgMaster message);
        public abstract bool InsertIntoDB(LogMsgMaster msgMaster, LogMsgDetails msgDetail);
    }

    public abstract class LogBase
    {
        protected readonly object lockObj;

        public abstract bool Log(LogMsgMaster message);
        public abstract bool Log(LogMsgMaster msgMaster, List<LogMsgDetails> lstMsgDetail);
    }
}
