namespace TorvoVel.Common
{
    public partial class TorvoVelStructs
    {
        /// <summary>
        /// What PhotoLogDAL saves with a photo log: the device, the person (PIN), the month and
        /// year of the log, the image type and the photo's date (lastmodified) and time.
        /// </summary>
        public partial struct Photologs1600
        {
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
