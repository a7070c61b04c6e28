using System;
using System.Windows.Forms;
using TorvoVel.Common;

namespace TorvoVel.BLL
{
    public partial class LogBLL
    {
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
    }
}
