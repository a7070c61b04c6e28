using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.Common
{
    public static partial class Utility
    {
        /// <summary>
        /// 1 when the role may run the command (a UserRoleCommands row), else 0.
        /// </summary>
        public static int GetCurrentUserRolAccessCommand(int? userRoleID, string command, PWComLinqDataContext db)
        {
            return db.ExecuteQuery<int>("SELECT COUNT(*) FROM UserRoleCommands WHERE UserRoleID = {0} AND Command = {1}", userRoleID, command).First() > 0 ? 1 : 0;
        }
    }
}
