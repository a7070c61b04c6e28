namespace TorvoVel
{
    /// <summary>Screen captions per language (none are kept: the screens show their own texts).</summary>
    internal class Language_enGB
    {
        internal static string frmMonitoring { get { return ""; } }
    }

    internal class Language_faIR
    {
        internal static string frmMonitoring { get { return ""; } }
    }

    internal class Language_frFR
    {
        internal static string frmMonitoring { get { return ""; } }
    }
}
