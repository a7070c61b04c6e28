namespace TorvoVel.Common
{
    /// <summary>
    /// How one field of a device record is laid out (Utilities.getBonesFormat).
    /// </summary>
    public class BonesFormat
    {
    }
}
