/*
 * A static entry point that takes a LogTarget with each message. Both overloads return true, and
 * the shared logger field stays null.
 */
using System.Collections.Generic;
using Logging.BaseClass;

namespace Logging
{
    public static class Logger
    {
        private static LogBase logger = null;
        public static bool Log(LogTarget target, LogMsgMaster message)
        {
            return true;
        }

        public static bool Log(LogTarget target, LogMsgMaster msgMaster, List<LogMsgDetails> lstMsgDetail)
        {
            return true;
        }
    }
}
