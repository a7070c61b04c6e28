using xLink.NetTypes;

namespace TorvoVel.BLL.Communications
{
    public partial class DLL_xLink
    {
        /// <summary>Puts the device in online mode: it reports each record as it is made.</summary>
        public short SetOnlineMode() => xlink.SetMode(Comm, (int)Modes.DM_GET_ONLINE_RECORD);

        /// <summary>The device's mode (Modes), from its test-link answer.</summary>
        public short GetMode(out int mode)
        {
            short rc = xlink.TestLink(Comm, out DEVICE_INFO_TYPE info);
            mode = info.Mode;
            return rc;
        }

        /// <summary>Removes the oldest count records (those already read and saved).</summary>
        public short DeleteRecords(int count) => xlink.DeleteRecords(Comm, count);
    }
}
