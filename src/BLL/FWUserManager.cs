/*
 * Reads and changes users, groups and their rights through the one PWComLinqDataContext given to
 * the constructor. Raw SQL from ExecuteQuery and ExecuteCommand runs at once and needs no
 * SubmitChanges. Users and groups share the rights tables, told apart by IsGroup. In a group row
 * the id column holds the UserGroupsID and UserName holds the group's name, and EntityId looks
 * that id up when a right is granted. The list methods load every row first and then hand the list
 * to the caller's filter function, so filtering happens in memory.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    /// <summary>
    /// Users, groups and their access rights over the TorvoVel database: users are Users_Define rows,
    /// groups UserGroups rows ("entities" of type Users or Groups), members UserGroupMembers, menu
    /// actions Users_AccessLevel, devices Users_DeviceAccessLevel and restaurants UserAccessRestaurants.
    /// A group's rights are the same rows with IsGroup set and the group's name and id.
    /// </summary>
    public class FWUserManager
    {
        /// <summary>
        /// Used by every method and never disposed here, so the caller owns its lifetime.
        /// </summary>
        private readonly PWComLinqDataContext db;

        public FWUserManager(PWComLinqDataContext db)
        {
            this.db = db;
        }

        #region users
        public List<User1> GetUsers()
        {
            // ToList ends the database query, so ToUser1 runs in memory on the loaded rows,
            // ordered by id.
            return db.Users_Defines.OrderBy(u => u.Users_Define_ID).ToList().Select(ToUser1).ToList();
        }

        public User1 GetUserInfo(string userName)
        {
            Users_Define u = db.Users_Defines.FirstOrDefault(x => x.UserName == userName);
            // Returns null when no user has this name.
            return u == null ? null : ToUser1(u);
        }

        /// <summary>The entity with this id: a user's info, or for a group only its id.</summary>
        public User1 GetUserInfo(int entityId)
        {
            Users_Define u = db.Users_Defines.FirstOrDefault(x => x.Users_Define_ID == entityId);
            // With no user row, for example a group's id, the result carries only the id: UserName
            // stays null and IsActive keeps its default "False".
            return u == null ? new User1 { UsersDefineID = entityId } : ToUser1(u);
        }

        private static User1 ToUser1(Users_Define u)
        {
            // IsActive is a nullable column: both null and false give "False", and only true gives
            // "True".
            return new User1 { UsersDefineID = u.Users_Define_ID, UserName = u.UserName, IsActive = (u.IsActive == true).ToString() };
        }

        /// <summary>The admin may take every action; another user one whose code he was granted himself or through a group.</summary>
        public bool CanUserTakeAction(string userName, EnumActionIds action)
        {
            // The name check ignores case, so "Admin" or "ADMIN" is also let through without a
            // database query.
            if (string.Equals(userName, "admin", StringComparison.OrdinalIgnoreCase))
                return true;
            // ExecuteQuery sends {0} and {1} as parameters. A row counts if it is a user row
            // (IsGroup null or 0) with this user name, or a group row whose Users_Define_ID (the
            // group's id there) is a group the user belongs to through UserGroupMembers.
            return db.ExecuteQuery<int>("SELECT COUNT(*) FROM Users_AccessLevel a WHERE a.MenuCode = {1} AND ((a.IsGroup IS NULL OR a.IsGroup = 0) AND a.UserName = {0} OR a.IsGroup = 1 AND a.Users_Define_ID IN (SELECT m.UserGroupsID FROM UserGroupMembers m JOIN Users_Define u ON u.Users_Define_ID = m.Users_Define_ID WHERE u.UserName = {0}))",
                userName, (int)action).First() > 0;
        }
        #endregion

        #region entities (groups)
        public T GetEntityByString<T>(EnumEntityTypes type, Func<IEnumerable<Entity>, T> select)
        {
            // select receives every entity of the type, for example to pick one by name or to bind
            // the whole list.
            return select(Entities(type, null));
        }

        public Entity GetEntityByIdAndType(string entityId, string entityType)
        {
            // entityType must be an enum name such as "Groups", or Enum.Parse throws; int.Parse
            // throws on a non-numeric id. An id that matches nothing gives null.
            return Entities((EnumEntityTypes)Enum.Parse(typeof(EnumEntityTypes), entityType), int.Parse(entityId)).FirstOrDefault();
        }

        private List<Entity> Entities(EnumEntityTypes type, int? id)
        {
            // Users are loaded in full and filtered by id in memory; every other type reads
            // UserGroups.
            if (type == EnumEntityTypes.Users)
                return GetUsers().Where(u => id == null || u.UsersDefineID == id)
                    .Select(u => new Entity { EntityId = u.UsersDefineID, EntityName = u.UserName, EntityTypeId = (int)type }).ToList();
            // A null id is sent as 0, and "{0} = 0" then lets every group through, so id 0 also
            // lists all groups. Groups with IsActive = 0 are left out, while NULL counts as
            // active.
            return db.ExecuteQuery<Entity>("SELECT UserGroupsID AS EntityId, GroupsName AS EntityName, {1} AS EntityTypeId, CreationDateTime FROM UserGroups WHERE (IsActive IS NULL OR IsActive = 1) AND ({0} = 0 OR UserGroupsID = {0}) ORDER BY UserGroupsID", id ?? 0, (int)type).ToList();
        }

        public bool AddEntity(EntityType entityType, string entityName, out string message)
        {
            message = string.Empty;
            // The name check covers inactive groups too. On a duplicate, nothing is inserted and
            // message names the group.
            if (db.ExecuteQuery<int>("SELECT COUNT(*) FROM UserGroups WHERE GroupsName = {0}", entityName).First() > 0)
            {
                message = "گروه " + entityName + " وجود دارد";
                return false;
            }
            // The new group is active, stamped with DataCashing.UserName_ID and the local time.
            db.ExecuteCommand("INSERT INTO UserGroups (GroupsName, IsActive, CreatedBy, CreationDateTime) VALUES ({0}, 1, {1}, {2})",
                entityName, TorvoVel.Common.DataCashing.UserName_ID, DateTime.Now);
            return true;
        }

        /// <summary>Renames the group with this id.</summary>
        public bool UpdateEntity(int entityId, string entityName)
        {
            // ExecuteCommand returns the rows changed, so an unknown id gives false.
            return db.ExecuteCommand("UPDATE UserGroups SET GroupsName = {1} WHERE UserGroupsID = {0}", entityId, entityName) > 0;
        }
        #endregion

        #region group members
        public IEnumerable<UserGroupMember> GetUserGroupMember(int groupId)
        {
            // ToList loads the rows while the shared context is still open.
            return db.UserGroupMembers.Where(m => m.UserGroupsID == groupId).ToList();
        }

        /// <summary>The members of the group, as id (Groups_Define_ID) and user name (GroupName).</summary>
        public List<Groups1> GetUsersGroup(string groupName)
        {
            // The aliases match Groups1's property names, which ExecuteQuery fills by column name.
            // CreateDate stays null, and an unknown group name gives an empty list.
            return db.ExecuteQuery<Groups1>("SELECT u.Users_Define_ID AS Groups_Define_ID, u.UserName AS GroupName FROM UserGroupMembers m JOIN UserGroups g ON g.UserGroupsID = m.UserGroupsID JOIN Users_Define u ON u.Users_Define_ID = m.Users_Define_ID WHERE g.GroupsName = {0} ORDER BY u.UserName", groupName).ToList();
        }

        public void SubmitUserGroupMember(int userId, int groupId, string groupName)
        {
            db.ExecuteCommand("INSERT INTO UserGroupMembers (UserGroupsID, Users_Define_ID, CreatedBy) VALUES ({0}, {1}, {2})", groupId, userId, TorvoVel.Common.DataCashing.UserName_ID);
        }

        public void DeLeteGroupUser(int userId, int groupId)
        {
            // Note the order: {0} is the group and {1} the user. No matching row deletes nothing.
            db.ExecuteCommand("DELETE FROM UserGroupMembers WHERE UserGroupsID = {0} AND Users_Define_ID = {1}", groupId, userId);
        }
        #endregion

        #region menu actions
        /// <summary>
        /// The text ends in "WHERE ", so each caller appends its own condition. The aliases fill
        /// GroupAllowedAction by column name, and a NULL Users_Define_ID becomes EntityId 0.
        /// </summary>
        private const string ActionRows = "SELECT CAST(Users_AccessLevel_ID AS SIGNED) AS AccessAllowedActionId, IFNULL(Users_Define_ID, 0) AS EntityId, UserName AS EntityName, UserName, MenuCode AS ActionId, MenuStatus AS ActionStatus FROM Users_AccessLevel WHERE ";

        public IEnumerable<Users_AccessLevel1> GetUsersAccessLevel(string userName, Func<IEnumerable<Users_AccessLevel1>, IEnumerable<Users_AccessLevel1>> filter)
        {
            // filter receives the rows of every user, so any narrowing, such as to one user, is
            // left to the caller's filter.
            return filter(UserActions().Select(a => new Users_AccessLevel1 { AccessLevel_ID = a.AccessAllowedActionId, Users_Define_ID = a.EntityId, UserName = a.UserName, MenuCode_ = a.ActionId, MenuStatus_ = a.ActionStatus }).ToList());
        }

        public IEnumerable<GroupAllowedAction> GetUsersBaseMenu(string userName, Func<IEnumerable<GroupAllowedAction>, IEnumerable<GroupAllowedAction>> filter)
        {
            return filter(UserActions());
        }

        private List<GroupAllowedAction> UserActions()
        {
            // User rows are those with IsGroup NULL or 0, the same test CanUserTakeAction uses.
            return db.ExecuteQuery<GroupAllowedAction>(ActionRows + "(IsGroup IS NULL OR IsGroup = 0) ORDER BY Users_AccessLevel_ID").ToList();
        }

        public List<GroupAllowedAction> GetGroupsAccessLevel(string groupName)
        {
            // Group rows are found by the group's name in UserName, not by id.
            return db.ExecuteQuery<GroupAllowedAction>(ActionRows + "IsGroup = 1 AND UserName = {0} ORDER BY Users_AccessLevel_ID", groupName).ToList();
        }

        /// <summary>Grants the user or group (entityType) the menu action menuCode with the status actionStatus.</summary>
        public void SubmitAccessAllowedAction(string entityName, int entityType, short menuCode, int actionStatus, int parentActionId, object data)
        {
            bool isGroup = entityType == (int)EnumEntityTypes.Groups;
            // Users_BaseMenu_ID is the lowest base-menu id with this MenuCode, or NULL if there is
            // none. EntityId throws before the insert when the name is unknown.
            db.ExecuteCommand("INSERT INTO Users_AccessLevel (UserName, MenuCode, MenuStatus, Users_Define_ID, Users_BaseMenu_ID, IsGroup) VALUES ({0}, {1}, {2}, {3}, (SELECT MIN(Users_BaseMenu_ID) FROM Users_BaseMenu WHERE MenuCode = {1}), {4})",
                entityName, menuCode, actionStatus, EntityId(entityName, isGroup), isGroup);
        }

        public void DeleteAction(int accessLevelId)
        {
            db.ExecuteCommand("DELETE FROM Users_AccessLevel WHERE Users_AccessLevel_ID = {0}", accessLevelId);
        }

        public void DeleteGroupAction(int accessLevelId)
        {
            // Users and groups keep their rights in one table, so deleting by row id is the same
            // for both.
            DeleteAction(accessLevelId);
        }

        public void DeleteActionAllowedActions(int accessLevelId)
        {
            DeleteAction(accessLevelId);
        }

        private int EntityId(string entityName, bool isGroup)
        {
            // Both branches use First, which throws InvalidOperationException when no group or
            // user has the name.
            return isGroup
                ? db.ExecuteQuery<int>("SELECT UserGroupsID FROM UserGroups WHERE GroupsName = {0}", entityName).First()
                : db.Users_Defines.First(u => u.UserName == entityName).Users_Define_ID;
        }
        #endregion

        #region devices
        /// <summary>
        /// The inner join leaves out rows whose device is missing from Devices. DeviceNo is cast to
        /// text to fill the string DeviceName.
        /// </summary>
        private const string DeviceRows = "SELECT a.User_DeviceAccessLevelID AS DeviceAccessLevelId, a.UserID AS EntityId, a.UserName, CAST(d.DeviceNo AS CHAR) AS DeviceName, d.SerialNumber AS SN FROM Users_DeviceAccessLevel a JOIN Devices d ON d.DeviceID = a.DeviceID WHERE ";

        public IEnumerable<vwUserDeviceAccess> GetUsersDeviceAccessLevel(string userName, Func<IEnumerable<vwUserDeviceAccess>, IEnumerable<vwUserDeviceAccess>> filter)
        {
            return filter(db.ExecuteQuery<vwUserDeviceAccess>(DeviceRows + "a.IsGroup = 0 ORDER BY a.User_DeviceAccessLevelID").ToList());
        }

        public List<EntityDevice> GetGroupsDeviceAccessLevel(string groupName)
        {
            // Reads the same columns as the user list and copies each row into an EntityDevice.
            return db.ExecuteQuery<vwUserDeviceAccess>(DeviceRows + "a.IsGroup = 1 AND a.UserName = {0} ORDER BY a.User_DeviceAccessLevelID", groupName)
                .Select(r => new EntityDevice { EntityDeviceId = r.DeviceAccessLevelId, EntityId = r.EntityId, EntityName = r.UserName, DeviceName = r.DeviceName, SerialNumber = r.SN }).ToList();
        }

        /// <summary>Gives the user (or the group, with entityType Groups) access to the device with this number.</summary>
        public void SubmitAccessDevice(string entityName, string deviceNo, int actionStatus, int parentActionId, int entityType = (int)EnumEntityTypes.Users)
        {
            bool isGroup = entityType == (int)EnumEntityTypes.Groups;
            // int.Parse throws on a non-numeric deviceNo, and First throws when no device has that
            // number, so nothing is inserted.
            int deviceId = db.ExecuteQuery<int>("SELECT DeviceID FROM Devices WHERE DeviceNo = {0}", int.Parse(deviceNo)).First();
            // The row keeps both the entity's id and its name.
            db.ExecuteCommand("INSERT INTO Users_DeviceAccessLevel (UserID, DeviceID, IsGroup, UserName) VALUES ({0}, {1}, {2}, {3})", EntityId(entityName, isGroup), deviceId, isGroup, entityName);
        }

        public void DeleteActionDevice(int deviceAccessLevelId)
        {
            db.ExecuteCommand("DELETE FROM Users_DeviceAccessLevel WHERE User_DeviceAccessLevelID = {0}", deviceAccessLevelId);
        }
        #endregion

        #region restaurants
        public IEnumerable<vwUserAccessRestaurant> GetUsersRestaurantAccessLevel(string userName, Func<IEnumerable<vwUserAccessRestaurant>, IEnumerable<vwUserAccessRestaurant>> filter)
        {
            // Reads the rows of users and groups alike. Users_Define_ID and RestaurantName are not
            // selected, so they stay 0 and null.
            return filter(db.ExecuteQuery<vwUserAccessRestaurant>("SELECT AccessRestaurantId, UserName, RestaurantId FROM UserAccessRestaurants ORDER BY AccessRestaurantId").ToList());
        }

        public void SubmitAccessRestaurant(string entityName, int entityType, int restaurantId, string valueType)
        {
            // Stores the entity by name, with entityType in EntityTypeId.
            db.ExecuteCommand("INSERT INTO UserAccessRestaurants (UserName, EntityTypeId, RestaurantId) VALUES ({0}, {1}, {2})", entityName, entityType, restaurantId);
        }

        public void DeleteActionAccessRestaurant(int accessRestaurantId)
        {
            db.ExecuteCommand("DELETE FROM UserAccessRestaurants WHERE AccessRestaurantId = {0}", accessRestaurantId);
        }
        #endregion
    }

    /// <summary>A user as the screen lists him; IsActive is "True" or "False".</summary>
    public class User1
    {
        public int UsersDefineID { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// Defaults to "False", the text ToUser1 gives for an inactive user.
        /// </summary>
        public string IsActive { get; set; } = false.ToString();
    }

    /// <summary>A kind of entity by name ("Users", "Groups").</summary>
    public class EntityType
    {
        public EntityType(string name) { Name = name; }
        public string Name { get; }
    }

    /// <summary>A user or group.</summary>
    public class Entity
    {
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public int EntityTypeId { get; set; }
        /// <summary>
        /// Set for groups; Entities leaves it null for users.
        /// </summary>
        public DateTime? CreationDateTime { get; set; }
    }

    public class Groups1
    {
        /// <summary>
        /// GetUsersGroup puts the member's user id here and the user name in GroupName.
        /// </summary>
        public int Groups_Define_ID { get; set; }
        public string GroupName { get; set; }
        public DateTime? CreateDate { get; set; }
    }

    /// <summary>A menu action granted to a user or group.</summary>
    public class GroupAllowedAction
    {
        public int AccessAllowedActionId { get; set; }
        /// <summary>
        /// 0 when the row's Users_Define_ID is NULL.
        /// </summary>
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public string UserName { get; set; }
        public short ActionId { get; set; }
        public byte? ActionStatus { get; set; }
    }

    public class Users_AccessLevel1
    {
        public int AccessLevel_ID { get; set; }
        public int Users_Define_ID { get; set; }
        public string UserName { get; set; }
        public short MenuCode_ { get; set; }
        public byte? MenuStatus_ { get; set; }
    }

    public class Users_BaseMenu1
    {
        public int BaseMenu_ID { get; set; }
        public int Users_Define_ID { get; set; }
        public string UserName { get; set; }
        public string BaseMenuCaption { get; set; }
        public short MenuCode_ { get; set; }
        public byte? MenuStatus_ { get; set; }
    }

    public class vwGroupAccess
    {
        public int AccessLevel_ID { get; set; }
        public int Groups_Define_ID { get; set; }
        public string GroupName { get; set; }
        public short MenuCode_ { get; set; }
        public byte? MenuStatus_ { get; set; }
    }

    /// <summary>A device a user or group may use; DeviceName is the device number.</summary>
    public class vwUserDeviceAccess
    {
        public int DeviceAccessLevelId { get; set; }
        public int EntityId { get; set; }
        public string UserName { get; set; }
        public string DeviceName { get; set; }
        public string SN { get; set; }
    }

    public class EntityDevice
    {
        public int EntityDeviceId { get; set; }
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public string DeviceName { get; set; }
        public string SerialNumber { get; set; }
    }

    public class vwGroupDeviceAccess
    {
        public int DeviceAccessLevelId { get; set; }
        public int EntityId { get; set; }
        public string EntityName { get; set; }
        public string SerialNumber { get; set; }
        public string DeviceName { get; set; }
    }

    public class vwUserAccessRestaurant
    {
        public int AccessRestaurantId { get; set; }
        public int Users_Define_ID { get; set; }
        public string UserName { get; set; }
        public int RestaurantId { get; set; }
        public string RestaurantName { get; set; }
    }
}
