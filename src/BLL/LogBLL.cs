using TorvoVel.BLL;
using TorvoVel.Common;
using System.Windows.Forms;

namespace TorvoVel.BLL
{
    public partial class LogBLL
    {
        /// <summary>
        /// MasterID and ut are static, so every LogBLL instance and sLog share one copy.
        /// </summary>
        static long MasterID = 0;
        static Utilities ut = new Utilities();
        
        public void Log<T>(global::Logging.LogType logType, string logDesc, int tblID, int recID, string formName, string methodName, T obj)
        {
        }
        public void Log(global::Logging.LogType logType, string logDesc, int tblID, int recID, string formName, string methodName)
        {
        }
        /// <summary>
        /// Static form of the two-argument-less Log overload, callable without creating a LogBLL.
        /// </summary>
        public static void sLog(global::Logging.LogType logType, string logDesc, int tblID, int recID, string formName, string methodName)
        {
        }
        public void Log<T>(global::Logging.LogType logType, string logDesc, int tblID, int recID, string formName, string methodName, T oldRec, T newRec)
        {
        }
    }
}
