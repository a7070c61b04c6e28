namespace TorvoVel.BLL.API.APIModels
{
    public class TestLinkResultDto:UniubiBaseOutputDto
    {
        /// <summary>"0" when the link is up (Status and StatusCode), else "1"; the serial is the device key.</summary>
        public string Status => errorCode == 1 ? "0" : "1";
        public string StatusCode => errorCode == 1 ? "0" : "1";
        public string SerialNumber => data?.deviceKey;
        public string FirmwareVersion => data?.version;

        /// <summary>
        /// Device details, added on top of the common response fields.
        /// </summary>
        public UniubiTestLinkInfo data { get; set; }
    }
}
