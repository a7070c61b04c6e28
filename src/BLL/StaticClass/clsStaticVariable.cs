using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.BLL.Communications;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.CommonForms;

// حاوی متغیر های استاتیک موردن نیاز در بخش های مختلف برنامه
namespace TorvoVel.Bll.StaticClass
{
    /// <summary>
    /// Process-wide state. The static constructor runs once, on first use of any member.
    /// </summary>
    public class clsStaticVariable
    {
        #region ------------- Static Variables:
        public static string Version;
        public static string FileName;
        public static string FilePath;
        public static string FileNameGlobal;
        public static bool PutCounter;
        public static bool MonitoringRecordsStorage;
        /// <summary>
        /// در کلاس مربوط به عملیات عمومی مقداردهی آن صورت گرفته است
        /// </summary>
        public static bool ChangeEmployeeNrToCardNr;
        public static bool ConvertCardNoToPersOnSaveRecordInDB;
        public static bool CardNoAndPersNoIsEqual;
        public static bool checkPersonControlsOnMonitoring = true;
        public static bool ShowPic;
        public static bool LockLogs;
        public static bool LockSaveRepeatMojaz;
        public static Byte Sleep4AliveTimer = 20;

        public static Dictionary<String, vwDevice> dicChannels = new Dictionary<string, vwDevice>();
        public static bool HasZaltaVel = true;

        public static int ComPort = 0;


        public static Int16 RepeatCardTime = 1; // ثانیه

        public static string SharedSecret = System.Configuration.ConfigurationManager.AppSettings["SharedSecret"];
        public static string TryToConnect = "درحال بررسی اتصال دستگاه";


        /// <summary>
        /// DLl variable
        /// </summary>
        public static string DllVersion = "";//DllVersion string for xPortalManager.


        public static string CancelOperation = // message xPortalManager.
                              "عملیات جاری متوقف شد";
        public static string StopConnection = //message xPortalManager.
                              "عملیات انتقال اطلاعات توسط شما متوقف شد\n";
        public static string SerialNumberIsNotValid = "خطا در انتقال اطلاعات.\n";


        /// <summary>
        /// متغییر آغاز به کار برنامه
        /// </summary>
        public static List<CARD> lstCards;

        /// <summary>
        /// متغیری که در متدهای مختلف جهت فراخوانی جداول مورد نیازمون مورد استفاده قرار می گیرد 
        /// </summary>
        public static SelectFromNecessaryTables selectFromNecessaryTables1;

        /// <summary>
        /// Stays empty if the first block of the static constructor fails before setting it.
        /// </summary>
        public static string localPath = string.Empty;

        private static bool _CreasteTextFile;

        private static List<string> _PersNo_For_Update_kvCurrentMonth;

        #endregion

        /// <summary>
        /// متغیری که نشان می دهد هنگام انتقال اطلاعات یا بودن فایل خروجی باشد یا نه 
        /// این متغیر در متدهای مختلفی استفاده می شود در صورتی که فایل متنی  ایجاد شود قسمی از متد نوع و وظیفه از زیر گزاره اینف این فیلد عمل خواهد کرد
        /// </summary>
        public static bool CreasteTextFile
        {
            get { return true; }
        }

        //----------------Constructor.------------
        static clsStaticVariable()
        {
            // Exceptions are caught because one escaping a static constructor makes the type
            // unusable for the rest of the process. On failure lstCards can stay null, and startup
            // goes on.
            try
            {
                selectFromNecessaryTables1 = new SelectFromNecessaryTables();
                lstCards = selectFromNecessaryTables1.TbLCards();

                // برای دو قلو در یافت مسیر پروژه در حال اجرا
                string codeBase = System.Reflection.Assembly.GetEntryAssembly().Location;
                // GetEntryAssembly() is null when the process was started from unmanaged code.
                // Location then throws, the catch reports it, and localPath stays empty.
                string path = Path.GetDirectoryName(codeBase);
                localPath = path;



            }
            catch (Exception ex)
            {
              MessageBoxPwRD.Show(ex.Message + "\n" + ex.InnerException?.Message);
            }


            //------------------
            // detect dll version
            try { DllVersion = "V.N : " + GetVerDLL(); }
            catch (Exception ex) { MessageBoxPwRD.Show(ex.Message + "\nورژن دوم این نرم افزار ناقص می باشد و هنوز آماده تحویل نهایی به شما نمی باشد"); }

            // These three calls are not wrapped. An exception from them escapes the static
            // constructor, and every later use of the class fails.
            GetComPort();
            RefreshClass();
            GeneralOperationDAL.GetChangeCardNrToEmployeeNr();
        }


        /// <summary>
        /// تنظیمات مربوط به کلید سخت افزاری را انجام می دهد از متد مربوطه استفاده نماید
        /// </summary>
        /// <returns>شماره پورت انتخاب شده از سمت نرم افزار</returns>
        public static int GetComPort()
        {
            return 0;
        }

        /// <summary>
        ///متد مربوط به دریافت نسخه نرم افزار
        /// </summary>
        /// <returns>نسخه نرم افزار</returns>
        public static string GetVerDLL()
        {
            return null;
        }

        /// <summary>
        /// فیلد مربوط به ذخیره اطلاعاتی که قرار است در آن ماه به روز رسانی برای انها صورت بگیرد
        /// </summary>
        public static List<string> PersNo_For_Update_kvCurrentMonth
        {
            get { return _PersNo_For_Update_kvCurrentMonth; }
            set { _PersNo_For_Update_kvCurrentMonth = value; }
        }

        /// <summary>
        /// متد مربوط به تازه سازی فیلدهای ساتیک کلاس مورد نظر
        /// پس از هر بار دریافت تنظیمات مجدد این متد فراخوانی می شود
        /// </summary>
        public static void RefreshClass()   // general configurations
        {
        }



        /// <summary>
        /// تنظیمات در مورد ذخیره خروجی اعمال می شود
        /// </summary>
        /// <param name="GeneralCommParameter_SavePath"></param>
        /// <param name="fType"></param>
        /// <returns></returns>
        public static string GetPathSave(string GeneralCommParameter_SavePath, EnumClass.FileType fType)
        {
            return null;
        }


        public static string IOsFileName = @"IOs_Names.ini";


        // For speed up Fingerprint sending, getting and deleting ---------------------------
        public static Dictionary<int, List<vwPersonnelsDevice>> dicForGetFingerprint = new Dictionary<int, List<vwPersonnelsDevice>>();
        public static Dictionary<int, List<vwSendFingerprintTemplate>> dicForSendFingerprint = new Dictionary<int, List<vwSendFingerprintTemplate>>();
        public static Dictionary<int, List<vwPersonnelsDevice>> dicForDeleteFingerprint = new Dictionary<int, List<vwPersonnelsDevice>>();
    }

}
