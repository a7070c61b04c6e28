using System.Runtime.CompilerServices;
using System.Dynamic;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Security;
using System.Windows.Forms;
namespace Logging
{
    /// <summary>
    /// The different types of logging supported by QErrorLog
    /// </summary>
    public enum LogType
    {
        /// <summary>
        /// An SQL Insert event has completed
        /// </summary>
        insert,
        /// <summary>
        /// An SQL delete event has completed
        /// </summary>
        Delete,
        /// <summary>
        /// An SQL update event has completed
        /// </summary>
        Update,
        /// <summary>
        /// درج رکورد کاربر
        /// </summary>
        Entrance,
        /// <summary>
        /// دريافت گزارشات از دستگاه در شبکه
        /// </summary>
        Communicaton,
        /// <summary>
        /// درج کارکرد کاربر
        /// </summary>
        GetRecord,
        /// <summary>
        /// ذخيره رکوردها
        /// </summary>
        SaveRecord,
        /// <summary>
        /// خطا در دريافت گزارشات
        /// </summary>
        ErrorRecord,
        /// <summary>
        /// ثبت گزارشات تکراري
        /// </summary>
        RepeatRecord,
        /// <summary>
        /// شروع نظارت ، درج عملکرد کاربر
        /// </summary>
        GoOnline,
        /// <summary>
        /// پايان نظارت ، درج عملکرد کاربر
        /// </summary>
        ExitMonitoring,
        /// <summary>
        /// خطاي اعمال قوانين
        /// </summary>
        ErrorFrameA,
        /// <summary>
        /// خطا در ارسال ايميل
        /// </summary>
        ErrorSend,
    }
    /// <summary>
    /// Logging targets supported by QErrorLog
    /// </summary>
    public enum LogTarget
    {
        /// <summary>
        /// Write log events to a file
        /// </summary>
        File,
        /// <summary>
        /// not applicable to QErrorLog
        /// </summary>
        Database,
        /// <summary>
        /// not applicable to QErrorLog
        /// </summary>
        EventLog
    }
}
