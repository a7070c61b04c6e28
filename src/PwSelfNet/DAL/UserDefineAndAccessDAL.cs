/*
 * Static lookups over users, user groups, access levels and menus, keyed by user name, user define
 * ID or group ID. Each method returns its type's default: null for every list and 0 from
 * GetUserID. Callers therefore get no rows and must handle a null list.
 */
using System.Collections.Generic;
using TorvoVel.DAL.LinQ;

namespace PwSelfNet.DAL
{
    public class UserDefineAndAccessDAL
    {
        public static List<Users_Define> GetAllUsersDefine()
        {
            return null;
        }
        public static List<UserGroup> GetAllUsersGroup()
        {
            return null;
        }
        public static List<Users_Define> GetCurrentUsersDefine()
        {
            return null;
        }
        public static List<Users_AccessLevel> GetCurrentUsersDefine1()
        {
            return null;
        }
        /// <summary>
        /// Gives 0 for any name, including a null or empty one.
        /// </summary>
        public static int GetUserID(string userName)
        {
            return 0;
        }
        public static List<Users_AccessLevel> GetUserAccessLevel(string userName)
        {
            return null;
        }
        public static List<UserGroup> GetUserActiveGroups(int userDefineID)
        {
            return null;
        }
        public static List<int> GetUserGroups(int userDefineID)
        {
            return null;
        }
        public static List<Users_AccessLevel> GetUserAccessDelete(string userName)
        {
            return null;
        }
        public static List<Users_AccessLevel> GetGroupAccessLevel(int userGroupID)
        {
            return null;
        }
        public static List<short> GetMenusCode()
        {
            return null;
        }
        /// <summary>
        /// The isGroup flag is accepted, but the result is null whether it is true or false.
        /// </summary>
        public static List<vwUsersMenu> GetUsersAccessLevelMenu(int users_Define_ID, bool isGroup)
        {
            return null;
        }
        public static List<UserGroupMember> GetUserInGroups(int userDefineID)
        {
            return null;
        }

        /// <summary>
        /// Takes a list of group memberships and returns null, whatever the list holds.
        /// </summary>
        public static List<vwUsersMenu> Getww(List<UserGroupMember> lstUserGroupMember)
        {
            return null;
        }
    }
}
