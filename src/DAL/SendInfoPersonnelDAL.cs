/*
 * Filters the in-memory PwStatic.ListDevices, without a database call, to enabled and connected
 * Taker or Guard devices with a positive DeviceID, ordered by DeviceID.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.Linq;

    public class SendInfoPersonnelDAL
    {
        public static List<vwDevice> SelectFromDevices()
        {
            // This runs as LINQ to Objects, so for a device that passes the type test, a null
            // IsEnabled or IsConnected makes Value throw.
            return PwStatic.ListDevices.Where<vwDevice>(x => (((x.FkDeviceTypeID == PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode()) || (x.FkDeviceTypeID == PwEnums.EnumClass.FkDeviceType.Guard.GetHashCode())) && x.IsEnabled.Value) && (x.IsConnected.Value && (x.DeviceID > 0))).OrderBy<vwDevice, int>(x => x.DeviceID).ToList<vwDevice>();
        }
    }
}
