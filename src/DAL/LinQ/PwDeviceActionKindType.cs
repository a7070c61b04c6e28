namespace TorvoVel.DAL.LinQ
{
    /// <summary>
    /// A row of PwDeviceActionKindType (read by frmTitle's unused sss; none of its columns is read).
    /// </summary>
    public class PwDeviceActionKindType
    {
    }
}
