namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Device status returned by the information endpoint. Every field is a string, even counts,
    /// usage rates, temperature and free space. Parse them before comparing or summing. Values are
    /// kept exactly as the device sends them, with no unit conversion here.
    /// </summary>
    public class UniubiTestLinkInfo
    {
        /// <summary>
        /// نسخه ریزبرد WRX522
        /// </summary>
        public string CardMicroVersion { get; set; }
        /// <summary>
        /// نسخه کیت توسعه نرم فزار
        /// </summary>
        public string SDKVersion { get; set; }
        /// <summary>
        /// دمای پردازنده
        /// </summary>
        public string cpuTemperature { get; set; }
        /// <summary>
        /// میزان استفاده از سی پی یو
        /// </summary>
        public string cpuUsageRate { get; set; }
        /// <summary>
        /// کد منحصر به فرد دستگاه کاربر
        /// </summary>
        public string deviceKey { get; set; }
        /// <summary>
        /// تعداد چهره های ثبت شده در دستگاه
        /// </summary>
        public string faceCount { get; set; }
        /// <summary>
        /// مقدار حافظه خالی دستگاه
        /// </summary>
        public string freeDiskSpace { get; set; }
        /// <summary>
        /// آدرس شبکه کاربر
        /// </summary>
        public string ip { get; set; }
        /// <summary>
        /// نوع زبان دستگاه
        /// </summary>
        public string languageType { get; set; }
        /// <summary>
        /// میزان اشغال شدن حافظه
        /// </summary>
        public string memoryUsageRate { get; set; }
        /// <summary>
        /// تعدادافراد ثبت شده روی دستگاه
        /// </summary>
        public string personCount { get; set; }
        /// <summary>
        /// تاریخ واقعی
        /// </summary>
        public string time { get; set; }
        /// <summary>
        /// منطقه زمانی
        /// </summary>
        public string timeZone { get; set; }
        /// <summary>
        /// ورژن نرم افزارپایه
        /// </summary>
        public string version { get; set; }
    }
}
