/*
 * Extends UniubiBaseOutputDto with the requested Url, the HttpStatusCode and an Exception slot, so
 * a caller can check the call's outcome next to the callback strings in data.
 */
using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Xml.Serialization;

namespace TorvoVel.BLL.API.APIModels.GetCallBack
{
    public class GetCallBackOutputDto : UniubiBaseOutputDto
    {
        public System.Uri Url { get; set; }
        public System.Net.HttpStatusCode StatuseCode { get; set; }
        public System.Exception Exception { get; set; }

        public GetCallBackDataOutputDto data { get; set; }
    }
}
