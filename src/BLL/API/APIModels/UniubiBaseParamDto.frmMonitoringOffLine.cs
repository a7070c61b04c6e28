namespace TorvoVel.BLL.API.APIModels
{
    public partial class UniubiBaseParamDto
    {
        public UniubiBaseParamDto() { }

        /// <summary>A terminal named by its device number, with the API key and the request timeout in seconds.</summary>
        public UniubiBaseParamDto(int timeoutSeconds, string serialNumber, string apiKey)
        {
            TimeoutSeconds = timeoutSeconds;
            SerialNumber = serialNumber;
            uniubiBaseApiKey = apiKey;
        }

        public int TimeoutSeconds { get; set; }
        public string SerialNumber { get; set; }
        public string uniubiBaseApiKey { get; set; }
        public string BaseApiUrl { get; set; }
        public string extraData { get; set; }
    }
}
