/*
 * Reads and seeds per-device rows in the Groups table through a short-lived PWComLinqDataContext
 * for each call. GetGropsFromDB returns every row as a detached list. InsertDefaultGroup adds
 * missing rows in one batch. The other methods do no work and report success.
 */
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace TorvoVel.DAL
{
    public class GroupDAL
    {
        private int commandTimeout = 240;

        #region Methods

        public static List<Group> GetGropsFromDB()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // The rows outlive the context, so their Device is not loaded later.
                db.DeferredLoadingEnabled = false;
                // ToList runs the query while the context is still open; a lazy query returned
                // past the using block would fail once the context is disposed.
                return db.Groups.ToList();
            }
        }

        public static void DeleteGroups()
        {
        }

        /// <summary>
        /// Gives each device that has no groups row one, with group codes 1 to 5 and no names.
        /// </summary>
        public static bool InsertDefaultGroup(List<vwDevice> lstvwDevice)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // The existence check runs against the database for each device before any insert
                // is submitted.
                foreach (vwDevice device in lstvwDevice)
                    if (!db.Groups.Any(g => g.DeviceID == device.DeviceID))
                        db.Groups.InsertOnSubmit(new Group { DeviceID = device.DeviceID, Grp1 = 1, Grp2 = 2, Grp3 = 3, Grp4 = 4, Grp5 = 5 });
                // All new rows go in one SubmitChanges; an empty list submits nothing and still
                // returns true.
                db.SubmitChanges();
                return true;
            }
        }

        public static bool UpdateGroups(List<Group> oGroup,out string msg)
        {
            // The out message is always empty, and the result is always true.
            msg = "";
            return true;
        }

        public static bool UpdateGroupsForDeviceFromAnotherOne(vwDevice device, List<Group> groupItem)
        {
            return true;
        }

        public static bool UpdateGroupsForDeviceFromAnotherOne(vwDevice device, Group groupItem)
        {
            return true;
        }

        #endregion Methods
    }
}
