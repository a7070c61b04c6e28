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
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // ToList runs inside the using block, so the rows are loaded before the context is
                // disposed.
                return db.Alarms.Where<Alarm>(x => x.DEV_DeviceID == deviceSelected.DeviceID).ToList<Alarm>();
            }
        }

        public static List<Alarm> GetEnablingTimesFromDB(int deviceID)
        {
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // Same Alarms query, keyed by a bare device id.
                return db.Alarms.Where<Alarm>(x => x.DEV_DeviceID == deviceID).ToList<Alarm>();
            }
        }

        public static bool InsertDefaultEnablingTimesForDevicePWXXXX(int deviceID)
        {
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // deviceID is sent as a command parameter. The procedure decides which default
                // rows are written.
                db.ExecuteCommand("EXEC usp_InsertDefaultEnablingTimesForDevicePWXXXX {0}", new object[] { deviceID });
            }
            return true;
        }

        public static bool InsertDefaultAlarmTimes(int deviceID)
        {
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                db.ExecuteCommand("EXEC usp_InsertDefaultAlarmTimesForDevicePWXXXX {0}", new object[] { deviceID });
            }
            return true;
        }

        public static bool UpdateAlarmTimesForDeviceFromAnotherOne(vwDevice device, List<Alarm> alarmTimes)
        {
            // Taker devices are left unchanged. For any other device, every item gets DEV_DeviceID
            // set to this device.
            if (device.FkDeviceTypeID != PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode())
            {
                using (TorvoVelDataContext db = new TorvoVelDataContext())
                {
                    alarmTimes.ForEach(item => item.DEV_DeviceID = device.DeviceID);
                    db.SubmitChanges();
                }
            }
            return true;
        }

        public static bool UpdateAlarmTimesForDeviceFromAnotherOne(vwDevice device, Alarm alarmTimes)
        {
            // Wraps the single alarm in a list. Always returns true.
            return UpdateAlarmTimesForDeviceFromAnotherOne(device, new List<Alarm>() { alarmTimes });
        }
    }
}
