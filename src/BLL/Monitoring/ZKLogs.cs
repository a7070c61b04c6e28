namespace TorvoVel.BLL.Monitoring
{
    /// <summary>
    /// A punch already kept in the ZaltaVel monitoring table.
    /// </summary>
    public class ZKLogs
    {
        public double EmpNo { get; set; }
        public short Time { get; set; }
        public double Date { get; set; }
    }
}
