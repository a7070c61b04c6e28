/*
 * A LogBase subclass that holds a default text file name in filePath. Both Log overloads and both
 * private write helpers return true without reading their arguments or the path.
 */
using System.Collections.Generic;

namespace Logging
{
    public class FileLogger : BaseClass.LogBase
    {
        public string filePath = "TorvoVelLogging_LogOfFile.txt";
        public override bool Log(LogMsgMaster message)
        {
            return true;
        }

        public override bool Log(LogMsgMaster msgMaster, List<LogMsgDetails> lstMsgDetail)
        {
            return true;
        }

        private bool writeDetailInTextFile(List<LogMsgDetails> lstMsgDetail)
        {
            return true;
        }

        private bool writeInFile(string str)
        {
            return true;
        }
    }
}
