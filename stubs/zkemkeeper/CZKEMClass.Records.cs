// Stand-in for zkemkeeper (ZKTeco CZKEM COM SDK), part 2: the device clock and attendance log
// (general log) members TorvoVel's transfer screen calls. Kept in memory per device address.
// Test hook: AddGeneralLog (a punch stored on the device).
using System;
using System.Collections.Generic;

namespace zkemkeeper
{
    public partial class CZKEMClass
    {
        private class LogRecord { public string Enroll; public int Verify, InOut, WorkCode; public DateTime Time; }

        private static readonly Dictionary<string, List<LogRecord>> logs = new Dictionary<string, List<LogRecord>>(StringComparer.OrdinalIgnoreCase);
        private static readonly Dictionary<string, TimeSpan> clocks = new Dictionary<string, TimeSpan>(StringComparer.OrdinalIgnoreCase);
        private Queue<LogRecord> reading;

        public bool SetDeviceTime2(int dwMachineNumber, int dwYear, int dwMonth, int dwDay, int dwHour, int dwMinute, int dwSecond)
        {
            lock (sync)
            {
                if (address == null) return false;
                // Unlike a real terminal, which keeps its own hardware clock, this stub keeps only
                // the difference between the set time and this machine's clock, so the time
                // GetDeviceTime reads back keeps running with the local clock: setting 10:00 when
                // the local time is 09:00 stores one hour, and local 09:30 then reads as 10:30.
                clocks[address] = new DateTime(dwYear, dwMonth, dwDay, dwHour, dwMinute, dwSecond) - DateTime.Now;
                return true;
            }
        }

        public bool GetDeviceTime(int dwMachineNumber, out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond)
        {
            DateTime t;
            bool ok;
            lock (sync)
            {
                ok = address != null;
                t = DateTime.Now + (ok && clocks.TryGetValue(address, out var o) ? o : TimeSpan.Zero);
            }
            dwYear = t.Year; dwMonth = t.Month; dwDay = t.Day; dwHour = t.Hour; dwMinute = t.Minute; dwSecond = t.Second;
            return ok;
        }

        /// <summary>Reads the device's log into this object, for SSR_GetGeneralLogData to hand out one by one.</summary>
        public bool ReadGeneralLogData(int dwMachineNumber)
        {
            lock (sync)
            {
                if (address == null) return false;
                reading = new Queue<LogRecord>(logs.TryGetValue(address, out var l) ? l : new List<LogRecord>());
                return true;
            }
        }

        public bool SSR_GetGeneralLogData(int dwMachineNumber, out string dwEnrollNumber, out int dwVerifyMode, out int dwInOutMode,
            out int dwYear, out int dwMonth, out int dwDay, out int dwHour, out int dwMinute, out int dwSecond, out int dwWorkCode)
        {
            LogRecord r = reading != null && reading.Count > 0 ? reading.Dequeue() : null;
            dwEnrollNumber = r?.Enroll; dwVerifyMode = r?.Verify ?? 0; dwInOutMode = r?.InOut ?? 0; dwWorkCode = r?.WorkCode ?? 0;
            DateTime t = r?.Time ?? DateTime.MinValue;
            dwYear = t.Year; dwMonth = t.Month; dwDay = t.Day; dwHour = t.Hour; dwMinute = t.Minute; dwSecond = t.Second;
            return r != null;
        }

        public bool ClearGLog(int dwMachineNumber)
        {
            lock (sync)
            {
                if (address == null) return false;
                logs.Remove(address);
                return true;
            }
        }

        /// <summary>Test hook: enrollNumber punched at the device at ip:port at time (inOut 0 = in, 1 = out).</summary>
        public static void AddGeneralLog(string ip, int port, string enrollNumber, DateTime time, int inOut = 0)
        {
            lock (sync)
            {
                string key = Key(ip, port);
                if (!logs.TryGetValue(key, out var l)) logs[key] = l = new List<LogRecord>();
                l.Add(new LogRecord { Enroll = enrollNumber, Verify = 1, InOut = inOut, Time = time });
            }
        }
    }
}
