/*
 * Reads and changes the enabling-time rows of a device through TorvoVelDataContext and queues the
 * change for that device. UpdateEnablingTimes is the main path. It finds the device by DeviceNo,
 * copies changed ShiftStart and ShiftEnd values onto the stored rows and submits them. It then
 * builds an UpdatePacket whose field name and data depend on the device model, and calls
 * sp_InserIntoReceiveQueues with the device's details and fixed send, status and task codes. The
 * default-insert methods run stored procedures for a device id, and the copy methods set rows'
 * DEV_DeviceID to another device unless that device is a Taker.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.customControl;
    using TorvoVel.DAL.LinQ;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class SendDisablingTimesDAL
    {
        private int commandTimeout = 60;

        /// <summary>
        /// Delegates to the id overload, so both overloads use the same DEV_DeviceID filter.
        /// </summary>
        public static List<EnablingTime> GetEnablingTimesFromDB(vwDevice deviceSelected)
        {
            return GetEnablingTimesFromDB(deviceSelected.DeviceID);
        }

        public static List<EnablingTime> GetEnablingTimesFromDB(int deviceID)
        {
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // ToList inside the using block loads the rows before the context is disposed.
                return db.EnablingTimes.Where<EnablingTime>(x => x.DEV_DeviceID == deviceID).ToList<EnablingTime>();
            }
        }

        public static bool InsertDefaultEnablingTimesForDevicePWXXXX(int deviceID)
        {
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // The device id goes in as a SQL parameter. The method returns true unless the
                // procedure throws.
                db.ExecuteCommand("EXEC usp_InsertDefaultEnablingTimesForDevicePWXXXX {0}", new object[] { deviceID });
            }
            return true;
        }

        public static bool InsertDefaultEnablingTimesForDeviceZK(int deviceID)
        {
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // Same as the PWXXXX variant, but runs the ZK procedure.
                db.ExecuteCommand("EXEC usp_InsertDefaultEnablingTimesForDeviceZK {0}", new object[] { deviceID });
            }
            return true;
        }

        public static bool UpdateEnablingTimes(int deviceNr, List<EnablingTime> oEnablingTime, out string msg)
        {
            // The queue arguments are kept as boxed objects because they go into the object[]
            // passed to ExecuteCommand. personnelUpdateTimeSv stays null unless the NetBase branch
            // finds a matching section.
            object personnelUpdateTimeSv = null;
            byte num = (byte) PwEnums.EnumClass.QueueSendType.SendDisablingTime.GetHashCode();
            object queueSendTypeID = num;
            num = (byte) PwEnums.EnumClass.QueueRecieveStatus.Waiting.GetHashCode();
            object queueStatusID = num;
            num = (byte) PwEnums.EnumClass.TaskType.SendEnablingTime.GetHashCode();
            object tasksTypeID = num;
            object syncCommID = new Guid();
            msg = string.Empty;
            using (TorvoVelDataContext db = new TorvoVelDataContext())
            {
                // SingleOrDefault yields null when no device has this number. A null device fails
                // at its first use inside the try, so the message ends up in msg. SingleOrDefault
                // throws when several devices match, and because this line is outside the try,
                // that exception leaves the method.
                vwDevice device = db.vwDevices.Where<vwDevice>(x => x.DeviceNo == deviceNr).SingleOrDefault<vwDevice>();
                try
                {
                    List<EnablingTime> list = db.EnablingTimes.Where<EnablingTime>(d => d.DEV_DeviceID == device.DeviceID).ToList<EnablingTime>();
                    foreach (EnablingTime time in list)
                    {
                        // Incoming items are matched to stored rows by EnablingTime_ID. Stored
                        // rows with no match keep their values, and incoming items whose id is not
                        // stored are ignored.
                        EnablingTime item = oEnablingTime.Where<EnablingTime>(x => x.EnablingTime_ID == time.EnablingTime_ID).FirstOrDefault<EnablingTime>();
                        // Assigning only values that differ leaves unchanged rows unmodified, so
                        // SubmitChanges writes only the rows whose shift bounds really changed.
                        if ((item != null) && !item.ShiftStart.Equals(time.ShiftStart))
                        {
                            time.ShiftStart = item.ShiftStart;
                        }
                        if ((item != null) && !item.ShiftEnd.Equals(time.ShiftEnd))
                        {
                            time.ShiftEnd = item.ShiftEnd;
                        }
                    }
                    // The edits are written before the packet data is fetched through the device's
                    // change queries.
                    db.SubmitChanges();
                    UpdatePacket packet = new UpdatePacket {
                        DeviceID = device.DeviceID
                    };
                    // NetBase devices send the whole EnablingTimes field. They also take the
                    // secondary server's last update time from the section whose SEC_DeviceID
                    // matches the device. Other models never set that time, so it reaches the
                    // queue as null.
                    if (device.FkDeviceModelID == PwEnums.EnumClass.DeviceModel.ProWatch_NetBase.GetHashCode())
                    {
                        // GetHashCode on an enum yields its underlying integer, so the field name
                        // is the prefix followed by that number, for example SHT_Modify7 if the
                        // value were 7.
                        packet.UpdateFieldName = "SHT_Modify" + Enum_EngPersianTitles.dbFieldsNamse.EngDTEnablingTimes.EnablingTimes.GetHashCode();
                        SECTION sECTION = PwStatic.ZaltavelSections.GetSECTION(x => x.SEC_DeviceID == device.SEC_DeviceId);
                        if (sECTION != null)
                        {
                            personnelUpdateTimeSv = sECTION.SecondaryServerLastUpdateTime;
                        }
                        packet.Data = db.GetEnablingTimesHasChanges_4Device(device.DeviceID);
                    }
                    else
                    {
                        packet.UpdateFieldName = "SHT_Modify" + Enum_EngPersianTitles.dbFieldsNamse.EngDTEnablingTimes.ShiftStart.GetHashCode();
                        // Models in this list get the disabling-time changes under the ShiftStart
                        // field name. Any other model switches to the ShiftEnd field name and its
                        // shift-end changes.
                        List<int> source = new List<int> { 
                            0x29, 0x2a, 0x2b, 0x2c, 0x2d, 0x2e, 0x2f, 0, 0x35, 0x36, 
                            0x37, 0x38, 0x39, 0x3a, 0x44, 0x45, 70, 0x47, 72, 0x49, 
                            0x4a, 0x4b, 0x4c, 0x4d, 0x4e, 0x4f, 80, 0x51, 0x52, 0x53, 
                            0x54, 0x55, 0x56, 0x57, 0x58, 0x59, 90, 0x5b, 0x5c, 0x5d, 
                            0x5e, 0x5f, 0x60, 0x61, 0x62, 0x63, 100, 0x65, 0x66, 0x6f, 
                            0x98, 0x99, 0x9a, 0x9b, 0x9c, 0x9f, 0xa0, 0xab, 0xac, 0xb0, 
                            0xd5, 0xd6
                         };
                        // Value throws when the device has no model id. The catch below turns that
                        // into msg.
                        if (!source.Contains(device.FkDeviceModelID.Value))
                        {
                            packet.UpdateFieldName = "SHT_Modify" + Enum_EngPersianTitles.dbFieldsNamse.EngDTEnablingTimes.ShiftEnd.GetHashCode();
                            packet.Data = db.GetShiftEndHasChanges_4Device(device.DeviceID);
                        }
                        else
                        {
                            packet.Data = db.GetDisablingTimeHasChanges_4Device(device.DeviceID);
                        }
                    }
                    // When the packet has no data, a queue row is inserted without checking the
                    // connection. If the device is also connected, the call further down inserts
                    // another one.
                    if (!packet.HasData)
                    {
                        queueSendTypeID = (byte) PwEnums.EnumClass.QueueSendType.SendDisablingTime.GetHashCode();
                        queueStatusID = (byte) PwEnums.EnumClass.QueueRecieveStatus.Waiting.GetHashCode();
                        tasksTypeID = (byte) PwEnums.EnumClass.TaskType.SendEnablingTime.GetHashCode();
                        syncCommID = new Guid();
                        db.ExecuteCommand("EXEC dbo.sp_InserIntoReceiveQueues {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", new object[] { device.WarrantCode, device.DeviceNo, device.FkDeviceModelID, device.IPAddress, tasksTypeID, queueSendTypeID, personnelUpdateTimeSv, queueStatusID, syncCommID });
                    }
                    // The queue arguments are reset to the same codes before the connection check.
                    queueSendTypeID = (byte) PwEnums.EnumClass.QueueSendType.SendDisablingTime.GetHashCode();
                    queueStatusID = (byte) PwEnums.EnumClass.QueueRecieveStatus.Waiting.GetHashCode();
                    tasksTypeID = (byte) PwEnums.EnumClass.TaskType.SendEnablingTime.GetHashCode();
                    syncCommID = new Guid();
                    // The suffix is appended whether or not the device is connected, and it
                    // becomes part of msg.
                    packet.Data = packet.Data + "-- device.Conn = ON";
                    if (device.IsConnected.Value)
                    {
                        // Only connected devices get this queue entry. IsConnected.Value throws
                        // when the flag is null, and the catch turns that into msg.
                        db.ExecuteCommand("EXEC dbo.sp_InserIntoReceiveQueues {0}, {1}, {2}, {3}, {4}, {5}, {6}, {7}, {8}", new object[] { device.WarrantCode, device.DeviceNo, device.FkDeviceModelID, device.IPAddress, tasksTypeID, queueSendTypeID, personnelUpdateTimeSv, queueStatusID, syncCommID });
                    }
                    // msg holds the packet data on success and the exception message on failure.
                    // The method returns true in both cases.
                    msg = packet.Data;
                }
                catch (Exception ex)
                {
                    msg = ex.Message;
                }
            }
            return true;
        }

        public static bool UpdateEnablingTimesForDeviceFromAnotherOne(vwDevice device, List<EnablingTime> enablingTimes)
        {
            if (device.FkDeviceTypeID != PwEnums.EnumClass.FkDeviceType.Taker.GetHashCode())
            {
                using (TorvoVelDataContext db = new TorvoVelDataContext())
                {
                    // Taker devices skip this block, and the method returns true either way.
                    enablingTimes.ForEach(item => item.DEV_DeviceID = device.DeviceID);
                    db.SubmitChanges();
                }
            }
            return true;
        }

        public static bool UpdateEnablingTimesForDeviceFromAnotherOne(vwDevice device, EnablingTime enablingTimes)
        {
            // Wraps the single row in a list for the list overload.
            return UpdateEnablingTimesForDeviceFromAnotherOne(device, new List<EnablingTime>() { enablingTimes });
        }
    }
}
