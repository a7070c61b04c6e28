using System;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.UI.CommonForms
{
    public partial class BaseForm
    {
        /// <summary>
        /// Enables the control when the user may use the menu menuCode: the admin always, another
        /// user when he or one of his groups was granted that menu code. Returns whether he may.
        /// </summary>
        protected bool SetControlStatusByUserAccessLevel(Control control, string userName, short menuCode, int accessLevel)
        {
            bool allowed = string.Equals(userName, "admin", StringComparison.OrdinalIgnoreCase);
            if (!allowed)
                using (PWComLinqDataContext db = DataCashing.FrameworklinqDataContext)
                    allowed = db.ExecuteQuery<int>("SELECT COUNT(*) FROM Users_AccessLevel a WHERE a.MenuCode = {1} AND ((a.IsGroup IS NULL OR a.IsGroup = 0) AND a.UserName = {0} OR a.IsGroup = 1 AND a.Users_Define_ID IN (SELECT m.UserGroupsID FROM UserGroupMembers m JOIN Users_Define u ON u.Users_Define_ID = m.Users_Define_ID WHERE u.UserName = {0}))",
                        userName, menuCode).First() > 0;
            control.Enabled = allowed;
            return allowed;
        }
    }
}
