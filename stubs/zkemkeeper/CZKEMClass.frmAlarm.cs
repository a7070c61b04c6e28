// Stand-in for zkemkeeper (ZKTeco CZKEM COM SDK): the bell-schedule (alarm) and time-zone members the
// alarm-times screen calls, kept in memory per connected device address.
using System.Collections.Generic;

namespace zkemkeeper
{
    public partial class CZKEMClass
    {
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
