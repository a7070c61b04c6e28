/*
 * Defines value structs that carry device settings and transfer-log rows, plus one query that
 * lists devices. GetFilterDevices picks one of two data contexts by a global client flag, loads
 * and orders the devices there, and then narrows the list in memory by the device number and gate
 * ID of a spec struct, where 0 in either means any. The structs share no state; because they are
 * structs, each assignment or argument passes a full copy.
 */
using System.Collections.Generic;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Communications
{
    /// <summary>
    /// Serves both as a device record and as the filter spec of GetFilterDevices. Only the spec's
    /// DeviceNumber and GateID are read, and the method reads nothing from the instance it is
    /// called on.
    /// </summary>
    public struct Devices_Fetch
    {
        public int DeviceID;
        public int DeviceNumber;
        public int GateNumber;
        public string InstallPlace;
        public string IPEthernet;
        public byte ChannelType;
        public byte Baudrate;
        public string SavePath;
        public int BlockLength;
        public byte MaxRetry;
        public int TimeOut;
        public byte ComPort;
        public byte DeviceType;
        public byte SystemType;
        public bool IsSaveImgInDB;
        public bool IsViaMaster;
        public byte BaudAdjust;
        public bool ClearDataInGetIOs;
        public byte ModemType;
        public string PhoneNumber;
        public int PcPortNumber;
        public bool HasCamera;
        public byte CameraType;
        public string IPCamera;
        public byte ServerModelType;
        public string UserNameCamera;
        public string PasswordCamera;
        public bool ExistTextFile;
        public byte FormatTextFile;
        public string SerialNumber;
        public string Password;
        public string GateName;
        /// <summary>
        /// GetFilterDevices matches this field, not GateNumber, against each device's GateID.
        /// </summary>
        public int GateID;
        public int PwPortNumber;
        public string OldDeviceKey;
        public string OldDeviceKeyCreation;
        public bool IsMonitoring;

        /// <summary>
        /// The devices of this client's device set (TorvoVel's Devices for the first, ZaltaVel's
        /// CHANNELS for the second), narrowed to the spec's device number and gate ID when these
        /// are set, and to the devices the user may use when userID is not 0.
        /// </summary>
        public List<Device> GetFilterDevices(Devices_Fetch? spec, int userID)
        {
            // A null spec becomes a default struct whose DeviceNumber and GateID are 0, so the
            // final filter keeps every loaded device.
            Devices_Fetch s = spec ?? new Devices_Fetch();
            List<Device> devices;
            if (BaseClient.Default.IsFirstDevice)
            {
                // ToList runs inside the using block, so the rows are read before the context is
                // disposed. A deferred query returned past this point would run against a disposed
                // context.
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                {
                    IQueryable<Device> q = db.Devices;
                    // With userID 0 every device is kept. Otherwise the Any becomes part of the
                    // same database query, and a device is kept only if an access row links it to
                    // that user.
                    if (userID != 0)
                        q = q.Where(d => db.Users_DeviceAccessLevel1s.Any(a => a.UserID == userID && a.DeviceID == d.DeviceID));
                    // Rows are ordered by DeviceNo, then GateID, and the later in-memory filter
                    // keeps this order.
                    devices = q.OrderBy(d => d.DeviceNo).ThenBy(d => d.GateID).ToList();
                }
            }
            else
            {
                using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                {
                    // The first ToList fetches the ordered CHANNEL rows. Select then builds Device
                    // objects in memory with only six properties set and the rest left at their
                    // defaults. userID plays no part on this branch.
                    devices = db.CHANNELs.OrderBy(c => c.DEVICENUM).ThenBy(c => c.GateID).ToList()
                        .Select(c => new Device { DeviceNo = c.DEVICENUM, GateID = c.GateID, InstallPlace = c.INSTALLPLACE, IPEthernet = c.IPEthernet, ChannelType = (byte?)c.CHANNELTYPE, SystemType = (byte?)c.SystemType })
                        .ToList();
                }
            }
            // Filtering happens in memory after the full load. For example, a spec with
            // DeviceNumber 3 and GateID 0 keeps every device numbered 3 on any gate, while
            // DeviceNumber 3 and GateID 2 keeps only those with gate ID 2.
            return devices.Where(d => (s.DeviceNumber == 0 || d.DeviceNo == s.DeviceNumber) && (s.GateID == 0 || d.GateID == s.GateID)).ToList();
        }
    }

    /// <summary>
    /// Holds one transfer-log row. Each command has a byte field and a short field of the same name
    /// with an _RC suffix, and eight commands also have an int _Number field.
    /// </summary>
    public struct Log_TransferInfo_Fetch
    {
        public int DeviceNumber;
        public int GateNumber;
        public int SerialNumber;
        /// <summary>
        /// Date and time of day are kept apart: DateLog is a DateTime, and TimeLog is a TimeSpan at
        /// the end of the struct.
        /// </summary>
        public System.DateTime DateLog;
        public string DateSolar;
        public string DayOfWeek1;
        public string UserName;
        public byte SendDateTime;
        public byte GetRecords;
        public byte GetMemoryImage;
        public byte TestLink;
        public byte GetRecovery;
        public byte SendKeyCards;
        public byte SendTitles;
        public byte SendGroups;
        public byte SendAllowed;
        public byte ClearAllowed;
        public byte SendWoFinger;
        public byte ClearWoFinger;
        public byte SendAlarms;
        public byte SendActives;
        public byte SendPassword;
        public byte SendIOMode;
        public byte SendDayLight;
        public byte GetWoFinger;
        public byte ClearActives;
        public byte ClearAlarms;
        public byte SendInactivatedIface;
        public byte SendActivatedIface;
        public byte SendFingerprint;
        public byte GetFingerprint;
        public byte DeleteFingerprint;
        public byte DeleteAllFingerprint;
        public short SendDateTime_RC;
        public short GetRecords_RC;
        public short GetMemoryImage_RC;
        public short TestLink_RC;
        public short GetRecovery_RC;
        public short SendKeyCards_RC;
        public short SendTitles_RC;
        public short SendGroups_RC;
        public short SendAllowed_RC;
        public short ClearAllowed_RC;
        public short SendWoFinger_RC;
        public short ClearWoFinger_RC;
        public short SendAlarms_RC;
        public short SendActives_RC;
        public short SendPassword_RC;
        public short SendIOMode_RC;
        public short SendDayLight_RC;
        public short GetWoFinger_RC;
        public short ClearActives_RC;
        public short ClearAlarms_RC;
        public short SendInactivatedIface_RC;
        public short SendActivatedIface_RC;
        public short SendFingerprint_RC;
        public short GetFingerprint_RC;
        public short DeleteAllFingerprint_RC;
        public short DeleteFingerprint_RC;
        public int GetRecords_Number;
        public int GetMemoryImage_Number;
        public int GetRecovery_Number;
        public int GetWoFinger_Number;
        public int GetFingerprint_Number;
        public int SendFingerprint_Number;
        public int DeleteFingerprint_Number;
        public int DeleteAllFingerprint_Number;
        public bool Selected;
        public System.TimeSpan TimeLog;
    }

    /// <summary>
    /// Holds one detail line of a transfer log, with the same split between DateLog and TimeLog as
    /// Log_TransferInfo_Fetch and a byte command number.
    /// </summary>
    public struct Log_TransferInfoDetail_Fetch
    {
        public System.TimeSpan TimeLog;
        public System.DateTime DateLog;
        public string Descriptions;
        public byte CommandNumber;
    }
}
