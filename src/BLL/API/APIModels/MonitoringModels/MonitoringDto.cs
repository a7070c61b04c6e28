namespace TorvoVel.BLL.API.APIModels.MonitoringModels
{
    /// <summary>
    /// Sets one callbackUrl, while GetCallBackDataOutputDto reads back five separate callbacks.
    /// </summary>
    public class MonitoringDto
    {
        /// <summary>0 = the device's default server, 1 = the program's server at monitoringCallBackUrl.</summary>
        public byte serviceType { get; set; }
        public string monitoringCallBackUrl { get; set; }

        public string pass { get; set; }

        public string callbackUrl { get; set; }
    }
}
