/*
 * Base for loggers that write a master record, optionally with field-change details; lockObj is
 * there for subclasses to lock on.
 */
using System.Collections.Generic;
using System.Data.OleDb;

namespace Logging.BaseClass
{
    public abstract class LogBase
    {
        protected readonly object lockObj = new object();
        public abstract bool Log(LogMsgMaster message);
        public abstract bool Log(LogMsgMaster msgMaster, List<LogMsgDetails> lstMsgDetail);
    }
}
