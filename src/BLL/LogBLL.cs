using TorvoVel.BLL;
using TorvoVel.Common;
using System.Windows.Forms;
using System;
using TorvoVel.DAL.LinQ;
using TorvoVel.DAL.RabbitMQModel;

namespace TorvoVel.BLL
{
    public class LogBLL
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

        public const string UA_InsertUser = "InsertUser";
        public const string UA_DisableUser = "DisableUser";
        public const string UA_ChangePassUser = "ChangePassUser";
        public const string UA_CreateGroup = "CreateGroup";
        public const string UA_DisableGroup = "DisableGroup";
        public const string UA_EditGroupName = "EditGroupName";

        /// <summary>
        /// Writes one line of the change log: the action, the old and new value, a description, the
        /// table and the user who made the change.
        /// </summary>
        public void SaveChangeLog(string action, string oldValue, string newValue, string description, string table, int userId)
        {
            new LogClass().Save_To_File_Log(DateTime.Now + " " + table + " " + action + " by " + userId + ": " + oldValue + " -> " + newValue + " " + description, Application.StartupPath, "ChangeLog");
        }

        /// <summary>
        /// Writes one line to the Log table; a line without a date gets the current time. The RabbitMQ
        /// receivers call it from their error paths, so a failure is reported by false, not thrown.
        /// </summary>
        public bool SaveLog(Log log, object obj)
        {
            try
            {
                if (log.created_date == null)
                    log.created_date = DateTime.Now;
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                {
                    db.Logs.InsertOnSubmit(log);
                    db.SubmitChanges();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
