namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Holds the same two fields as UniubiBaseParamDto but does not inherit them.
    /// </summary>
    public class TestLinkDto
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
