using System.Linq;

namespace TorvoVel.Common.PwEnums
{
    /// <summary>
    /// Container for the program's enums. Every enum is nested, so callers write EnumClass.Name.
    /// </summary>
    public static class EnumClass
    {
        //---------- Objects-related enums:

        /// <summary>
        /// نوع سخت افزار که دستگاه به آن متصل می شود
        /// </summary>
        public enum enumChannelType : short
        {
            /// <summary>
            /// Values are implicit and follow declaration order (Modem = 0 … Flash_Memory = 10).
            /// Inserting a member anywhere but the end shifts every later value, so any number
            /// already saved or compared would point to a different channel.
            /// </summary>
            Modem,
            RS422,
            RS232,
            Hayes,
            RS485,
            Ethernet,
            USB,
            RS422P,
            GPRS,
            Wi_Fi,
            Flash_Memory
        }

        /// <summary>
        /// نوع سیستم عامل دستگاه
        /// </summary>
        public enum enumSystemType : byte
        {

            /// <summary>
            /// Values are explicit and not in declaration order: PW1600 = 7 is declared before
            /// PW1510 = 6. Enum.GetValues sorts by value, so a list built from it puts PW1510
            /// first.
            /// </summary>
            PW1100 = 00,
            PW1200 = 01,
            PW1400 = 02,
            PW1410 = 03,
            PW1500 = 04,
            PW1680 = 05,
            PW1600 = 07,
            PW1510 = 06,
            PW1650 = 08,
            PW1520 = 09,
            PW1700 = 10,
            /// <summary>
            /// The numbers jump from 10 to 55 and from 62 to 100. Casting a number that falls in a
            /// gap gives a value with no name.
            /// </summary>
            iFace202 = 55,
            iClock700 = 56,
            X990_C = 57,
            VF780 = 58,
            Multibio700 = 59,
            US10C = 60,
            UFace202 = 61,
            MFace302 = 62,
            PW1880 = 100,
            PW1850 = 101,
            PW1850L = 102,
            PW1830 = 103,
            KeyPw = 104,
            PW500 = 105,
            PW620 = 106,
            PwMorde5 = 107,
            PwMorde6 = 108,
            PWMifare = 109,
            ControlAccess = 110,
            // The models the record converters name
            ps200 = 111,
            RFIDSerial = 112,
            RFIDSplited = 113,
            WindowsCardReader = 114,
            WindowsFingerPrintReader = 115,
            ZKTime = 116,
            mandly = 117,
            speedFace = 118,
            Zaltavel = 119,
            Supreme = 120,
            ZKTime_WinSock = 121,
        }

        /// <summary>
        /// نوع دستگاه 
        /// </summary>
        public enum enumDeviceType : byte
        {
            HozoroGhiyab,
            ZHeton
        }
        /// <summary>
        /// نوع دستگاهی که با شماره ی پورت موزرد نظر استفاده شده است
        /// </summary>
        public enum enumModemType : byte
        {
            Internal,
            External
        }

        /// <summary>
        ///  شماره ی پورت سریال که تعیین می شود
        /// </summary>
        public enum enumComPort : byte
        {
            /// <summary>
            /// Com1 is 0, so the port number is the value plus one. For example, Com3 is 2.
            /// </summary>
            Com1,
            Com2,
            Com3,
            Com4,
            Com5,
            Com6,
            Com7,
            Com8,
            Com9,
            Com10

        }

        /// <summary>
        /// نرخ باود تنظیمی
        /// </summary>
        public enum enumBaudrate : short
        {
            /// <summary>
            /// The numeric value is a position, not a rate. B921600 = 0 and B2400 = 9, so getting
            /// bits per second needs a mapping, not a cast.
            /// </summary>
            B921600,
            B460800,
            B230400,
            B115200,
            B57600,
            B38400,
            B19200,
            B9600,
            B4800,
            B2400

        }

        /// <summary>
        /// نوع تحصیص دستی یا اتوماتیک نرخ باود توسط برنامه
        /// </summary>
        public enum enumBaudAdjust : byte
        {

            Handy,
            Auto
        }

        /// <summary>
        /// Determine made device in factory?
        /// </summary>
        public enum deviceFactoryType : byte
        {
            /// <summary>
            /// Numbering starts at 1, so default(deviceFactoryType) (0) matches no member.
            /// </summary>
            PW = 01,
            ZK = 02,
            Uniubi = 03
        }

        /// <summary>
        /// نوع دستگاه تشخیص چهره
        /// </summary>
        public enum FaceType : byte
        {
            /// <summary>
            /// The same numbers do not carry the same meaning as deviceFactoryType. Here 3 is
            /// Uniubi_Flash; there it is Uniubi.
            /// </summary>
            ZK = 1,
            Uniubi = 2,
            Uniubi_Flash = 3
        }

        //------------ کار بر و کاربران related enums

        /// <summary>
        /// سطح دسترسی کاربر
        /// </summary>
        public enum AccessLevel : byte
        {

            /// <summary>
            /// Edit is 0, so an unset or default AccessLevel means Edit, not None.
            /// </summary>
            Edit,
            View,
            None

        }

        //------------- Files&DB-related enums:
        /// <summary>
        /// جداول مورد استفاده در نرم افزار
        /// </summary>
        public enum TableID : byte
        {
            /// <summary>
            /// The members are positional. The one-letter entries hold places, which fixes Devices
            /// = 1, Personnel = 2, userDefine = 11 and DataFile = 16.
            /// </summary>
            a,
            Devices,
            Personnel,
            C,
            D,
            E,
            F,
            G,
            H,
            I,
            J,
            userDefine,
            GroupDefine,
            UserGroupMember,
            UserAccessLevel,
            UsersAccessDevice,
            DataFile//tb_DataFile barae aziate specify
        }

        /// <summary>
        /// نام تبهایی که فقط قابل استفاده با دستگاه های پیشرفته می باشند و باید در هنگام ارسال اطلاعات بین آنها سویچ شوند
        /// </summary>
        public enum TabNameFromFrmUserInfoMain : byte
        {
            /// <summary>
            /// All is 4 and sits after the four tab names. Adding a tab before it changes its
            /// value.
            /// </summary>
            uxFingerprintTemplatesTabPage,
            uxFaceTemplatesTabPage,
            uxSetPasswordTabPage,
            uxViewEnableTabPage,
            All
        }

        /// <summary>
        /// نوع فایل
        /// </summary>
        public enum FileType : byte
        {
            XDump,
            oTherFiles,
        }

        /// <summary>
        /// وضعیت ایجاد پوشه جهت ذخیره 
        /// </summary>
        public enum fileOperations : byte
        {
            /// <summary>
            /// Numbering starts at 1, so 0 has no name.
            /// </summary>
            fileIsExists = 1,
            fileCreated,
            fileCanNotCreate,
            DirectionCreated,
            DirectionIsExist,
            DirectionCanNotCreate
        }

        /// <summary>
        ///  فرمت فایل نوع فرمت فایل تکست
        /// </summary>
        public enum enumFormatTextFile : byte
        {
            _8Digital,
            _12Digital
        }
        //---------------- Enums for displaying controls:

        /// <summary>
        /// نوع نمایش تاریخ در برنامه
        /// </summary>
        public enum YearsDigit : byte
        {
            _2Digital,
            _4Digital
        }

        /// <summary>
        /// نوع فیلتر گزارشگیری دستگاه بر اساس برند
        /// </summary>
        public enum FilterDevice : byte
        {
            /// <summary>
            /// The values are chosen, not sequential. FilterWithZKDevice (55) and FilterWithPw18XX
            /// (100) equal enumSystemType.iFace202 and PW1880 as numbers.
            /// </summary>
            FilterWithZKDevice = 55,
            FilterWithPwDevice = 54,
            AllDevice = 3,
            FilterWithiFace202 = 4,
            FilterWithPw18XX = 100
        }


        //----------- Order-By enums:
        /// <summary>
        /// نوع مرتب سازی اطلاعات گزارش دستگاهها  
        /// </summary>
        public enum DeviceOrderBy : byte
        {
            DeviceID,
            DeviceNo,
            GateID,
            InstallPlace,
            IPEthernet,
            ChannelType,
            DeviceType,
            SystemType,
            FaceTaker,
            FngTaker,
            SerialNumber
        }

        /// <summary>
        /// نوع مرتب سازی اطلاعات گزارش دستگاهها از نظر وضعیت دسترسی به دستگاه 
        /// </summary>
        public enum GateOrderBy : byte
        {
            GateID,
            GateName,
            GateNumber,
            posX // GeneralOperationDAL.GetGateWithOrderBy orders the gates by their posX
        }




        //----------- Configuration-Dependant enums-------------------

        /// <summary>
        /// varhame status from device
        /// </summary>
        public enum Checked : byte
        {

            /// <summary>
            /// Enabled is 0, so a default Checked value reads as Enabled.
            /// </summary>
            Enabled,
            Disabled
        }



        //----------- Enums related to xLink.NET class library:

        /// <summary>
        /// کد های ارسال کننده اطلاعات 
        /// </summary>
        public enum EnumInstruction : short
        {
            /// <summary>
            /// The values are positional, from TestLink = 0 to SendActivatedIface = 20. Reordering
            /// changes every code after the moved member.
            /// </summary>
            TestLink,
            GetRecords,
            SendDateTime,
            SendAllowed,
            ClearAllowed,
            SendActives,
            ClearActives,
            SendPassword,
            GetMemoryImage,
            GetRecovery,
            SendKeyCards,
            SendTitles,
            SendGroups,
            SendWoFinger,
            ClearWoFinger,
            SendAlarms,
            SendIOMode,
            SendDayLight,
            ClearAlarms,
            SendInactivatedIface,
            SendActivatedIface
        }

        //-------------------------------------------------------------------------


        /// <summary>
        /// حالت فیلتر اعتبار سنجی شماره سریال دستگاه
        /// </summary>
        public enum DeviceSerialStatus : byte
        {

            /// <summary>
            /// 2 is skipped: isValid = 0, isNotValid = 1, didnotChecked = 3.
            /// </summary>
            isValid,
            isNotValid,
            // اگر سازنده این دستگاه  از اعتبار سنجی بوسیله سریال پشتیبانی نکند ودر برنامه تیک چک نشده باشد
            didnotChecked = 3
        }


        //-------------Addition Enums Used for common operations------------------------

        /// <summary>
        /// عملیات دکمه ها
        /// </summary>
        public enum E4Button : byte
        {
            /// <summary>
            /// The first seven members match EnumCommon, so equal values line up (New/IsNewMode = 0 …
            /// UserNotAccess/IsUserNotAccess = 6). First and the later members have no match there.
            /// </summary>
            New,
            Edit,
            Save,
            Delete,
            Cancel,
            HaveNotRow,
            UserNotAccess,
            First,
            Next,
            Prwe,
            Last,
            AddNew,
            Del,
            Search,
            Confirmation,
            Print,
            Exit,
            PrintReceipt
        }

        /// <summary>
        /// عملیاتی که در پیام نمایش انجام نمی شود
        /// </summary>
        public enum EnumCommon : byte
        {
            IsNewMode,
            IsEditMode,
            IsSaveMode,
            IsDeleteMode,
            IsCancelMode,
            IsNotRowCount,
            IsUserNotAccess

        }

        /// <summary>
        /// نوع کاربرد دستگاه (Devices.FkDeviceTypeID)
        /// </summary>
        public enum FkDeviceType : byte
        {
            Guard = 1,
            Taker = 2
        }
    }
}
