namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Common fields of a device reply; derived types add their payload. code and timestamp are
    /// strings, while result is an int.
    /// </summary>
    public class UniubiBaseOutputDto
    {
        /// <summary>1 = done, 0 = failed (the device sends it; the calls set 0 with the exception's text on a failure).</summary>
        public int errorCode { get; set; }
        public string errorMessage { get; set; }
        /// <summary>The device's serial number the answer belongs to.</summary>
        public string transactionID { get; set; }

        /// <summary>
        /// کد خطا
        /// </summary>
        public string code { get; set; }
        /// <summary>
        /// متن خطا
        /// </summary>
        public string msg { get; set; }
        /// <summary>
        /// موفقیت یا عدم موفقیت عملیات
        /// </summary>
        public bool success { get; set; }
        /// <summary>
        /// تاریخ و زمان
        /// 1620809646
        /// 2021/05/12 03:07:26
        /// </summary>
        public string timestamp { get; set; }
        /// <summary>
        /// کد بازگشت محصول
        /// </summary>
        public int result { get; set; }
    }
}
