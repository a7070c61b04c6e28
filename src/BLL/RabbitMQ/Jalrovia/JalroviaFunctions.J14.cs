using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
    public partial class JalroviaFunctions
    {
        /// <summary>The personnel assigned to the device with the given serial number.</summary>
        private List<vwPersonnelsDevice> FilterPersonel(string deviceSerialNumber)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                List<int> deviceNos = db.vwDevices.Where(d => d.SerialNumber == deviceSerialNumber).Select(d => d.DeviceNo).ToList();
                return db.vwPersonnelsDevices.Where(p => deviceNos.Contains(p.DeviceNo)).ToList();
            }
        }
    }
}
