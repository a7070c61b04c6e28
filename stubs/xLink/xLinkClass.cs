// Stand-in for the vendor xLink library's xLinkClass: no device is driven. Each address on this
// machine ("ip" or "ip:port", localhost = 127.0.0.1) is one in-memory device, shared by every
// xLinkClass instance; other addresses are refused. Open gives a comm number that the other
// methods take. The push-mode members ClsPush* call are kept with their call signatures.
// Test hooks: AddPunch / AddInOutRecord (people punching), SetSerial.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;
using NT = xLink.NetTypes;

namespace xLink
{
    public class xLinkClass
    {
        public struct COMM_PARAM { }

        /// <summary>Shared buffers and codes the push code reaches as xLinkClass.NetTypes.*.</summary>
        public static class NetTypes
        {
            public static class COM_SoftTransmit { public static byte[] Buffer; }
            public static class IN_OUT_RECORD_TYPE { public static NT.IN_OUT_RECORD_TYPE[] ALL_DATA = new NT.IN_OUT_RECORD_TYPE[256]; }
            public enum EmRcc : short { EM_RECODE_NEW = 0 }
        }

        private class Device
        {
            public string Serial;
            public TimeSpan ClockOffset;
            public int Mode;
            public uint DeviceIP;
            public int DevicePort;
            public NT.ALARM_RECORD_TYPE[] Alarms = new NT.ALARM_RECORD_TYPE[0];
            public NT.ALARM_RECORD_TYPE[] Disabling = new NT.ALARM_RECORD_TYPE[0];
            public NT.TITLE_RECORD_TYPE[] Titles = new NT.TITLE_RECORD_TYPE[0];
            public NT.GROUP_RECORD_TYPE[] Groups = new NT.GROUP_RECORD_TYPE[0];
            public NT.KEY_CARD_RECORD_TYPE[] KeyCards = new NT.KEY_CARD_RECORD_TYPE[0];
            public uint[] AllowedCards = new uint[0];
            public byte[] Settings = new byte[0];
            public readonly SortedDictionary<uint, NT.USER_RECORD_TYPE> Users = new SortedDictionary<uint, NT.USER_RECORD_TYPE>();
            public readonly SortedDictionary<uint, NT.PHOTO_LOG_TYPE> PhotoLogs = new SortedDictionary<uint, NT.PHOTO_LOG_TYPE>();
            public readonly Dictionary<uint, byte[]> Photos = new Dictionary<uint, byte[]>();
            public readonly List<NT.LOG_RECORD_TYPE> Log = new List<NT.LOG_RECORD_TYPE>();
            public readonly List<NT.IN_OUT_RECORD_TYPE> Records = new List<NT.IN_OUT_RECORD_TYPE>();
            public DateTime Now => DateTime.Now + ClockOffset;

            public string Password = "";
            public byte IOMode;
            public string DayLightFrom = "", DayLightTo = "";
            public NT.WOFNG_RECORD_TYPE[] WoFingerCards = new NT.WOFNG_RECORD_TYPE[0];
        }

        private static readonly object sync = new object();
        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>();
        private static readonly Dictionary<int, string> comms = new Dictionary<int, string>();

        public xLinkClass() { }
        public xLinkClass(object log) { }

        #region connection
        /// <summary>Opens a link to the device at "ip" or "ip:port"; commNo is -1 when refused.</summary>
        public short Open(string address, out int commNo)
        {
            commNo = -1;
            string key = Key(address);
            if (key == null) return (short)NT.Result.Refused;
            lock (sync)
            {
                if (!devices.ContainsKey(key)) devices[key] = new Device { Serial = DefaultSerial(key) };
                commNo = 1;
                while (comms.ContainsKey(commNo)) commNo++;
                comms[commNo] = key;
            }
            return 0;
        }

        public short Close(int commNo)
        {
            lock (sync) return comms.Remove(commNo) ? (short)0 : (short)NT.Result.NotOpen;
        }

        public short TestLink(int commNo, out NT.DEVICE_INFO_TYPE info)
        {
            string key;
            lock (sync) comms.TryGetValue(commNo, out key);
            return Get(commNo, d => new NT.DEVICE_INFO_TYPE
            {
                Address = key, Serial = d.Serial, Time = d.Now, Users = d.Users.Count,
                Records = d.Records.Count, Photos = d.Photos.Count, Mode = d.Mode
            }, out info);
        }

        public short SetMode(int commNo, int mode) => Put(commNo, null, d => d.Mode = mode);

        public static string ErrorText(short code)
        {
            switch ((NT.Result)code)
            {
                case NT.Result.Succeed: return "Done";
                case NT.Result.NotOpen: return "No open link with that comm number";
                case NT.Result.Refused: return "Device does not answer at that address";
                case NT.Result.NotFound: return "Not found on the device";
                case NT.Result.Exists: return "Already on the device";
                default: return "Operation failed (" + code + ")";
            }
        }
        #endregion

        #region time, tables, settings
        public short SetDateTime(int commNo, DateTime time) => Put(commNo, NT.LOG_CODE.TimeSet, d => d.ClockOffset = time - DateTime.Now);
        public short GetDateTime(int commNo, out DateTime time) => Get(commNo, d => d.Now, out time);

        public short SetAlarms(int commNo, NT.ALARM_RECORD_TYPE[] alarms) => Put(commNo, NT.LOG_CODE.AlarmsSet, d => d.Alarms = Copy(alarms));
        public short GetAlarms(int commNo, out NT.ALARM_RECORD_TYPE[] alarms) => Get(commNo, d => Copy(d.Alarms), out alarms);

        public short SetDisablingTimes(int commNo, NT.ALARM_RECORD_TYPE[] slots) => Put(commNo, NT.LOG_CODE.DisablingSet, d => d.Disabling = Copy(slots));
        public short GetDisablingTimes(int commNo, out NT.ALARM_RECORD_TYPE[] slots) => Get(commNo, d => Copy(d.Disabling), out slots);

        public short SetTitles(int commNo, NT.TITLE_RECORD_TYPE[] titles) => Put(commNo, NT.LOG_CODE.TitlesSet, d => d.Titles = Copy(titles));
        public short GetTitles(int commNo, out NT.TITLE_RECORD_TYPE[] titles) => Get(commNo, d => Copy(d.Titles), out titles);

        public short SetGroups(int commNo, NT.GROUP_RECORD_TYPE[] groups) => Put(commNo, NT.LOG_CODE.GroupsSet, d => d.Groups = Copy(groups));
        public short GetGroups(int commNo, out NT.GROUP_RECORD_TYPE[] groups) => Get(commNo, d => Copy(d.Groups), out groups);

        public short SetKeyCards(int commNo, NT.KEY_CARD_RECORD_TYPE[] cards) => Put(commNo, NT.LOG_CODE.KeyCardsSet, d => d.KeyCards = Copy(cards));
        public short GetKeyCards(int commNo, out NT.KEY_CARD_RECORD_TYPE[] cards) => Get(commNo, d => Copy(d.KeyCards), out cards);

        public short SetAllowedCards(int commNo, uint[] cards) => Put(commNo, NT.LOG_CODE.AllowedCardsSet, d => d.AllowedCards = Copy(cards).Distinct().ToArray());
        public short GetAllowedCards(int commNo, out uint[] cards) => Get(commNo, d => Copy(d.AllowedCards), out cards);

        public short SetSettings(int commNo, byte[] settings) => Put(commNo, NT.LOG_CODE.SettingsSet, d => d.Settings = Copy(settings));
        public short GetSettings(int commNo, out byte[] settings) => Get(commNo, d => Copy(d.Settings), out settings);
        #endregion

        #region personnel and photos
        /// <summary>Adds the person, or replaces the one with the same UserId.</summary>
        public short SetUser(int commNo, NT.USER_RECORD_TYPE user) => Put(commNo, NT.LOG_CODE.UserSet, d => d.Users[user.UserId] = user, user.UserId);
        public short GetUsers(int commNo, out NT.USER_RECORD_TYPE[] users) => Get(commNo, d => d.Users.Values.ToArray(), out users);

        public short RemoveUser(int commNo, uint userId)
        {
            bool found = false;
            short rc = Put(commNo, NT.LOG_CODE.UserRemoved, d => found = d.Users.Remove(userId), userId);
            return rc == 0 && !found ? (short)NT.Result.NotFound : rc;
        }

        public short RemoveAllUsers(int commNo) => Put(commNo, NT.LOG_CODE.UserRemoved, d => d.Users.Clear());

        public short SetPhoto(int commNo, uint personId, byte[] photo) => Put(commNo, NT.LOG_CODE.PhotoSet, d =>
        {
            d.Photos[personId] = Copy(photo);
            d.PhotoLogs[personId] = new NT.PHOTO_LOG_TYPE { PersonId = personId, FileName = personId + ".jpg", Time = d.Now, Size = photo?.Length ?? 0 };
        }, personId);

        public short GetPhoto(int commNo, uint personId, out byte[] photo)
        {
            short rc = Get(commNo, d => d.Photos.TryGetValue(personId, out var p) ? Copy(p) : null, out photo);
            return rc == 0 && photo == null ? (short)NT.Result.NotFound : rc;
        }

        public short ErasePhoto(int commNo, uint personId)
        {
            bool found = false;
            short rc = Put(commNo, NT.LOG_CODE.PhotoErased, d => { found = d.Photos.Remove(personId); d.PhotoLogs.Remove(personId); }, personId);
            return rc == 0 && !found ? (short)NT.Result.NotFound : rc;
        }

        public short EraseAllPhotos(int commNo) => Put(commNo, NT.LOG_CODE.PhotoErased, d => { d.Photos.Clear(); d.PhotoLogs.Clear(); });

        public short GetPhotoLogs(int commNo, out NT.PHOTO_LOG_TYPE[] logs) => Get(commNo, d => d.PhotoLogs.Values.ToArray(), out logs);
        #endregion

        #region device log
        public short GetLogRecords(int commNo, out NT.LOG_RECORD_TYPE[] log) => Get(commNo, d => d.Log.ToArray(), out log);

        /// <summary>The device log as a file: 17 bytes a record (Date 4, Time 2, CardNr 8, LogType 1, LogCode 2 high byte first).</summary>
        public short GetLogFile(int commNo, out byte[] file) => Get(commNo, d =>
        {
            var ms = new MemoryStream();
            foreach (var r in d.Log)
            {
                ms.Write(r.Date, 0, 4); ms.Write(r.Time, 0, 2); ms.Write(r.CardNr, 0, 8);
                ms.WriteByte(r.LogType); ms.WriteByte((byte)(r.LogCode >> 8)); ms.WriteByte((byte)r.LogCode);
            }
            return ms.ToArray();
        }, out file);

        public short ClearLog(int commNo) => Put(commNo, null, d => { d.Log.Clear(); AddLog(d, NT.LOG_CODE.LogCleared, 0); });
        #endregion

        #region in/out records
        public short GetRecords(int commNo, out NT.IN_OUT_RECORD_TYPE[] records) => Get(commNo, d => d.Records.ToArray(), out records);
        public short ClearRecords(int commNo) => Put(commNo, NT.LOG_CODE.RecordsCleared, d => d.Records.Clear());

        /// <summary>Deletes the oldest count records (those already read).</summary>
        public short DeleteRecords(int commNo, int count) =>
            Put(commNo, NT.LOG_CODE.RecordsCleared, d => d.Records.RemoveRange(0, Math.Max(0, Math.Min(count, d.Records.Count))));

        /// <summary>Test hook: a record as if someone punched at the device at address.</summary>
        public static bool AddInOutRecord(string address, NT.IN_OUT_RECORD_TYPE record)
        {
            string key = Key(address);
            if (key == null) return false;
            lock (sync)
            {
                if (!devices.TryGetValue(key, out var d)) devices[key] = d = new Device { Serial = DefaultSerial(key) };
                d.Records.Add(record);
            }
            return true;
        }

        /// <summary>Test hook: user userId punched at time (inOut 1 = in, 2 = out, 0 = auto).</summary>
        public static bool AddPunch(string address, uint userId, DateTime time, byte inOut = 0) =>
            AddInOutRecord(address, new NT.IN_OUT_RECORD_TYPE { User_ID = userId, Time = time, InOut = inOut, In1Out2 = inOut, In_out_or_door = 1, ControllerID = 1, TenKeyPassword = 1 });

        /// <summary>Test hook: the serial number the device at address reports.</summary>
        public static bool SetSerial(string address, string serial)
        {
            string key = Key(address);
            if (key == null) return false;
            lock (sync)
            {
                if (!devices.TryGetValue(key, out var d)) devices[key] = d = new Device();
                d.Serial = serial;
            }
            return true;
        }
        #endregion

        #region push-mode members (ClsPush*)
        /// <summary>The vendor library reads its ini here; the stand-in has none.</summary>
        public void ReadIni() { }

        /// <summary>Chooses the link kind; the stand-in has Ethernet only.</summary>
        public static NT.Result set_dev_cd(NT.DevCommDevices device) => NT.Result.Succeed;

        public int SetOnline(byte commNo, ref COMM_PARAM param) => SetMode(commNo, (int)NT.Modes.DM_GET_ONLINE_RECORD) == 0 ? 0 : -1;

        public short GetSetDeviceIP(byte commNo, uint ip) => Put(commNo, null, d => d.DeviceIP = ip);
        public short GetSetDevicePort(byte commNo, int port) => Put(commNo, null, d => d.DevicePort = port);

        /// <summary>Sends raw data to the device on commNo: the length sent, or -1 without a link.</summary>
        public int COM_TransmitDataS(int commNo, char[] data, uint len) => Get(commNo, d => 0, out int _) == 0 ? (int)len : -1;

        /// <summary>count = how many in/out records the device holds (at most 255).</summary>
        public short NET_GetIN_OUT_record(int commNo, byte index, ref byte count)
        {
            short rc = Get(commNo, d => (byte)Math.Min(255, d.Records.Count), out byte n);
            if (rc == 0) count = n;
            return rc;
        }

        public short NET_GetIN_OUT_record(int commNo, byte index, ref NT.IN_OUT_RECORD_TYPE record)
        {
            short rc = Get(commNo, d => index < d.Records.Count ? (NT.IN_OUT_RECORD_TYPE?)d.Records[index] : null, out var r);
            if (rc != 0) return rc;
            if (r == null) return (short)NT.Result.NotFound;
            record = r.Value;
            return 0;
        }

        public short COM_DelDevICRecord(int commNo, byte count) => DeleteRecords(commNo, count);

        /// <summary>The vendor library saves to its own transaction store, which the stand-in does not have.</summary>
        public short SaveRecordsToTransaction(DateTime date, out byte count, string dateText, string devNumber, NT.IN_OUT_RECORD_TYPE[] records, ushort readerType)
        {
            count = 0;
            return (short)NT.Result.Failed;
        }

        /// <summary>The vendor library's consumption detail; the stand-in has none.</summary>
        public short GateConsuDetail<T>(out T detail) where T : new()
        {
            detail = new T();
            return (short)NT.Result.Failed;
        }
        #endregion

        #region helpers
        private static short Get<T>(int commNo, Func<Device, T> read, out T value)
        {
            lock (sync)
            {
                if (!comms.TryGetValue(commNo, out var key)) { value = default(T); return (short)NT.Result.NotOpen; }
                value = read(devices[key]);
                return 0;
            }
        }

        private static short Put(int commNo, NT.LOG_CODE? code, Action<Device> write, uint card = 0)
        {
            lock (sync)
            {
                if (!comms.TryGetValue(commNo, out var key)) return (short)NT.Result.NotOpen;
                var d = devices[key];
                write(d);
                if (code != null) AddLog(d, code.Value, card);
                return 0;
            }
        }

        private static void AddLog(Device d, NT.LOG_CODE code, uint card)
        {
            var t = d.Now;
            d.Log.Add(new NT.LOG_RECORD_TYPE
            {
                Date = new[] { (byte)t.Day, (byte)t.Month, (byte)(t.Year >> 8), (byte)t.Year },
                Time = new[] { (byte)t.Hour, (byte)t.Minute },
                CardNr = card.ToString("D8").Substring(0, 8).Select(c => (byte)c).ToArray(),
                LogType = 0,
                LogCode = (ushort)code
            });
        }

        private static T[] Copy<T>(T[] a) => a == null ? new T[0] : (T[])a.Clone();

        private static string DefaultSerial(string key) => "XL" + new string(key.Where(char.IsDigit).ToArray());

        /// <summary>"host" or "host:port" of a device on this machine, or null.</summary>
        private static string Key(string address)
        {
            string host = (address ?? "").Trim(), port = null;
            int colon = host.LastIndexOf(':');
            if (colon > 0 && host.IndexOf(':') == colon) { port = host.Substring(colon + 1); host = host.Substring(0, colon); }
            if (port != null && !int.TryParse(port, out _)) return null;
            if (host.Equals("localhost", StringComparison.OrdinalIgnoreCase)) host = "127.0.0.1";
            if (!IsLocal(host)) return null;
            return port == null ? host : host + ":" + int.Parse(port);
        }

        private static bool IsLocal(string host)
        {
            if (host.Length == 0) return false;
            if (host.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)) return true;
            if (!IPAddress.TryParse(host, out var ip)) return false;
            if (IPAddress.IsLoopback(ip)) return true;
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Any(u => u.Address.Equals(ip));
            }
            catch (NetworkInformationException) { return false; }
        }
        #endregion

        public short SetPassword(int commNo, string password) => Put(commNo, null, d => d.Password = password ?? "");
        public short GetPassword(int commNo, out string password) => Get(commNo, d => d.Password, out password);

        public short SetIOMode(int commNo, byte mode) => Put(commNo, null, d => d.IOMode = mode);
        public short GetIOMode(int commNo, out byte mode) => Get(commNo, d => d.IOMode, out mode);

        /// <summary>The daylight saving period, from and to as "MM/dd".</summary>
        public short SetDayLight(int commNo, string from, string to) => Put(commNo, null, d => { d.DayLightFrom = from ?? ""; d.DayLightTo = to ?? ""; });
        public short GetDayLight(int commNo, out string[] fromTo) => Get(commNo, d => new[] { d.DayLightFrom, d.DayLightTo }, out fromTo);

        public short SetWoFingerCards(int commNo, NT.WOFNG_RECORD_TYPE[] cards) => Put(commNo, null, d => d.WoFingerCards = Copy(cards));
        public short GetWoFingerCards(int commNo, out NT.WOFNG_RECORD_TYPE[] cards) => Get(commNo, d => Copy(d.WoFingerCards), out cards);
    }
}
