using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Communications
{
    public partial struct Devices_Fetch
    {
        /// <summary>
        /// The devices of this client's device set (TorvoVel's Devices for the first, ZaltaVel's
        /// CHANNELS for the second), narrowed to the spec's device number and gate ID when these
        /// are set, and to the devices the user may use when userID is not 0.
        /// </summary>
        public List<Device> GetFilterDevices(Devices_Fetch? spec, int userID)
        {
            Devices_Fetch s = spec ?? new Devices_Fetch();
            List<Device> devices;
            if (BaseClient.Default.IsFirstDevice)
            {
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                {
                    IQueryable<Device> q = db.Devices;
                    if (userID != 0)
                        q = q.Where(d => db.Users_DeviceAccessLevel1s.Any(a => a.UserID == userID && a.DeviceID == d.DeviceID));
                    devices = q.OrderBy(d => d.DeviceNo).ThenBy(d => d.GateID).ToList();
                }
            }
            else
            {
                using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                {
                    devices = db.CHANNELs.OrderBy(c => c.DEVICENUM).ThenBy(c => c.GateID).ToList()
                        .Select(c => new Device { DeviceNo = c.DEVICENUM, GateID = c.GateID, InstallPlace = c.INSTALLPLACE, IPEthernet = c.IPEthernet, ChannelType = (byte?)c.CHANNELTYPE, SystemType = (byte?)c.SystemType })
                        .ToList();
                }
            }
            return devices.Where(d => (s.DeviceNumber == 0 || d.DeviceNo == s.DeviceNumber) && (s.GateID == 0 || d.GateID == s.GateID)).ToList();
        }
    }
}
