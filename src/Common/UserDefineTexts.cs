/*
 * Fixed English texts for the users screen in three static classes: warnings, captions, and
 * messages with command tags. Screens read them as constants, so a change needs a rebuild of every
 * screen that uses them.
 */
namespace TorvoVel.Common
{
    /// <summary>
    /// Warnings of the users screen.
    /// </summary>
    public static class WarningMessages
    {
        public const string ADMIN_GROUP_EDIT = "The admin group cannot be changed.";
        public const string GROUP_NAME_NOT_ENTERD = "Enter the group name.";
        public const string MESSAGE_NOT_ACCESS = "You have no access to this.";
        public const string NO_RECORD_TO_DELETE = "There is no record to delete.";
        /// <summary>
        /// Ends with a line break and the marker ***, in the same way the two delete questions
        /// below contain it.
        /// </summary>
        public const string OPERATION_ACCESS_ALREADY_EXISTS = "This access already exists:" + "\r\n***";
        public const string OPERATION_NOT_SELECTED = "Select an access first.";
        public const string OPERATION_USER_NOT_SELECTED = "Select a user first.";
        public const string OperationDeleteAccessAllQuestion = "Delete all accesses of ***?";
        public const string Operation_Delete_Access_Question = "Delete the selected accesses of ***?";
        public const string GROUP_RENAME_PENDING = "Save or cancel the group rename first.";
        public const string USER_NAME_NOT_ENTERED = "Enter the user name.";
        public const string USER_ALREADY_EXISTS = "This user name already exists.";
        /// <summary>
        /// Covers both checks: a password shorter than the minimum length captioned by
        /// MinPasswordLegth_Lbl, and a confirmation that differs.
        /// </summary>
        public const string PASSWORD_NOT_VALID = "The password is shorter than the policy allows or does not match its confirmation.";
    }

    /// <summary>
    /// Captions of the users screen.
    /// </summary>
    public static class LangRes
    {
        public const string GroupDefineTabTitle = "Groups";
        public const string GroupDefine_Group_Lbl = "Group";
        public const string MinPasswordLegth_Lbl = "Minimum password length";
        public const string UserDefineTabTitle = "Users";
        public const string UserDefine_AccessLevel_Delete = "Remove all";
        public const string UserDefine_AccessLevel_TitleAdd = "Grant";
        public const string UserDefine_AccessLevel_TitleRemove = "Revoke";
        public const string UserDefine_Type_ChangePassword = "Change password";
        public const string UserDefine_Type_Disable_Btn = "Disable";
        public const string UserDefine_Type_Group = "Group";
        public const string UserDefine_Type_Group_Assign = "Assign users";
        public const string UserDefine_Type_Group_Edit = "Rename";
        public const string UserDefine_Type_Group_Remove = "Remove";
        public const string UserDefine_Type_Group_Users_Lbl = "Members of ";
        public const string UserDefine_Type_Lbl = "Type";
        public const string UserDefine_Type_New_Btn = "New user";
        public const string UserDefine_Type_Ok = "OK";
        public const string UserDefine_Type_Save = "Save";
        public const string UserDefine_Type_User = "User";
        public const string UserDefine_User_ConfirmLbl = "Confirm";
        public const string UserDefine_User_Lbl = "User";
        public const string UserDefine_User_NameLbl = "User name";
        public const string UserDefine_User_PassLbl = "Password";
    }
}

namespace TorvoVel.UI
{
    /// <summary>
    /// Messages and command tags of the users screen (in TorvoVel.UI so that the screens find this
    /// class before the TorvoVel.Messages namespace).
    /// </summary>
    public static class Messages
    {
        /// <summary>
        /// Same text as the name FWUserManager.CanUserTakeAction lets through without checks.
        /// </summary>
        public const string ADMIN = "admin";
        /// <summary>
        /// Both spellings hold the same text, so screens may use either.
        /// </summary>
        public const string ATTENSION = "Attention";
        public const string ATTENTION = "Attention";
        public const string CAN_NOT_DELETE_GROUP = "This group cannot be deleted.";
        public const string CAN_NOT_EDIT_GROUP = "This group cannot be renamed.";
        public const string CMD_ADD = "Add";
        public const string CMD_EDIT = "Edit";
        public const string LBL_MENU_STATUS = "Menu status";
        public const string deleterecord = "Delete";
        public const string qrychangedefstatus = "Change the password of this user?";
        public const string qrydeletecurrentrecord = "Delete the current record?";
    }
}
