using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;


namespace TorvoVel.BLL.Cntrls
{
    public class GroupCntrl
    {
        public GroupCntrl()
        {
        }

        #region Methods
        public static List<Group> GetGroupsFromDB()
        {
            return null;
        }

        /// <summary>
        /// Writes GroupCode and Title for each group, matched by ID. An empty list returns true
        /// with no writes.
        /// </summary>
        public static bool UpdateGroupCode(List<Group> lstGroup, out string msg)
        {
            msg = "";
            Pw_NetEntities db = new Pw_NetEntities();
            db.Connection.Open();
            Group objectGroup;
            try
            {
                int lnNumberOfRecordUpdated = 0;//database parameter updated
                foreach (Group item in lstGroup)
                {
                    // Single throws if no row, or more than one row, has this ID. The catch then
                    // returns false.
                    objectGroup = db.Groups.Single(o => o.ID == item.ID);
                    objectGroup.GroupCode = item.GroupCode;
                    objectGroup.Title = item.Title;
                    // SaveChanges runs once per item, so items saved before a failure stay
                    // committed.
                    lnNumberOfRecordUpdated = db.SaveChanges();
                }
                db.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                // The exception text follows a fixed prompt on a new line.
                msg = "please click on send update button" + Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns SaveChangesFailed with an empty msg for every device.
        /// </summary>
        public static ClsEnum.Result SendGroupToPWXXXX(vwDevice device, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        private static ClsEnum.Result SendOrClearGroupToPWxxxx(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// Returns SaveChangesFailed with an empty msg for every device.
        /// </summary>
        public static ClsEnum.Result SendWorkCodeToZK_x990(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }
        #endregion

    }
}
