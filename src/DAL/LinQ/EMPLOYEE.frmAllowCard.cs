namespace TorvoVel.DAL.LinQ
{
    public partial class EMPLOYEE
    {
        /// <summary>
        /// Whether the person's card is allowed on the device a screen shows (not a column).
        /// </summary>
        public bool IsAllowed { get; set; }
    }
}
