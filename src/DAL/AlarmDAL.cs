/*
 * Reads and writes per-device alarm rows through PWComLinqDataContext, opening a fresh context in
 * each static method and disposing it before returning. The two read methods filter the Alarms
 * table by device id and return a loaded list. The default-insert methods pass the device id to
 * stored procedures. The update path hands a device and a list of alarms to SetAlarm unless the
 * device is of the Taker type. No state is shared between calls.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.Linq;

    public class AlarmDAL
    {
        private int commandTimeout = 60;

        public static List<Alarm> GetAlarmsTimesFromDB(vwDevice deviceSelected)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // ToList runs the query before the using block disposes the context, so callers
                // get loaded objects rather than a deferred query over a closed context.
                return db.Alarms.Where<Alarm>(x => x.DeviceID == deviceSelected.DeviceID).ToList<Alarm>();
            }
        }

        public static List<Alarm> GetEnablingTimesFromDB(int deviceID)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                return db.Alarms.Where<Alarm>(x => x.DeviceID == deviceID).ToList<Alarm>();
            }
        }

        public static bool InsertDefaultEnablingTimesForDevicePWXXXX(int deviceID)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // ExecuteCommand turns {0} into a SQL parameter holding deviceID. The method
                // returns true whenever the call does not throw, and errors from the procedure
                // propagate to the caller.
                db.ExecuteCommand("EXEC usp_InsertDefaultEnablingTimesForDevicePWXXXX {0}", new object[] { deviceID });
            }
            return true;
        }

        public static bool InsertDefaultAlarmTimes(int deviceID)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                db.ExecuteCommand("EXEC usp_InsertDefaultAlarmTimesForDevicePWXXXX {0}", new object[] { deviceID });
            }
            return true;
        }

        public static bool UpdateAlarmTimesForDeviceFromAnotherOne(vwDevice device, List<Alarm> alarmTimes)
        {
            // Taker devices are left unchanged. Any other device gets copies of the items as its
            // slots, in place of its own.
            if (device.FkDeviceTypeID != PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode())
            {
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                {
                    // Success means SetAlarm returned 0. The message it reports through msg is
                    // discarded, so callers see only false.
                    return db.SetAlarm(device.DeviceID, alarmTimes, out string msg) == 0;
                }
            }
            return true;
        }

        public static bool UpdateAlarmTimesForDeviceFromAnotherOne(vwDevice device, Alarm alarmTimes)
        {
            // Wraps the single alarm in a list.
            return UpdateAlarmTimesForDeviceFromAnotherOne(device, new List<Alarm>() { alarmTimes });
        }
    }
}
