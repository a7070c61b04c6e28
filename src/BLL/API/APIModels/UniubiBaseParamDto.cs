namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Sent with each request; derived request types inherit both fields.
    /// </summary>
    public partial class UniubiBaseParamDto
    {
        /// <summary>
        /// آی پی دستگاه
        /// </summary>
        public string IP { get; set; }
        /// <summary>
        /// رمز عبور دستگاه
        /// رمز پنل - اگر خالی باشد با مقدار پیش فرض حتما تست بگیرید
        /// </summary>
        public string pass { get; set; }
    }
}
