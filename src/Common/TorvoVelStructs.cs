/*
 * Declares Photologs1600, a sequentially laid-out value type that carries one photo log record
 * with its identifiers, file name, device and time data.
 */
using System.Runtime.InteropServices;

namespace TorvoVel.Common
{
    public class TorvoVelStructs
    {
        /// <summary>
        /// Sequential layout keeps the fields in declared order when the struct is marshaled to
        /// unmanaged memory.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct Photologs1600
        {
            public int ID;
            public double EmpNo;
            public string PhotoName;

            // What PhotoLogDAL saves with a photo log: the device, the person (PIN), the month and
            // year of the log, the image type and the photo's date (lastmodified) and time.
            public int DeviceNo;
            public long PIN;
            public byte month;
            public short year;
            public byte ImageType;
            public string lastmodified;
            public string Time;
        }
    }
}
