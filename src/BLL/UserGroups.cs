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

        public void createGroup()
        {
            LogBll = new LogBLL();

            PWComLinqDataContext UserGroupLinq = new PWComLinqDataContext();

            UserGroupsTBL _UserGroupsTBL = new UserGroupsTBL();
            _UserGroupsTBL.GName = GroupName;
            _UserGroupsTBL.CreatedBy = CreatedBy;
            _UserGroupsTBL.CreatedDate = GeneralDAL.ServerDateTime();
            UserGroupLinq.UserGroupsTBLs.InsertOnSubmit(_UserGroupsTBL);
            UserGroupLinq.SubmitChanges();

            int groupID = _UserGroupsTBL.GroupId;

            assignUserToGroup(groupID, UserID.ToList<int>());

            LogBll.SaveChangeLog(LogBLL.UA_CreateGroup, string.Empty, string.Empty, string.Empty, "UserGroups", CreatedBy);
        }

        public string disableGroup(int groupID)
        {
            bool result;
            ManageLogic manageLogic = new ManageLogic();

            if (manageLogic.IsChecked(ManageLogic.userGroup, groupID)) return "در جدول مدیریت عضو است";

            LogBll = new LogBLL();

            PWComLinqDataContext UserGroupLinq = new PWComLinqDataContext();

            UserGroupsTBL deActive = UserGroupLinq.UserGroupsTBLs.Single(q => q.GroupId == groupID);
            deActive.IsActive = false;
            result = UserGroupLinq.SubmitChanges();

            LogBll.SaveChangeLog(LogBLL.UA_DisableGroup, string.Empty, string.Empty, string.Empty, "UserGroups", CreatedBy);

            if (result == false) return "گروه مورد نظر protected می باشد";
            else return string.Empty;
        }
        private void removeUserFromGroup()
        {
            dtsUserInfoTableAdapters.GrpMemberTableAdapter GrpMemberTableAdapter = new dtsUserInfoTableAdapters.GrpMemberTableAdapter();

            GrpMemberTableAdapter.GrpMember_Delete(0, 0); // hamechi ro paak kon
        }
        public void assignUserToGroup(int groupID, List<int> userID)
        {
            PWComLinqDataContext PWComLinq = new PWComLinqDataContext();
            UserPwTBL user = PWComLinq.UserPwTBLs.FirstOrDefault(q => q.UserPassword == "");
            if (user != null)
            {
                user.UserPassword = null;
                PWComLinq.SubmitChanges();
            }

            removeUserFromGroup();

            foreach (int item in userID)
            {
                GrpMemberTBL _GrpMemberTBL = new GrpMemberTBL();
                _GrpMemberTBL.GroupId = groupID;
                _GrpMemberTBL.UserId = item;
                _GrpMemberTBL.Active = 1;

                PWComLinq.GrpMemberTBLs.InsertOnSubmit(_GrpMemberTBL);
                PWComLinq.SubmitChanges();
            }
        }

        public string EditGroupName(int groupID, string groupName)
        {
            bool result;
            ManageLogic manageLogic = new ManageLogic();

            var userGroupLinq = new PWComLinqDataContext();

            UserGroupsTBL group = userGroupLinq.UserGroupsTBLs.Single(q => q.GroupId == groupID);
            group.GName = groupName;

            result = userGroupLinq.SubmitChanges();

            LogBll.SaveChangeLog(LogBLL.UA_EditGroupName, string.Empty, string.Empty, string.Empty, "UserGroups", CreatedBy);

            if (result == false) return "گروه مورد نظر protected می باشد";
            else return string.Empty;
        }
    }
}
