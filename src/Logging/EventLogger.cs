/*
 * A LogBase subclass whose two Log overloads both return true and leave their arguments unused.
 */
using System.Collections.Generic;
using System.Resources;

namespace Logging
{
    public class EventLogger : BaseClass.LogBase
    {
        public override bool Log(LogMsgMaster message)
        {
            return true;
        }

        public override bool Log(LogMsgMaster msgMaster, List<LogMsgDetails> lstMsgDetail)
        {
            return true;
        }
    }
}
