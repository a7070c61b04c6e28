/*
 * Keeps device groups in the database and pushes them to devices. Each Group row holds up to five
 * code and name pairs: UpdateGroupCode writes edited pairs back, and GroupRecords turns a device's
 * saved pairs into GROUP_RECORD_TYPE records. Those same records go to PW devices in one
 * SendGroups call through DLL_xLink, or to ZK devices one work code at a time through zkemkeeper.
 * Nothing here reads groups back from a device.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;
using xLink.NetTypes;
using zkemkeeper;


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
            return GroupDAL.GetGropsFromDB();
        }

        /// <summary>
        /// Writes Grp1..Grp5 and Name1..Name5 for each group, matched by ID. An empty list returns true
        /// with no writes.
        /// </summary>
        public static bool UpdateGroupCode(List<Group> lstGroup, out string msg)
        {
            msg = "";
            PWComLinqDataContext db = new PWComLinqDataContext();
            // The connection is opened explicitly and closed only after every item has been saved.
            db.Connection.Open();
            Group objectGroup;
            try
            {
                int lnNumberOfRecordUpdated = 0;//database parameter updated
                foreach (Group item in lstGroup)
                {
                    // Single throws when no row, or more than one, has the item's ID; the catch
                    // turns that into false, with the exception text in msg.
                    objectGroup = db.Groups.Single(o => o.ID == item.ID);
                    objectGroup.Grp1 = item.Grp1;
                    objectGroup.Name1 = item.Name1;
                    objectGroup.Grp2 = item.Grp2;
                    objectGroup.Name2 = item.Name2;
                    objectGroup.Grp3 = item.Grp3;
                    objectGroup.Name3 = item.Name3;
                    objectGroup.Grp4 = item.Grp4;
                    objectGroup.Name4 = item.Name4;
                    objectGroup.Grp5 = item.Grp5;
                    objectGroup.Name5 = item.Name5;
                    // SaveChanges runs once per item, so if a later item fails, the items before
                    // it stay written.
                    lnNumberOfRecordUpdated = db.SaveChanges();
                }
                db.Connection.Close();
                return true;
            }
            catch (Exception ex)
            {
                msg = "please click on send update button" + Environment.NewLine + ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Sends the device's groups, as saved in the database, to the PW device. Done, or
        /// ErrorInConnectToPWDevice / Failed with the device's error text in msg.
        /// </summary>
        public static ClsEnum.Result SendGroupToPWXXXX(vwDevice device, out string msg)
        {
            return SendOrClearGroupToPWxxxx(device, out msg);
        }

        /// <summary>
        /// This method only sends. The records are built from the database before the link opens,
        /// and the using block disposes the link on every return path.
        /// </summary>
        private static ClsEnum.Result SendOrClearGroupToPWxxxx(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            List<GROUP_RECORD_TYPE> records = GroupRecords(deviceSelected);
            using (DLL_xLink link = new DLL_xLink())
            {
                short rc = link.Open(deviceSelected);
                // A return code below FRAME_ACCEPT means the device refused or did not answer; the
                // device's error text goes to msg.
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.ErrorInConnectToPWDevice;
                }
                rc = link.SendGroups(records.ToArray());
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.Failed;
                }
            }
            return ClsEnum.Result.Done;
        }

        /// <summary>
        /// The device's saved groups (code and name of each of its five, where a code is set).
        /// </summary>
        private static List<GROUP_RECORD_TYPE> GroupRecords(vwDevice deviceSelected)
        {
            List<GROUP_RECORD_TYPE> records = new List<GROUP_RECORD_TYPE>();
            // All groups are loaded first and then filtered in memory by the device's DeviceID.
            foreach (Group g in GetGroupsFromDB().Where(o => o.DeviceID == deviceSelected.DeviceID))
            {
                short?[] codes = { g.Grp1, g.Grp2, g.Grp3, g.Grp4, g.Grp5 };
                string[] names = { g.Name1, g.Name2, g.Name3, g.Name4, g.Name5 };
                // Example: Grp1 = 3, Grp2 = null and Grp3 = 7 with Name3 null gives two records,
                // (3, Name1) and (7, ""), in slot order; a null code skips its name as well.
                for (int i = 0; i < codes.Length; i++)
                    if (codes[i] != null)
                        records.Add(new GROUP_RECORD_TYPE { GroupNo = codes[i].Value, Name = names[i] ?? "" });
            }
            return records;
        }

        /// <summary>
        /// Sends the device's saved groups to a ZK device as work codes (group code and name), over
        /// IPEthernet and its port (4370 when none is set).
        /// </summary>
        public static ClsEnum.Result SendWorkCodeToZK_x990(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            CZKEMClass zk = new CZKEMClass();
            // PwPort > 0 is false for null, zero and negative values, so each of those connects on
            // port 4370.
            if (!zk.Connect_Net(deviceSelected.IPEthernet, deviceSelected.PwPort > 0 ? deviceSelected.PwPort.Value : 4370))
            {
                msg = "Device does not answer at " + deviceSelected.IPEthernet;
                return ClsEnum.Result.ErrorInConnectToIFaceDevice;
            }
            try
            {
                // The loop stops at the first refused work code, and codes set before it stay on
                // the device; with no records it returns Done after connecting.
                foreach (GROUP_RECORD_TYPE item in GroupRecords(deviceSelected))
                    if (!zk.SSR_SetWorkCode(item.GroupNo, item.Name))
                    {
                        msg = "Work code " + item.GroupNo + " was not taken";
                        return ClsEnum.Result.Failed;
                    }
            }
            finally
            {
                // Runs on both the failure return and normal completion, and is reached only after
                // a successful connect.
                zk.Disconnect();
            }
            return ClsEnum.Result.Done;
        }
        #endregion

    }
}
