namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Not derived from UniubiBaseParamDto, so it has pass but no IP.
    /// </summary>
    public class SetTime
    {
        public SetTime() { }
        public SetTime(string timestamp) { this.timestamp = timestamp; }
        /// <summary>Now as Unix seconds, the form the device's clock takes.</summary>
        public string getCurrentTime() => System.DateTimeOffset.Now.ToUnixTimeSeconds().ToString();

        /// <summary>
        /// رمز عبور دستگاه
        /// رمز پنل - اگر خالی باشد با مقدار پیش فرض حتما تست بگیرید
        /// </summary>
        public string pass { get; set; }
        /// <summary>
        /// تاریخ و زمان
        /// </summary>
        public string timestamp { get; set; }
    }
}
