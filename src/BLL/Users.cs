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
        public void insertUser(  )
        {
            LogBll = new LogBLL();

            PWComLinqDataContext UserLinq = new PWComLinqDataContext();

            UserPwTBL _UserPwTBL = new UserPwTBL();
            _UserPwTBL.UserName = UserName;
            _UserPwTBL.UserPassword = UserPass;
            _UserPwTBL.DefPage = null;
            _UserPwTBL.RdWise = 0;
            _UserPwTBL.RdYearMast = 0;
            _UserPwTBL.NearDay = 0;
            _UserPwTBL.OType = 0;
            _UserPwTBL.IsActive = true;
            _UserPwTBL.pc = false;
            _UserPwTBL.UserId = UserID;
            UserLinq.UserPwTBLs.InsertOnSubmit(_UserPwTBL);
            UserLinq.SubmitChanges();

            UserGroups _UserGroups = new UserGroups();
            _UserGroups.assignUserToGroup(GroupID[0], new List<int> { UserID });
            LogBll.SaveChangeLog(LogBLL.UA_InsertUser, string.Empty, string.Empty, string.Empty, "Users", CreatedBy);
        }

        public string disableUser(int userID)
        {
            bool result;
            ManageLogic manageLogic = new ManageLogic();

            if (manageLogic.IsChecked(ManageLogic.user, userID)) return "در جدول مدیریت عضو است";

            LogBll = new LogBLL();
            PWComLinqDataContext UserLinq = new PWComLinqDataContext();

            UserPwTBL disableTBL = UserLinq.UserPwTBLs.Single(q => q.UserId == userID);
            disableTBL.IsActive = false;
            result = UserLinq.SubmitChanges();

            LogBll.SaveChangeLog(LogBLL.UA_DisableUser, string.Empty, string.Empty, string.Empty, "Users", CreatedBy);

            if (result == false) return "کاربر مورد نظر protected می باشد";

            return string.Empty;
        }

        public string changeUserPassword(int userID, string userName, string userPass)
        {
            var userLinq = new PWComLinqDataContext();

            UserPwTBL userTBL = userLinq.UserPwTBLs.Single(q => q.UserId == userID);
            userTBL.UserName = userName;
            userTBL.UserPassword = userPass;
            userLinq.SubmitChanges();

            LogBll.SaveChangeLog(LogBLL.UA_ChangePassUser, string.Empty, string.Empty, string.Empty, "Users", CreatedBy);

            return string.Empty;
        }
    }
}
