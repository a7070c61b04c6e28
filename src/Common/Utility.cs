using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using System.Linq;

namespace TorvoVel.Common
{
    /// <summary>
    /// What the screens share about this run: the database and the user who logged in.
    /// </summary>
    public static class Utility
    {
        public static string ConString
        {
            get { return DataBase.ConnectionStr; }
        }

        public static Users_Define CurrentUser { get; set; }

        /// <summary>
        /// 1 when the role may run the command (a UserRoleCommands row), else 0.
        /// </summary>
        public static int GetCurrentUserRolAccessCommand(int? userRoleID, string command, PWComLinqDataContext db)
        {
            return db.ExecuteQuery<int>("SELECT COUNT(*) FROM UserRoleCommands WHERE UserRoleID = {0} AND Command = {1}", userRoleID, command).First() > 0 ? 1 : 0;
        }
    }
}
