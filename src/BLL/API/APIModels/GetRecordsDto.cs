namespace TorvoVel.BLL.API.APIModels
{
    /// <summary>
    /// Inherits IP and pass from UniubiBaseParamDto. fromDate, toDate and page are typed; the other
    /// filters, including length and index, are strings, so their numbers are set as text.
    /// </summary>
    public class GetRecordsDto: UniubiBaseParamDto
    {
        public UniubiBaseParamDto uniubiBaseParamDto { get; set; }
        public System.DateTime fromDate { get; set; }
        public System.DateTime toDate { get; set; }
        public int page { get; set; }

        /// <summary>
        /// PID فرد
        /// اگر فقط برای یک فرد خاص خواسته شد
        /// </summary>
        public string personId { get; set; }
        /// <summary>
        /// تاریخ و زمان ابتدایی جستجو
        /// انتظار میرود: ۱۴۰۰-۰۴-۱۶ ۱۲:۱۲:۰۰
        /// </summary>
        public string startTime { get; set; }
        /// <summary>
        /// تاریخ و زمان انتهایی جستجو
        /// انتظار میرود: ۱۴۰۰-۰۴-۱۶ ۱۲:۱۲:۰۰
        /// </summary>
        public string endTime { get; set; }
        /// <summary>
        /// حجم رکوردهای مورد نظر
        /// به طور مثال 50
        /// </summary>
        public string length { get; set; }
        /// <summary>
        /// ترتیب مرتب سازی نتایج
        /// asc
        /// یا desc
        /// </summary>
        public string order { get; set; }
        /// <summary>
        /// مدل دستگاه
        /// eacw51
        /// eacw6a
        /// Word-52P
        /// WRX522TL
        /// XTwo
        /// Astro
        /// </summary>
        public string model { get; set; }
        /// <summary>
        /// ایندکس
        /// </summary>
        public string index { get; set; }
    }
}
