// Stand-in for the vendor xLink library's xLinkClass: the device password, in/out mode, daylight
// saving period and cards without finger that the transfer-information screen sends or reads,
// kept per device like the rest (xLinkClass.cs).
using NT = xLink.NetTypes;

namespace xLink
{
    public partial class xLinkClass
    {
        private partial class Device
        {
            public string Password = "";
            public byte IOMode;
            public string DayLightFrom = "", DayLightTo = "";
            public NT.WOFNG_RECORD_TYPE[] WoFingerCards = new NT.WOFNG_RECORD_TYPE[0];
        }

        public short SetPassword(int commNo, string password) => Put(commNo, null, d => d.Password = password ?? "");
        public short GetPassword(int commNo, out string password) => Get(commNo, d => d.Password, out password);

        public short SetIOMode(int commNo, byte mode) => Put(commNo, null, d => d.IOMode = mode);
        public short GetIOMode(int commNo, out byte mode) => Get(commNo, d => d.IOMode, out mode);

        /// <summary>The daylight saving period, from and to as "MM/dd".</summary>
        public short SetDayLight(int commNo, string from, string to) => Put(commNo, null, d => { d.DayLightFrom = from ?? ""; d.DayLightTo = to ?? ""; });
        public short GetDayLight(int commNo, out string[] fromTo) => Get(commNo, d => new[] { d.DayLightFrom, d.DayLightTo }, out fromTo);

        public short SetWoFingerCards(int commNo, NT.WOFNG_RECORD_TYPE[] cards) => Put(commNo, null, d => d.WoFingerCards = Copy(cards));
        public short GetWoFingerCards(int commNo, out NT.WOFNG_RECORD_TYPE[] cards) => Get(commNo, d => Copy(d.WoFingerCards), out cards);
    }
}

namespace xLink.NetTypes
{
    /// <summary>A card that opens without a finger: card, its password, slot index, flags and the person's number.</summary>
    public struct WOFNG_RECORD_TYPE
    {
        public uint CardNo;
        public int Password;
        public short Index;
        public short Flags;
        public uint EmpNo;
    }
}
