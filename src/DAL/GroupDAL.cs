using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
using System.Windows.Forms;

namespace TorvoVel.DAL
{
    public class GroupDAL
    {
        private int commandTimeout = 240;

        #region Methods

        public static List<Group> GetGropsFromDB()
        {
            return null;
        }

        public static void DeleteGroups()
        {
        }

        public static bool InsertDefaultGroup(List<vwDevice> lstvwDevice)
        {
            return true;
        }

        /// <summary>
        /// msg is an out parameter, so every return path must assign it.
        /// </summary>
        public static bool UpdateGroups(List<Group> oGroup,out string msg)
        {
            msg = "";
            return true;
        }

        public static bool UpdateGroupsForDeviceFromAnotherOne(vwDevice device, List<Group> groupItem)
        {
            return true;
        }

        /// <summary>
        /// A bare null as the second argument is ambiguous between this overload and the list
        /// overload, so it will not compile.
        /// </summary>
        public static bool UpdateGroupsForDeviceFromAnotherOne(vwDevice device, Group groupItem)
        {
            return true;
        }

        #endregion Methods
    }
}
