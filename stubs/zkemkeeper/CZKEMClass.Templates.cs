// Stand-in for zkemkeeper (ZKTeco CZKEM COM SDK), fingerprint templates: what SetUserTmpExStr
// sends is kept per device address (and per user and finger), and GetUserTmpExStr reads it back.
using System.Collections.Generic;

namespace zkemkeeper
{
    public partial class CZKEMClass
    {
        private static readonly Dictionary<string, Dictionary<string, string>> templates = new Dictionary<string, Dictionary<string, string>>();

        /// <summary>Stores a template (text form) of finger dwFingerIndex of user dwEnrollNumber on the connected device.</summary>
        public bool SetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, int Flag, string TmpData)
        {
            lock (sync)
            {
                if (address == null || string.IsNullOrEmpty(TmpData)) return false;
                if (!templates.TryGetValue(address, out var t)) templates[address] = t = new Dictionary<string, string>();
                t[dwEnrollNumber + "/" + dwFingerIndex] = TmpData;
                return true;
            }
        }

        /// <summary>Reads the template of finger dwFingerIndex of user dwEnrollNumber; false when the device has none.</summary>
        public bool GetUserTmpExStr(int dwMachineNumber, string dwEnrollNumber, int dwFingerIndex, out int Flag, out string TmpData, out int TmpLength)
        {
            lock (sync)
            {
                TmpData = null;
                bool found = address != null && templates.TryGetValue(address, out var t) && t.TryGetValue(dwEnrollNumber + "/" + dwFingerIndex, out TmpData);
                Flag = found ? 1 : 0;
                TmpLength = found ? TmpData.Length : 0;
                return found;
            }
        }
    }
}
