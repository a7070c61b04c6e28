namespace TorvoVel.BLL.IOrecords.Convert.Model
{
    public partial class AttendanceLog
    {
        /// <summary>The device number (ZK SDK name).</summary>
        public int dwTMachineNumber { get { return deviceNo; } }

        /// <summary>The person's card (ZK SDK names).</summary>
        public uint Enrollno { get { return cardNo; } }
        public uint dwEnrollNumber { get { return cardNo; } }
    }
}
