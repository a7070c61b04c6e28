namespace TorvoVel.Properties
{
    // Message texts the Cntrls name.
    internal partial class Resources
    {
        internal static string msg_SuccessfullyDone { get { return "Successfully done."; } }
    }
}
