namespace TorvoVel.Common.PwEnums
{
    public partial class ClsEnum
    {
        /// <summary>Whether a record received from a device has been taken into the attendance data yet.</summary>
        public enum DataStatus : byte
        {
            UnDownload = 0,
            Downloaded = 1
        }
    }
}
