namespace TorvoVel.Properties
{
    // J14 cntrl14: message texts the Cntrls name.
    internal partial class Resources
    {
        internal static string msg_SuccessfullyDone { get { return "Successfully done."; } }
    }
}
