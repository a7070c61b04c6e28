namespace TorvoVel.BLL.Communications.GPRS_IFACE
{
    /// <summary>Separators of the records a device posts: one record a line, fields split by tabs.</summary>
    public static class IFaceConstant
    {
        public static readonly char[] EnterBytes = { '\r', '\n' };
        public static readonly char[] TabBytes = { '\t' };
    }
}
