namespace TorvoVel.DAL.LinQ
{
    public partial class Device
    {
        /// <summary>
        /// The check mark of the device chosen on a screen (not a column).
        /// </summary>
        public bool IsAllow { get; set; }
    }
}
