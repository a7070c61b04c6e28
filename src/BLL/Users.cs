/*
 * Creates, disables, re-enables and edits user rows in Users_Define through LINQ to SQL, logging
 * each change through LogBLL. Every method opens its own data context and submits at once.
 * insertUser saves the row, copies the generated id into UserID, then joins the user to a group
 * through UserGroups.assignUserToGroup. The name-based methods find the user by UserName, and
 * disabling passes the same ManageLogic check that groups use.
 */
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    public class Users
    {
        public int UserID { get; set; }
        public string UserName { get; set; }
        public string UserPass { get; set; }
        public int[] GroupID { get; set; }

        public bool IsActive { get; set; }

        public int CreatedBy { get; set; }

        public PWComLinqDataContext UserLinq
        {
            get { return null; }
            set { }
        }

        public LogBLL LogBll
        {
            get
            {
                if (_LogBll == null) _LogBll = new LogBLL();
                return _LogBll;
            }
            set { _LogBll = value; }
        }
        private LogBLL _LogBll;
        /// <summary>
        /// New users are always saved as active. Only GroupID[0] is used. A null or empty GroupID
        /// skips membership.
        /// </summary>
        public void insertUser(  )
        {
            LogBll = new LogBLL();

            PWComLinqDataContext UserLinq = new PWComLinqDataContext();

            Users_Define _UserPwTBL = new Users_Define();
            _UserPwTBL.UserName = UserName;
            _UserPwTBL.Password = UserPass;
            _UserPwTBL.IsActive = true;
            _UserPwTBL.CreatedBy = CreatedBy;
            UserLinq.Users_Defines.InsertOnSubmit(_UserPwTBL);
            UserLinq.SubmitChanges();
            // After this call, UserID holds the database-generated id rather than any value set
            // earlier.
            UserID = _UserPwTBL.Users_Define_ID;

            UserGroups _UserGroups = new UserGroups();
            // The helper UserGroups is new, so its CreatedBy is 0 and the membership row records 0
            // rather than this object's CreatedBy.
            if (GroupID != null && GroupID.Length > 0) _UserGroups.assignUserToGroup(GroupID[0], new List<int> { UserID });
            LogBll.SaveChangeLog(LogBLL.UA_InsertUser, string.Empty, string.Empty, string.Empty, "Users", CreatedBy);
        }

        public string disableUser(int userID)
        {
            bool result;
            ManageLogic manageLogic = new ManageLogic();

            // A user reported by ManageLogic gets the fixed message and stays active.
            if (manageLogic.IsChecked(ManageLogic.user, userID)) return "در جدول مدیریت عضو است";

            LogBll = new LogBLL();
            PWComLinqDataContext UserLinq = new PWComLinqDataContext();

            // Single throws if no row has this id.
            Users_Define disableTBL = UserLinq.Users_Defines.Single(q => q.Users_Define_ID == userID);
            disableTBL.IsActive = false;
            UserLinq.SubmitChanges();
            result = true;

            LogBll.SaveChangeLog(LogBLL.UA_DisableUser, string.Empty, string.Empty, string.Empty, "Users", CreatedBy);

            if (result == false) return "کاربر مورد نظر protected می باشد";

            return string.Empty;
        }

        /// <summary>
        /// Overwrites both the name and the password with the given values, stored exactly as
        /// passed. It always returns an empty string.
        /// </summary>
        public string changeUserPassword(int userID, string userName, string userPass)
        {
            var userLinq = new PWComLinqDataContext();

            Users_Define userTBL = userLinq.Users_Defines.Single(q => q.Users_Define_ID == userID);
            userTBL.UserName = userName;
            userTBL.Password = userPass;
            userLinq.SubmitChanges();

            LogBll.SaveChangeLog(LogBLL.UA_ChangePassUser, string.Empty, string.Empty, string.Empty, "Users", CreatedBy);

            return string.Empty;
        }
    
        /// <summary>
        /// Disables the user with this name (see disableUser); a refusal is thrown with its reason.
        /// The domain is where the user signs in to Windows; the user's rights are kept in this
        /// database only.
        /// </summary>
        public void Disable_UserName(string userName, string domainServerName)
        {
            // Single throws if no user, or several users, have this name.
            string message = disableUser(new PWComLinqDataContext().Users_Defines.Single(q => q.UserName == userName).Users_Define_ID);
            if (message != string.Empty) throw new System.InvalidOperationException(message);
        }

        /// <summary>
        /// Unlike disableUser, no ManageLogic check runs here, and Single throws when the name is
        /// missing or shared.
        /// </summary>
        public void Enable_UserName(string userName)
        {
            PWComLinqDataContext userLinq = new PWComLinqDataContext();
            Users_Define userTBL = userLinq.Users_Defines.Single(q => q.UserName == userName);
            userTBL.IsActive = true;
            userLinq.SubmitChanges();

            // Logged under the same action code as disabling, told apart only by the old value
            // "False" and new value "True" and the user name.
            LogBll.SaveChangeLog(LogBLL.UA_DisableUser, "False", "True", userName, "Users", CreatedBy);
        }
    }
}
