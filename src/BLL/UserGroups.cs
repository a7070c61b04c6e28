/*
 * Creates, renames and deactivates user groups and sets their membership through LINQ to SQL,
 * logging each group change with LogBLL.SaveChangeLog. Each operation opens its own new
 * PWComLinqDataContext and submits at once. createGroup writes the group row first so the
 * database-generated id exists, then passes UserID to assignUserToGroup. assignUserToGroup deletes
 * the listed users' existing rows for that group before inserting fresh ones. disableGroup asks
 * ManageLogic first and returns a refusal message without changing anything when the group is
 * referenced there. An empty return string means success.
 */
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    public class UserGroups
    {
        public int GroupID { get; set; }

        public string GroupName { get; set; }

        public int[] UserID { get; set; }

        public bool IsActive { get; set; }

        public int CreatedBy { get; set; }

        public PWComLinqDataContext UserGroupLinq
        {
            get { return null; }
            set { }
        }

        /// <summary>
        /// Creates a LogBLL on first read when none was set. createGroup and disableGroup replace
        /// any injected instance with a fresh one.
        /// </summary>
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
        /// UserID must be non-null because ToList is called on it. An empty array creates the group
        /// with no members.
        /// </summary>
        public void createGroup()
        {
            LogBll = new LogBLL();

            PWComLinqDataContext UserGroupLinq = new PWComLinqDataContext();

            UserGroup _UserGroupsTBL = new UserGroup();
            _UserGroupsTBL.GroupsName = GroupName;
            _UserGroupsTBL.CreatedBy = CreatedBy;
            UserGroupLinq.UserGroups.InsertOnSubmit(_UserGroupsTBL);
            UserGroupLinq.SubmitChanges();

            // The generated id is filled in only once the submit above has written the row, so
            // this read must follow it.
            int groupID = _UserGroupsTBL.UserGroupsID;

            assignUserToGroup(groupID, UserID.ToList<int>());

            LogBll.SaveChangeLog(LogBLL.UA_CreateGroup, string.Empty, string.Empty, string.Empty, "UserGroups", CreatedBy);
        }

        public string disableGroup(int groupID)
        {
            bool result;
            ManageLogic manageLogic = new ManageLogic();

            // When ManageLogic reports the group, this returns a fixed message and the database is
            // left untouched.
            if (manageLogic.IsChecked(ManageLogic.userGroup, groupID)) return "در جدول مدیریت عضو است";

            LogBll = new LogBLL();

            PWComLinqDataContext UserGroupLinq = new PWComLinqDataContext();

            // Single throws if no group, or more than one, has this id.
            UserGroup deActive = UserGroupLinq.UserGroups.Single(q => q.UserGroupsID == groupID);
            deActive.IsActive = false;
            UserGroupLinq.SubmitChanges();
            result = true;

            LogBll.SaveChangeLog(LogBLL.UA_DisableGroup, string.Empty, string.Empty, string.Empty, "UserGroups", CreatedBy);

            if (result == false) return "گروه مورد نظر protected می باشد";
            else return string.Empty;
        }
        /// <summary>
        /// Deletes only the rows pairing this group with the listed users, so other members stay.
        /// It uses the caller's context and submits right away.
        /// </summary>
        private void removeUserFromGroup(PWComLinqDataContext PWComLinq, int groupID, List<int> userID)
        {
            PWComLinq.UserGroupMembers.DeleteAllOnSubmit(PWComLinq.UserGroupMembers.Where(q => q.UserGroupsID == groupID && userID.Contains(q.Users_Define_ID)));
            PWComLinq.SubmitChanges();
        }
        public void assignUserToGroup(int groupID, List<int> userID)
        {
            PWComLinqDataContext PWComLinq = new PWComLinqDataContext();
            // Before the membership change, the first user row whose password equals an empty
            // string, if any, gets null instead. Only one such row changes per call.
            Users_Define user = PWComLinq.Users_Defines.FirstOrDefault(q => q.Password == "");
            if (user != null)
            {
                user.Password = null;
                PWComLinq.SubmitChanges();
            }

            // Removing first keeps repeat calls from duplicating rows. Assigning [3,5] to group 2
            // twice still leaves one row each. A list like [3,3] still inserts two rows, because
            // the removal runs before the loop.
            removeUserFromGroup(PWComLinq, groupID, userID);

            foreach (int item in userID)
            {
                UserGroupMember _GrpMemberTBL = new UserGroupMember();
                _GrpMemberTBL.UserGroupsID = groupID;
                _GrpMemberTBL.Users_Define_ID = item;
                _GrpMemberTBL.CreatedBy = CreatedBy;

                PWComLinq.UserGroupMembers.InsertOnSubmit(_GrpMemberTBL);
                // Each member is submitted on its own, so a failure partway leaves the earlier
                // rows saved.
                PWComLinq.SubmitChanges();
            }
        }

        /// <summary>
        /// Uses the lazy LogBll getter and returns an empty string on success. Single throws if the
        /// id is missing.
        /// </summary>
        public string EditGroupName(int groupID, string groupName)
        {
            bool result;
            ManageLogic manageLogic = new ManageLogic();

            var userGroupLinq = new PWComLinqDataContext();

            UserGroup group = userGroupLinq.UserGroups.Single(q => q.UserGroupsID == groupID);
            group.GroupsName = groupName;

            userGroupLinq.SubmitChanges();
            result = true;

            LogBll.SaveChangeLog(LogBLL.UA_EditGroupName, string.Empty, string.Empty, string.Empty, "UserGroups", CreatedBy);

            if (result == false) return "گروه مورد نظر protected می باشد";
            else return string.Empty;
        }
    }
}
