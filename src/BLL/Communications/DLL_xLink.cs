using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.DAL.LinQ;
using xLink;
using xLink.NetTypes;
using System.Threading.Tasks;
using TorvoVel.BLL.Monitoring_NewMethod;

namespace TorvoVel.BLL.Communications
{
    /// <summary>
    /// One link to one PW device through the xLink library. Open it by the device row (or an
    /// address), send or get, then Close. Every device call returns a short: FRAME_ACCEPT (0) or
    /// more is done, less is an error whose text RetrunErrorMessage gives.
    /// </summary>
    public class DLL_xLink : IDisposable
    {
        public const short FRAME_ACCEPT = 0;

        /// <summary>Values for the sender's IntegerValue.</summary>
        public static class Sending_Int_Type
        {
            public const long Send_Default = 0;
        }

        /// <summary>One person as the P160 models keep it.</summary>
        public class PersonnelUnit_3196
        {
            public double UserIDNo;
            public string nationalID;
            public byte userStatus;
            public string UserName;
            public string staffNo;
            public byte[] userPass;
            public string punchTimeCode;
            public string temporaryVest;
            public int Vegetation;
            public byte templateValidity;
            public string enroll_text;
        }

        /// <summary>
        /// What UserSet sends: the Person and the names (numbers) of the fields to write. After
        /// UserSet, BYTEsValue is how many of the SelectFingerNo fingers the device holds for the
        /// person and StringValue the person's password text.
        /// </summary>
        public class Sender
        {
            public bool isGetConfirm;
            public string NameValue;
            public long IntegerValue;
            public int MachNoValue;
            public bool BoolValue;
            public List<byte> SelectFingerNo = new List<byte>();
            public PersonnelUnit_3196 Person;
            public byte BYTEsValue;
            public string StringValue;
            public readonly List<int> RecNames = new List<int>();

            public void updateRecName(int recName)
            {
                if (!RecNames.Contains(recName)) RecNames.Add(recName);
            }

            /// <summary>Drops the field names from position index on (0 = all).</summary>
            public void DelRecName<T>(T index)
            {
                int i = Convert.ToInt32(index);
                if (i < RecNames.Count) RecNames.RemoveRange(i, RecNames.Count - i);
            }
        }

        public class LinkCommunication
        {
            /// <summary>The xLink comm number of the open link, -1 when there is none.</summary>
            public int CommNumber = -1;
        }

        public class LinkDevice
        {
            public string Address;
            public int DeviceNo;
            public readonly LinkCommunication DeviceCommunication = new LinkCommunication();
        }

        public class DeviceCommand
        {
            private readonly DLL_xLink link;
            internal DeviceCommand(DLL_xLink link) { this.link = link; }

            /// <summary>Puts the device back in its normal mode.</summary>
            public short EnableDevice() => link.xlink.SetMode(link.Comm, (int)Modes.DM_NORMAL);

            public short Disconnect() => link.Close();
        }

        private readonly xLinkClass xlink = new xLinkClass();
        private readonly Sender sender = new Sender();

        public LinkDevice Device { get; } = new LinkDevice();
        public DeviceCommand deviceCommand { get; }
        private int Comm => Device.DeviceCommunication.CommNumber;

        public DLL_xLink()
        {
            deviceCommand = new DeviceCommand(this);
        }

        /// <summary>A serial link: comPort is kept as Device.Address.</summary>
        public DLL_xLink(int baudRate, string comPort, string securityKey, int dataFactor, string portName) : this()
        {
            Device.Address = comPort;
        }

        #region connection
        /// <summary>The address of a device row: IPEthernet, with ":PwPort" when a port is set.</summary>
        public static string Address(vwDevice device)
        {
            string ip = (device.IPEthernet ?? "").Trim();
            return device.PwPort > 0 ? ip + ":" + device.PwPort : ip;
        }

        public short Open(vwDevice device)
        {
            Device.DeviceNo = device.DeviceNo;
            return Open(Address(device));
        }

        /// <summary>Opens the link to address (closing any open one); CommNumber is -1 when refused.</summary>
        public short Open(string address)
        {
            Close();
            Device.Address = address;
            short rc = xlink.Open(address, out int comm);
            Device.DeviceCommunication.CommNumber = comm;
            return rc;
        }

        public short Close()
        {
            if (Comm == -1) return FRAME_ACCEPT;
            short rc = xlink.Close(Comm);
            Device.DeviceCommunication.CommNumber = -1;
            return rc;
        }

        public void CloseConnection() => Close();

        public void Dispose() => Dispose(true);

        public void Dispose(bool disposing) => Close();

        public void DisposeWithoutGC() => Close();

        public string RetrunErrorMessage(short rc) => xLinkClass.ErrorText(rc);

        public short TestLink(out DEVICE_INFO_TYPE info) => xlink.TestLink(Comm, out info);
        #endregion

        #region time, tables, settings
        public short SendDateTime(DateTime time) => xlink.SetDateTime(Comm, time);
        public short GetDateTime(out DateTime time) => xlink.GetDateTime(Comm, out time);

        public short SendAlarms(ALARM_RECORD_TYPE[] alarms) => xlink.SetAlarms(Comm, alarms);
        public short GetAlarms(out ALARM_RECORD_TYPE[] alarms) => xlink.GetAlarms(Comm, out alarms);
        public short ClearAlarms() => xlink.SetAlarms(Comm, new ALARM_RECORD_TYPE[0]);

        public short SendDisablingTimes(ALARM_RECORD_TYPE[] slots) => xlink.SetDisablingTimes(Comm, slots);
        public short GetDisablingTimes(out ALARM_RECORD_TYPE[] slots) => xlink.GetDisablingTimes(Comm, out slots);
        public short ClearDisablingTimes() => xlink.SetDisablingTimes(Comm, new ALARM_RECORD_TYPE[0]);

        public short SendTitles(TITLE_RECORD_TYPE[] titles) => xlink.SetTitles(Comm, titles);
        public short SendGroups(GROUP_RECORD_TYPE[] groups) => xlink.SetGroups(Comm, groups);
        public short SendKeyCards(KEY_CARD_RECORD_TYPE[] cards) => xlink.SetKeyCards(Comm, cards);

        public short SendAllowedCards(uint[] cards) => xlink.SetAllowedCards(Comm, cards);
        public short ClearAllowedCards() => xlink.SetAllowedCards(Comm, new uint[0]);

        public short SendSettings(byte[] settings) => xlink.SetSettings(Comm, settings);
        #endregion

        #region photos and device log
        public short SendPhoto(uint personId, byte[] photo) => xlink.SetPhoto(Comm, personId, photo);
        public short GetPhoto(uint personId, out byte[] photo) => xlink.GetPhoto(Comm, personId, out photo);
        public short ErasePhoto(uint personId) => xlink.ErasePhoto(Comm, personId);
        public short EraseAllPhotos() => xlink.EraseAllPhotos(Comm);
        public short GetPhotoLogs(out PHOTO_LOG_TYPE[] logs) => xlink.GetPhotoLogs(Comm, out logs);

        public short GetLogRecords(out LOG_RECORD_TYPE[] log) => xlink.GetLogRecords(Comm, out log);
        public short GetLogFile(out byte[] file) => xlink.GetLogFile(Comm, out file);
        public short ClearLog() => xlink.ClearLog(Comm);
        #endregion

        #region in/out records
        /// <summary>The device's in/out records, stamped with the device number the link was opened for.</summary>
        public short GetRecords(out AttendanceLog[] records)
        {
            records = null;
            short rc = xlink.GetRecords(Comm, out IN_OUT_RECORD_TYPE[] recs);
            if (rc < FRAME_ACCEPT) return rc;
            records = recs.Select(r => new AttendanceLog
            {
                cardNo = r.User_ID, ioType = r.InOut, flags = r.TypeFlag,
                y = (short)r.Time.Year, m = (byte)r.Time.Month, d = (byte)r.Time.Day,
                hh = (byte)r.Time.Hour, mn = (byte)r.Time.Minute, ss = (byte)r.Time.Second,
                deviceNo = (ushort)Device.DeviceNo
            }).ToArray();
            return rc;
        }

        public short ClearRecords() => xlink.ClearRecords(Comm);
        #endregion

        #region personnel
        public Sender GetSender() => sender;

        public short GetUsers(out USER_RECORD_TYPE[] users) => xlink.GetUsers(Comm, out users);

        /// <summary>Removes the person with that id; 65535 removes everyone.</summary>
        public short UserRemoveA(int userId) => userId == 65535 ? xlink.RemoveAllUsers(Comm) : xlink.RemoveUser(Comm, (uint)userId);

        /// <summary>Writes the sender's Person: only the fields named by updateRecName change on the device.</summary>
        public short UserSet()
        {
            PersonnelUnit_3196 p = sender.Person;
            uint id = (uint)p.UserIDNo;
            short rc = xlink.GetUsers(Comm, out USER_RECORD_TYPE[] users);
            if (rc < FRAME_ACCEPT) return rc;
            USER_RECORD_TYPE u = users.FirstOrDefault(x => x.UserId == id);
            u.UserId = id;
            foreach (int name in sender.RecNames)
            {
                switch (name)
                {
                    case 1: u.Status = p.userStatus; break;
                    case 2: u.StaffNo = p.staffNo; break;
                    case 6: u.Name = p.UserName; break;
                    case 7: u.CardNo = id; break;
                    case 12: u.PunchTimeCode = p.punchTimeCode; break;
                    case 14: u.Password = p.userPass == null ? "" : Encoding.ASCII.GetString(p.userPass); break;
                }
            }
            rc = xlink.SetUser(Comm, u);
            sender.BYTEsValue = (byte)sender.SelectFingerNo.Count(f => u.Fingers != null && f < u.Fingers.Length && u.Fingers[f] != null);
            sender.StringValue = u.Password;
            return rc;
        }

        /// <summary>Writes person.enroll_text as the password of the person on the device.</summary>
        public short Enroll_Text_For_3196(PersonnelUnit_3196 person)
        {
            uint id = (uint)person.UserIDNo;
            short rc = xlink.GetUsers(Comm, out USER_RECORD_TYPE[] users);
            if (rc < FRAME_ACCEPT) return rc;
            if (!users.Any(x => x.UserId == id)) return (short)xLink.NetTypes.Result.NotFound;
            USER_RECORD_TYPE u = users.First(x => x.UserId == id);
            u.Password = person.enroll_text;
            return xlink.SetUser(Comm, u);
        }

        /// <summary>Asks the device to confirm it is there and has taken what was sent.</summary>
        public short GetConfirm(int machNo) => xlink.TestLink(Comm, out DEVICE_INFO_TYPE _);
        #endregion

        #region push mode
        // Push frame: "CC", a 7-byte header {cmd, flags (bit0 data request, bit1 extended id),
        // lines, data length low, high, device id low, high}, the data, then a checksum byte (low
        // byte of the sum of header and data).
        private const int HDR = 7;
        private byte[] lastHdr = new byte[HDR];

        /// <summary>0 and the header and data of the frame in rx; -1 when rx is no whole frame.</summary>
        public short unpack_frame_push(byte[] rx, ref byte[] hdr, out byte[] data, out short len)
        {
            data = null;
            len = 0;
            if (rx == null || rx.Length < 3 + HDR || rx[0] != 0x43 || rx[1] != 0x43) return -1;
            int n = rx[5] | (rx[6] << 8);
            if (rx.Length < 3 + HDR + n) return -1;
            byte cs = 0;
            for (int i = 2; i < 2 + HDR + n; i++) cs += rx[i];
            if (rx[2 + HDR + n] != cs) return -1;
            hdr = new byte[HDR];
            Array.Copy(rx, 2, hdr, 0, HDR);
            lastHdr = (byte[])hdr.Clone();
            data = new byte[n];
            Array.Copy(rx, 2 + HDR, data, 0, n);
            len = (short)n;
            return 0;
        }

        public void get_frame_params(ref byte[] hdr, ref ONLINE_FRAME_PARAMS pars)
        {
            pars.bDataRequest = (byte)(hdr[1] & 1);
            pars.bExtend_ID = (byte)((hdr[1] >> 1) & 1);
            pars.Lines = hdr[2];
            pars.dwDevID = (uint)(hdr[5] | (hdr[6] << 8));
        }

        public void get_frame_cmd(ref byte[] hdr, out byte cmd) => cmd = hdr[0];

        /// <summary>The header of the last frame unpacked, for the reply to it.</summary>
        public void get_frame_hdr(out byte[] hdr) => hdr = (byte[])lastHdr.Clone();

        public void pack_frame_push(byte[] hdr, byte[] data, ushort len, out byte[] tx, out ushort txLen)
        {
            txLen = (ushort)(3 + HDR + len);
            tx = new byte[txLen];
            tx[0] = tx[1] = 0x43;
            Array.Copy(hdr, 0, tx, 2, HDR);
            tx[5] = (byte)len;
            tx[6] = (byte)(len >> 8);
            Array.Copy(data, 0, tx, 2 + HDR, len);
            byte cs = 0;
            for (int i = 2; i < 2 + HDR + len; i++) cs += tx[i];
            tx[2 + HDR + len] = cs;
        }

        public byte get_1(byte[] buf, int offset) => buf[offset];

        /// <summary>Sends frame to the device at ip; handleMsg gets what happened.</summary>
        public short send_data(byte[] frame, string ip, Action<string> handleMsg)
        {
            var link = new xLinkClass();
            short rc = link.Open(ip, out int comm);
            if (rc >= FRAME_ACCEPT)
            {
                rc = (short)(link.COM_TransmitDataS(comm, frame.Select(b => (char)b).ToArray(), (uint)frame.Length) < 0 ? -1 : 0);
                link.Close(comm);
            }
            handleMsg?.Invoke(rc >= FRAME_ACCEPT ? "Sent " + frame.Length + " bytes to " + ip : xLinkClass.ErrorText(rc) + " (" + ip + ")");
            return rc;
        }

        #endregion

        /// <summary>Puts the device in online mode: it reports each record as it is made.</summary>
        public short SetOnlineMode() => xlink.SetMode(Comm, (int)Modes.DM_GET_ONLINE_RECORD);

        /// <summary>The device's mode (Modes), from its test-link answer.</summary>
        public short GetMode(out int mode)
        {
            short rc = xlink.TestLink(Comm, out DEVICE_INFO_TYPE info);
            mode = info.Mode;
            return rc;
        }

        /// <summary>Removes the oldest count records (those already read and saved).</summary>
        public short DeleteRecords(int count) => xlink.DeleteRecords(Comm, count);

        /// <summary>
        /// Opens the device at address for the monitoring code ("TCPIP": ip[:port]; "COM": the
        /// port name, which this link cannot open, so CommNumber stays -1).
        /// </summary>
        public DLL_xLink(object settings, DeviceModel model, string connectionType, string address, int deviceNo, DeviceRecordMode recordMode) : this()
        {
            Device.DeviceNo = deviceNo;
            if (connectionType == "TCPIP") Open(address);
            else Device.Address = address;
        }

        /// <summary>Every record the device holds.</summary>
        public Task<Monitoring_NewMethod.OperationResult<Monitoring_NewMethod.GetRecordResult>> GetAllLogRecordsAsync1()
        {
            return Task.Run(() =>
            {
                short rc = GetRecords(out AttendanceLog[] records);
                return new Monitoring_NewMethod.OperationResult<Monitoring_NewMethod.GetRecordResult>
                {
                    ResultType = rc >= FRAME_ACCEPT ? OperationResult.Success : OperationResult.Error,
                    value = new Monitoring_NewMethod.GetRecordResult { records = records ?? new AttendanceLog[0], NumRead = records?.Length ?? 0 }
                };
            });
        }

        /// <summary>Saves the records to the monitoring log and removes them from the device; how many were saved.</summary>
        public Task<int> SaveRecordLogAsync(AttendanceLog[] records)
        {
            return Task.Run(() =>
            {
                int deviceID;
                using (var db = new TorvoVel.DAL.LinQ.PWComLinqDataContext())
                    deviceID = System.Linq.Queryable.First(db.vwDevices, d => d.DeviceNo == Device.DeviceNo).DeviceID;
                foreach (AttendanceLog r in records)
                    TorvoVel.BLL.Monitoring.Record.AddRecord(new System.DateTime(r.y, r.m, r.d, r.hh, r.mn, r.ss), 0, (int)r.cardNo, 0, r.ioType, deviceID);
                if (records.Length > 0 && DeleteRecords(records.Length) < FRAME_ACCEPT) return 0;
                return records.Length;
            });
        }

        /// <summary>
        /// Writes fingers (the template of finger i at index i, null where none) as the fingers of
        /// the person userId; a person the device lacks is added with that name and card number.
        /// </summary>
        public short UserSetFingers(uint userId, string name, byte[][] fingers)
        {
            short rc = xlink.GetUsers(Comm, out USER_RECORD_TYPE[] users);
            if (rc < FRAME_ACCEPT) return rc;
            USER_RECORD_TYPE u = users.FirstOrDefault(x => x.UserId == userId);
            if (!users.Any(x => x.UserId == userId))
            {
                u.UserId = userId;
                u.CardNo = userId;
                u.Name = name;
            }
            u.Fingers = fingers;
            return xlink.SetUser(Comm, u);
        }

        public short SendPassword(string password) => xlink.SetPassword(Comm, password);

        /// <summary>The in/out mode the device gives records (GeneralCommParameters.IOModeIndex).</summary>
        public short SendIOMode(byte mode) => xlink.SetIOMode(Comm, mode);

        /// <summary>The daylight saving period, from and to as "MM/dd".</summary>
        public short SendDayLight(string from, string to) => xlink.SetDayLight(Comm, from, to);

        public short SendWoFingerCards(WOFNG_RECORD_TYPE[] cards) => xlink.SetWoFingerCards(Comm, cards);
        public short GetWoFingerCards(out WOFNG_RECORD_TYPE[] cards) => xlink.GetWoFingerCards(Comm, out cards);
        public short ClearWoFingerCards() => xlink.SetWoFingerCards(Comm, new WOFNG_RECORD_TYPE[0]);

        /// <summary>Takes the device out of use until EnableDevice.</summary>
        public short DisableDevice() => xlink.SetMode(Comm, (int)Modes.DM_DISABLED);
    }
}
