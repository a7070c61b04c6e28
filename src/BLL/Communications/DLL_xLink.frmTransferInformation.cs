using xLink.NetTypes;

namespace TorvoVel.BLL.Communications
{
    public partial class DLL_xLink
    {
        public short SendPassword(string password) => xlink.SetPassword(Comm, password);

        /// <summary>The in/out mode the device gives records (GeneralCommParameters.IOModeIndex).</summary>
        public short SendIOMode(byte mode) => xlink.SetIOMode(Comm, mode);

        /// <summary>The daylight saving period, from and to as "MM/dd".</summary>
        public short SendDayLight(string from, string to) => xlink.SetDayLight(Comm, from, to);

        public short SendWoFingerCards(WOFNG_RECORD_TYPE[] cards) => xlink.SetWoFingerCards(Comm, cards);
        public short GetWoFingerCards(out WOFNG_RECORD_TYPE[] cards) => xlink.GetWoFingerCards(Comm, out cards);
        public short ClearWoFingerCards() => xlink.SetWoFingerCards(Comm, new WOFNG_RECORD_TYPE[0]);

        /// <summary>Takes the device out of use until EnableDevice.</summary>
        public short DisableDevice() => xlink.SetMode(Comm, (int)Modes.DM_DISABLED);
    }
}
