namespace TorvoVel.Common.PwEnums
{
    /// <summary>
    /// مقصد مرجع
    /// </summary>
    public enum OutputType : byte
    {
        /// <summary>
        /// Values are set explicitly, so declaration order does not matter and 6 is unassigned.
        /// </summary>
        ZaltaVel = 0,

        /// <summary>
        /// سایر سامانه ها
        /// </summary>
        SQL = 1,

        SQL_Va_ZaltaVel = 3,

        /// <summary>
        /// سیستم های مبتنی بر پایگاه داده اراکل
        /// </summary>
        Oracle = 4,

        Jalrovia = 5,
        /// <summary>
        /// با اعداد هش کاد هیچ کدام از اعداد بالا
        /// </summary>
        HichKodam = 2,

        TorvoVel = 7
    }
}
