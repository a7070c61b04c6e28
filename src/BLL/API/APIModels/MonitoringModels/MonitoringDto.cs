namespace TorvoVel.BLL.API.APIModels.MonitoringModels
{
    /// <summary>
    /// Sets one callbackUrl, while GetCallBackDataOutputDto reads back five separate callbacks.
    /// </summary>
    public class MonitoringDto
    {
        public string pass { get; set; }

        public string callbackUrl { get; set; }
    }
}
