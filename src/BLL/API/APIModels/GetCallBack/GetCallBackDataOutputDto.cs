/*
 * Holds one callback string per kind, as named, and is read back as the data member of
 * GetCallBackOutputDto.
 */
namespace TorvoVel.BLL.API.APIModels.GetCallBack
{
    public class GetCallBackDataOutputDto
    {
        public string QRCodeCallback { get; set; }
        public string eventCallback { get; set; }
        public string heartBeatCallback { get; set; }
        public string identifyCallback { get; set; }
        public string imgRegCallback { get; set; }
    }
}
