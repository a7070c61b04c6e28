using System.Data.OleDb;

namespace log
{
    /// <summary>
    /// Shares its name with Logging.BaseClass.LogBase, and only the namespace tells them apart. It
    /// declares only the master-record Log.
    /// </summary>
    public abstract class LogBase
    {
        /// <summary>
        /// این شیئ برای قفل کردن استفاده می شود
        /// </summary>
        protected readonly object lockObj = new object();
        /// <summary>
        /// ذخیره لاگ در بانک اطلاعاتی
        /// </summary>
        public abstract bool Log(Logging.LogMsgMaster message);
        

    }
}
