// Stand-in for zkemkeeper (ZKTeco CZKEM COM SDK): CZKEMClass with the members TorvoVel calls, and
// its event delegates. No device is driven: each address on this machine is one in-memory device;
// other addresses are refused. CZKEMClass.RaiseAttTransaction lets a test or demo make a device punch.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.NetworkInformation;

namespace zkemkeeper
{
    public delegate void _IZKEMEvents_OnAttTransactionExEventHandler(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod,
        int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode);
    public delegate void _IZKEMEvents_OnVerifyEventHandler(int UserID);

    public partial class CZKEMClass
    {
        /// <summary>What a device at one address keeps.</summary>
        private class Device
        {
            public int Password;
            public bool Enabled = true;
            public readonly SortedDictionary<int, string> WorkCodes = new SortedDictionary<int, string>();
            public readonly List<CZKEMClass> Listeners = new List<CZKEMClass>();
        }

        private static readonly Dictionary<string, Device> devices = new Dictionary<string, Device>(StringComparer.OrdinalIgnoreCase);
        private static readonly object sync = new object();

        private string address;   // device key while connected, else null
        private int commPassword;

        public event _IZKEMEvents_OnAttTransactionExEventHandler OnAttTransactionEx;
        public event _IZKEMEvents_OnVerifyEventHandler OnVerify;

        public bool CallOnlyRegEvent { get; set; }

        public bool Connect_Net(string IPAdd, int Portl)
        {
            Disconnect();
            if (!IsLocal(IPAdd)) return false;
            string key = Key(IPAdd, Portl);
            lock (sync)
            {
                if (!devices.TryGetValue(key, out var d)) devices[key] = d = new Device();
                address = key;
            }
            return true;
        }

        /// <summary>Takes "protocol=TCP,ipaddress=..,port=..,timeout=..,passwd=..".</summary>
        public bool Connect_NetEx(string parameters)
        {
            var parts = (parameters ?? "").Split(',').Select(p => p.Split(new[] { '=' }, 2))
                .Where(p => p.Length == 2).ToDictionary(p => p[0].Trim().ToLowerInvariant(), p => p[1].Trim());
            if (!parts.TryGetValue("ipaddress", out var ip)) return false;
            int.TryParse(parts.TryGetValue("port", out var port) ? port : "4370", out int portNo);
            if (parts.TryGetValue("passwd", out var pw) && int.TryParse(pw, out int p)) commPassword = p;
            return Connect_Net(ip, portNo);
        }

        public void Disconnect()
        {
            lock (sync)
            {
                if (address != null && devices.TryGetValue(address, out var d)) d.Listeners.Remove(this);
                address = null;
            }
        }

        public bool SetCommPassword(int CommKey)
        {
            commPassword = CommKey;
            return true;
        }

        public bool EnableDevice(int dwMachineNumber, bool bFlag)
        {
            var d = Current();
            if (d == null) return false;
            d.Enabled = bFlag;
            return true;
        }

        /// <summary>Subscribes this object to the device's events (mask 0 unsubscribes).</summary>
        public bool RegEvent(int dwMachineNumber, int EventMask)
        {
            lock (sync)
            {
                if (address == null) return false;
                var d = devices[address];
                if (EventMask == 0) d.Listeners.Remove(this);
                else if (!d.Listeners.Contains(this)) d.Listeners.Add(this);
                return true;
            }
        }

        /// <summary>dwStatus is 2 when this object is connected to its device, else 0.</summary>
        public bool GetMachineStatus(int dwMachineNumber, int dwStatus, out int dwValue)
        {
            dwValue = address != null ? 2 : 0;
            return address != null;
        }

        public bool SetDevicePassword(int dwMachineNumber, int Password)
        {
            var d = Current();
            if (d == null) return false;
            d.Password = Password;
            return true;
        }

        /// <summary>
        /// Test hook: a person punches at the device at ip (and port, if given). Every CZKEMClass
        /// connected to it with RegEvent gets OnAttTransactionEx (and OnVerify when valid), on the
        /// calling thread. Returns how many objects were told.
        /// </summary>
        public static int RaiseAttTransaction(string ip, string enrollNumber, DateTime time, int isInvalid = 0,
            int attState = 0, int verifyMethod = 1, int workCode = 0, int port = 0)
        {
            List<CZKEMClass> targets;
            lock (sync)
            {
                targets = devices.Where(kv => kv.Key == Key(ip, port) || (port == 0 && kv.Key.StartsWith(Key(ip, 0) + ":")))
                    .SelectMany(kv => kv.Value.Listeners).ToList();
            }
            foreach (var z in targets)
            {
                if (isInvalid == 0 && int.TryParse(enrollNumber, out int id)) z.OnVerify?.Invoke(id);
                z.OnAttTransactionEx?.Invoke(enrollNumber, isInvalid, attState, verifyMethod,
                    time.Year, time.Month, time.Day, time.Hour, time.Minute, time.Second, workCode);
            }
            return targets.Count;
        }

        /// <summary>Keeps Name as the device's work code AWorkCode (replacing the one with that code).</summary>
        public bool SSR_SetWorkCode(int AWorkCode, string Name)
        {
            var d = Current();
            if (d == null) return false;
            lock (sync) d.WorkCodes[AWorkCode] = Name ?? "";
            return true;
        }

        private Device Current()
        {
            lock (sync) return address != null && devices.TryGetValue(address, out var d) ? d : null;
        }

        private static string Key(string ip, int port)
        {
            string host = (ip ?? "").Trim();
            if (host.Equals("localhost", StringComparison.OrdinalIgnoreCase)) host = "127.0.0.1";
            return port > 0 ? host + ":" + port : host;
        }

        /// <summary>True for loopback, localhost, this machine's name or one of its own addresses.</summary>
        private static bool IsLocal(string host)
        {
            host = (host ?? "").Trim();
            if (host.Length == 0) return false;
            if (host.Equals("localhost", StringComparison.OrdinalIgnoreCase) || host.Equals(Dns.GetHostName(), StringComparison.OrdinalIgnoreCase)) return true;
            if (!IPAddress.TryParse(host, out var ip)) return false;
            if (IPAddress.IsLoopback(ip)) return true;
            try
            {
                return NetworkInterface.GetAllNetworkInterfaces().SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Any(u => u.Address.Equals(ip));
            }
            catch (NetworkInformationException) { return false; }
        }

        private static readonly Dictionary<string, SortedDictionary<int, int[]>> bells = new Dictionary<string, SortedDictionary<int, int[]>>();
        private static readonly Dictionary<string, Dictionary<int, string>> timeZones = new Dictionary<string, Dictionary<int, string>>();

        private T Kept<T>(Dictionary<string, T> all) where T : new()
        {
            if (!all.TryGetValue(address, out T kept)) all[address] = kept = new T();
            return kept;
        }

        /// <summary>Sets bell (alarm) slot BellIndex: on/off, start hour and minute, length in minutes.</summary>
        public bool SetBellSchData(int dwMachineNumber, int BellIndex, int Enable, int Hour, int Min, int Length)
        {
            lock (sync)
            {
                if (address == null) return false;
                Kept(bells)[BellIndex] = new[] { Enable, Hour, Min, Length };
                return true;
            }
        }

        /// <summary>Reads bell slot BellIndex; false when the device has no such slot.</summary>
        public bool GetBellSchData(int dwMachineNumber, int BellIndex, ref int Enable, ref int Hour, ref int Min, ref int Length)
        {
            lock (sync)
            {
                if (address == null || !Kept(bells).TryGetValue(BellIndex, out int[] b)) return false;
                Enable = b[0]; Hour = b[1]; Min = b[2]; Length = b[3];
                return true;
            }
        }

        /// <summary>Removes every bell slot.</summary>
        public bool ClearBellSchData(int dwMachineNumber)
        {
            lock (sync)
            {
                if (address == null) return false;
                Kept(bells).Clear();
                return true;
            }
        }

        /// <summary>Sets time zone TZIndex ("HHMMHHMM" start and end).</summary>
        public bool SetTZInfo(int dwMachineNumber, int TZIndex, string TZ)
        {
            lock (sync)
            {
                if (address == null) return false;
                Kept(timeZones)[TZIndex] = TZ;
                return true;
            }
        }

        public bool GetTZInfo(int dwMachineNumber, int TZIndex, ref string TZ)
        {
            lock (sync)
            {
                if (address == null || !Kept(timeZones).TryGetValue(TZIndex, out string tz)) return false;
                TZ = tz;
                return true;
            }
        }
    }
}
