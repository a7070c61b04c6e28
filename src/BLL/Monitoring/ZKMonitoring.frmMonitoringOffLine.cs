namespace TorvoVel.BLL.Monitoring
{
    public partial class ZKMonitoring
    {
        /// <summary>The colour the device's row shows in the monitoring grid.</summary>
        public System.Drawing.Color DisplayColor { get; set; }
    }
}
