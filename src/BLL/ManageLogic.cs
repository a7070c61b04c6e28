using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    /// <summary>
    /// The management members, which may not be disabled: the admin user (id 1) and the members of
    /// the admin group (id 1), and the admin group itself.
    /// </summary>
    public class ManageLogic
    {
        public const int user = 1;
        public const int userGroup = 2;

        public bool IsChecked(int kind, int id)
        {
            if (id == 1)
                return true;
            if (kind != user)
                return false;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.UserGroupMembers.Any(m => m.Users_Define_ID == id && m.UserGroupsID == 1);
        }
    }
}
