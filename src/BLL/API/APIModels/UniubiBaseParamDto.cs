namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Sent with each request; derived request types inherit its members.
    /// </summary>
    public class UniubiBaseParamDto
    {
        /// <summary>The device's password, the API key of a test link.</summary>
        public string Password { get; set; }
        /// <summary>The reader a test link asks about (1 = the first).</summary>
        public int Reader { get; set; }

        /// <summary>Second half of the signing key (signature = md5(nonce + time + key + IV)).</summary>
        public string uniubiBaseApiIV { get; set; }
        /// <summary>The device's address (FTP host and log text).</summary>
        public string Ip { get => IP; set => IP = value; }
        public string ip { get => IP; set => IP = value; }
        /// <summary>false: the face transfers write their detail lines to the log.</summary>
        public bool? isLogrequestedAndResponsed { get; set; }

        /// <summary>
        /// آی پی دستگاه
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// رمز عبور دستگاه
        /// رمز پنل - اگر خالی باشد با مقدار پیش فرض حتما تست بگیرید
        /// </summary>
        public string pass { get; set; }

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
