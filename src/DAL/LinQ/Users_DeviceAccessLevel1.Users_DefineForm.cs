namespace TorvoVel.DAL.LinQ
{
    /// <summary>
    /// The users screen lists device rights in this type: the row's id and user id, and the device's
    /// name and serial number.
    /// </summary>
    public partial class Users_DeviceAccessLevel1
    {
        public int AccessLevel_ID
        {
            get { return _User_DeviceAccessLevelID; }
            set { _User_DeviceAccessLevelID = value; }
        }

        public int Users_Define_ID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        public string DeviceName { get; set; }

        public string SN { get; set; }
    }
}
