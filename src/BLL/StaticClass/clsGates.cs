/*
 * Loads every gate through DeviceDAL into a static list once, on first use of the class, and maps
 * a gate id to a number parsed from that gate's SMSMessage text.
 */
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.BLL.StaticClass
{
    static class clsGates
    {
        static List<Gate> lstGates;

        static clsGates()
        {
            lstGates = new List<Gate>();
            // This runs only once per process, so gates changed in the store afterwards are not
            // seen by GetGateNumber.
            lstGates = DeviceDAL.GetAllGates();
        }

        public static int GetGateNumber(int id)
        {
            // An unknown id, or a null or empty SMSMessage, gives 0 instead of a parsed number.
            Gate gate = lstGates.Where(g => g.Id == id).FirstOrDefault();
            if (gate != null)
            {
                if (gate.SMSMessage == null)
                    return 0;
                if (gate.SMSMessage.Length == 0)
                    return 0;
                return int.Parse(gate.SMSMessage);
            }
            return 0;
        }
    }
}
