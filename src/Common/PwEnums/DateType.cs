namespace TorvoVel.Common.PwEnums
{
    /// <summary>
    /// انواع تاریخ،شمسی یا میلادی
    /// </summary>
    public enum DateType : byte
    {
        /// <summary>
        /// شمسی
        /// </summary>
        Shamci,
        /// <summary>
        /// میلادی
        /// </summary>
        Miladi,
    }
}
