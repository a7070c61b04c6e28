using System;
using System.Linq;
using TorvoVel.Common;
using System.IO;
using System.ComponentModel;
using IFace202Module;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// Every device operation here follows the same order: reject face-palm-finger models, reject
    /// software-server models, validate the path, load the shared iFace class, call the library,
    /// then turn its result into a Persian message for the user.
    /// </summary>
    public class UpdateFirmwareCntrl
    {
        /// <summary>
        /// Used only for the IsFacePalmFinger model check.
        /// </summary>
        private Utilities ut = new Utilities();

        internal Utilities Ut
        {
            get { return ut; }
            set { ut = value; }
        }

        /// <summary>
        /// متدی که اقدام به ارتقا نرم افزاری اطلاعات دستگاه میکنید
        /// </summary>
        public PwEnums.ClsEnum.Result UpdateFirmware(vwDevice deviceSelected, string firmwarePath, out string msg)
        {
            // Starts as NotGood so that any early exit reports failure.
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {

                // This rejection happens before Create_iFace202_Class, so no connection is open
                // yet and nothing needs to be freed.
                msg = "     ارتفای نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {

                msg = "     ارتفای نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {
                //اگر آدرس انتخاب شده فایل نباشد
                if (!File.Exists(firmwarePath))
                {
                    // The file is checked before the shared iFace class is loaded, so a missing
                    // file never opens a connection.
                    msg = "هیچ فایلی برای ارتقا نرم افزاری انتخاب نشده است";
                    return PwEnums.ClsEnum.Result.NotGood;
                }


                //برای انتصال به تنظیمات دستگاه و ارتقا نرم افزاری آن در متد بعدی
                Create_iFace202_Class(deviceSelected.IPEthernet, deviceSelected.Port, deviceSelected.DeviceNo,
                   deviceSelected.ClearDataInGetPW == null ? false : (bool)deviceSelected.ClearDataInGetPW,
                   Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);


                //در این متد دستگاه به روز رسانی میشود
                PwIFaceliability.IFaceSetupNew.PwIFaceSetup ds = new PwIFaceliability.IFaceSetupNew.PwIFaceSetup();
                // Only read when the upgrade result is not Good, to choose a more specific error
                // message.
                PwIFaceliability.IFaceSetupNew.Result.ResultUpgread upResult = PwIFaceliability.IFaceSetupNew.Result.ResultUpgread.NotGood;
                // Carries the device network settings (IP, mask, gateway, server IP) together with
                // the downloader address and port.
                PwIFaceliability.IFaceSetupNew.InfoDevice info =
                    new PwIFaceliability.IFaceSetupNew.InfoDevice(deviceSelected.IP, deviceSelected.NetMask, deviceSelected.GateWay, deviceSelected.ServerIP);
                info.DownloaderIP = deviceSelected.DownloaderIP;
                info.DownloaderPortNumber = deviceSelected.DownloaderPortNumber;

                //اگر دستگاه تبدیل بشده باشد 
                if (deviceSelected.IsConvertDevice)
                {
                    // A converted device is identified to the library by ConvertDeviceID; every
                    // other device uses DeviceID cast to int.
                    result = ds.UpGreadPwDevice(firmwarePath, "", out upResult, false, info, deviceSelected.ConvertDeviceID);
                }
                else
                {
                    result = ds.UpGreadPwDevice(firmwarePath, "", out upResult, false, info, (int)deviceSelected.DeviceID);
                }



                // Any result other than Good, including Canceled and Running, is reported back as
                // NotGood.
                if (result != PwEnums.ClsEnum.Result.Good)
                {
                    msg = "خطای ارتقا نرم افزاری!";
                    if (upResult == PwIFaceliability.IFaceSetupNew.Result.ResultUpgread.NotGoodBecauseFileNotFind)
                    {
                        msg = "فایل مورد نظر برای ارتقا نرم افزاری پیدا نشد";

                    }
                    else if (upResult == PwIFaceliability.IFaceSetupNew.Result.ResultUpgread.NotGoodBecauseGateIDIsNotGood)
                    {
                        msg = "سخت افزار مورد نظر متعلق به این ردیف تردد نمی باشد";

                    }
                    else if (upResult == PwIFaceliability.IFaceSetupNew.Result.ResultUpgread.NotGoodBecauseMacAddressIsFull)
                    {
                        msg = "ظرفیت ذخیره سازی دستگاه پر میباشد";

                    }

                    else
                    {
                        // Every other upResult value ends up here and is reported as a problem
                        // talking to the device.
                        msg = "خطای ارتقا نرم افزاری" + Environment.NewLine +
                                  "در ارتباط با دستگاه مشکلی پیش آمده است";
                    }
                    // Normalises all failures to NotGood, so callers never see the library's own
                    // failure codes from this method.
                    result = PwEnums.ClsEnum.Result.NotGood;
                }
                else
                {
                    // The success message warns that the terminal needs several minutes to return
                    // to normal after an upgrade.
                    msg = "عملیات ارتقا نرم افزاری با موفقیت انجام شده" + Environment.NewLine +
                        "  پس از ۳ دقیقه دستگاه به حالت اصلی باز خواهد گشت";


                }
                //در انتهای متد منبع آی فیس آزاد می شود
                Free_iFace202_Class();
                // Free_iFace202_Class has already run by the time either the success or the
                // failure path gets here.
                return result;
            }

        }
        /// <summary>
        /// این متد به منبع اصلی آی فیس متصل می شود
        /// که همان کلاس
        /// 
        /// iFace202_Standart_SR
        /// 
        /// می باشد
        /// همچنین مقدار دی فالت آنی برای این کلاس مقدار دهی میشود
        /// برای مطالعه بیشتر لطفا دسترسی های کلاس مذکور را بررسی کنید
        /// 
        /// </summary>
        private void Create_iFace202_Class(string IPEthernet_Var, int PortNumber_Var, int GateID_Var, bool ClearDataInGetIOs_Var, string SavePath_Var, string baudRate)
        {
            try
            {

                // Loads the shared class on Info.net with the license path and the downloader
                // address taken from the config file. The last four string arguments are always
                // passed empty. Every Create must be paired with a later Free_iFace202_Class.
                Info.net.IFaceHttpServerLoadClassWithDefaultValue(Info.IFaceLicensePath, Info.DownloaderIPFromConfigFile, Info.DownloadPortFromConfigFile,
                        IPEthernet_Var, PortNumber_Var,
                        GateID_Var, ClearDataInGetIOs_Var, SavePath_Var, baudRate,
                        "",
                        "",
                        "", "");
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        ///  ارسال تصاویر پرسنل به دستگاه
        /// </summary>
        public static PwEnums.ClsEnum.Result SendPic(vwDevice deviceSelected, string picFolderPath, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            // The method is static, so it creates a local instance to reach the private Create and
            // Free helpers and the Utilities check.
            UpdateFirmwareCntrl ucntrl = new UpdateFirmwareCntrl();
            //در صورتی که مدل دستگاه تلفیقی فیس و انگشت باشد 
            if (ucntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     ارسال تصاویر برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     ارسال تصاویر برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }

            else
            {
                //اگر پوشه ای ارائه شد
                //باید پوشه پیدا میشد

                if (!Directory.Exists(picFolderPath))
                {
                    // The folder is checked before connecting, so a bad path never opens the
                    // shared class.
                    msg = "پوشه تصاویر انتخاب شده پیدا نشد! " + Environment.NewLine + " لطفا پوشه را انتخاب نمائید";
                    return PwEnums.ClsEnum.Result.NotGood;
                }


                //برای انتصال به تنظیمات دستگاه و در متد بعدی
                ucntrl.Create_iFace202_Class(deviceSelected.IPEthernet, deviceSelected.Port, deviceSelected.DeviceNo,
                   deviceSelected.ClearDataInGetPW == null ? false : (bool)deviceSelected.ClearDataInGetPW,
                   Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);

                //در این متد تصویر پرسنل به دستگاه ارسال میشود

                PwIFaceliability.IFaceManageUser.IFaceManageUser iFaceManageUser = new PwIFaceliability.IFaceManageUser.IFaceManageUser();

                PwIFaceliability.IFaceManageUser.Result.ResultFunction resultFunction = PwIFaceliability.IFaceManageUser.Result.ResultFunction.NotGood;
                // bw and e are passed through so the library can report progress and see a
                // cancellation request.
                result = iFaceManageUser.SendPic(picFolderPath, out resultFunction, ref bw, ref e);

                // After a cancel, the message tells the user to fetch personnel from the device so
                // both sides match again.
                if (result == PwEnums.ClsEnum.Result.Canceled)
                {
                    msg = " عملیات ارسال تصاویر لغو شد" +
                           Environment.NewLine +
                           "هیچ تصویری به دستگاه ارسال نشده است" +
                           Environment.NewLine +
                           "برای جلوگیری از عدم همسانی اطلاعاتی لطفا عملیات دریافت پرسنل از دستگاه را انجام دهید";
                }
                else
                {
                    // A "no files at all" result is tested before Good. If the result is neither
                    // Canceled, Good nor this case, msg stays empty.
                    if (resultFunction == PwIFaceliability.IFaceManageUser.Result.ResultFunction.NotGoodBecauseFileNotFindAtAll)
                    {
                        msg = "هیچ تصویری در پوشه انتخاب شده یافت نشد " +
                            Environment.NewLine +
                            "لطفا تصاویر موردنظر خود را در پوشه انتخاب شده قرار داده" +
                            Environment.NewLine +
                            "     و دوباره اقدام به ارسال اطلاعات نمائید";
                    }

                    else if (result == PwEnums.ClsEnum.Result.Good)
                    {
                        msg = "عملیات ارسال تصاویر بپایان رسید" + Environment.NewLine +
                            "برای جلوگیری از عدم همسانی اطلاعاتی لطفا عملیات دریافت پرسنل از دستگاه را انجام دهید";
                    }

                }
                //در انتهای متد منبع آی فیس آزاد می شود
                ucntrl.Free_iFace202_Class();
                return result;
            }
        }


        /// <summary>
        ///     دریافت تصاویر پرسنل  از دستگاه
        /// </summary>
        public static PwEnums.ClsEnum.Result GetdPic(vwDevice deviceSelected, string savePath, string cardNoForGetOnePic, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {

            // Same guard, connect, call and free sequence as SendPic, but images flow from the
            // device into savePath.
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            UpdateFirmwareCntrl ucntrl = new UpdateFirmwareCntrl();
            //در صورتی که مدل دستگاه تلفیقی فیس و انگشت باشد 
            if (ucntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     دریافت تصاویر برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     دریافت تصاویر برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }

            else
            {
                //اگر پوشه ای ارائه شد 
                //باید پوشه پیدا میشد
                if (!Directory.Exists(savePath))
                {
                    // This message starts with a newline, unlike the other validation messages.
                    msg = Environment.NewLine + "پوشه مورد نظر پیدا نشد";
                    return PwEnums.ClsEnum.Result.NotGood;
                }

                //برای انتصال به تنظیمات دستگاه و در متد بعدی
                ucntrl.Create_iFace202_Class(deviceSelected.IPEthernet, deviceSelected.Port, deviceSelected.DeviceNo,
                    deviceSelected.ClearDataInGetPW == null ? false : (bool)deviceSelected.ClearDataInGetPW,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);


                //در این متد دریافت تصاویر پرسنل از دستگاه انجام میشود

                PwIFaceliability.IFaceManageUser.IFaceManageUser iFaceManageUser = new PwIFaceliability.IFaceManageUser.IFaceManageUser();
                // cardNoForGetOnePic is forwarded unchanged to the library.
                result = iFaceManageUser.GetdPic(savePath, out PwIFaceliability.IFaceManageUser.Result.ResultFunction resultFunction, cardNoForGetOnePic, ref bw, ref e);

                if (result == PwEnums.ClsEnum.Result.Good)
                {
                    msg = "    عملیات دریافت تصاویر از دستگاه با موفقیت بپایان رسید    " + Environment.NewLine +
                           "عدم تغییر نام خودکار تصاویر دریافتی محل نگرانی نیست  " + Environment.NewLine +
                           "برای پرهیز از عدم همسانی اطلاعاتی تصاویر دستگاه شما";
                }
                else
                {
                    if (result == PwEnums.ClsEnum.Result.Canceled)
                    {
                        msg = "عملیات دریافت تصاویر لغو گردید" + Environment.NewLine +
                            "این لغو باعث قطع ارتباط با دستگاه می شود" + Environment.NewLine +
                            "در صورت نیاز عملیات دریافت تصاویر را از ابتدا شروع کنید";

                    }
                    else if (resultFunction == PwIFaceliability.IFaceManageUser.Result.ResultFunction.NotGoodBecauseFileNotFindAtAll)
                    {
                        msg = "تصاویر مورد نظر یافت نشد";
                    }
                    else
                    {
                        msg = "عملیات دریافت تصاویر با موفقیت انجام نشد";
                    }



                }

                // Checked after the if/else, so a Running result replaces whatever failure message
                // was set above.
                if (result == PwEnums.ClsEnum.Result.Running)
                {
                    msg = "دستگاه تردد مورد نظر در حال دریافت اطلاعات میباشد" + Environment.NewLine +
                              "لطفا پس از بپایان رسانیدن عملیات اقدام به ارسال تصاویر نمائید";
                }
                //در انتهای متد منبع آی فیس آزاد می شود
                ucntrl.Free_iFace202_Class();
                return result;
            }
        }



        /// <summary>
        /// این متد منبع آی فیس را آزاد می کند
        /// </summary>
        private void Free_iFace202_Class()
        {
            try
            {
                // Stops the HTTP server and releases the shared class loaded by
                // Create_iFace202_Class.
                Info.net.IFaceHttpServerFreeClassAndStopServer();
            }
            catch (Exception ex)
            {
                throw ex;
            }

        }

        /// <summary>
        /// برای تتغیین تعداد آدم هایی که به این دستگاه اختصاص
        /// داده شده اند استفاده میشود
        /// 
        /// اگر دستگاه براین دستگاه هیچ پرسنلی اختصاص نیافته باشد مدگ صفر را خروجی از خود کلاس برمی گرداند
        /// </summary>
        public int GetCountPersonnelAssiagnToDevice(int deviceNo)
        {
            // Does not call Create_iFace202_Class. The count comes only from the out value written
            // by GetProductivityPersonnel.
            int CountPersonnelAssiagnToDevice = 0;
            PwIFaceliability.IFaceSetupNew.PwIFaceSetup ds = new PwIFaceliability.IFaceSetupNew.PwIFaceSetup();
            ds.GetProductivityPersonnel(deviceNo, out CountPersonnelAssiagnToDevice);
            return CountPersonnelAssiagnToDevice;
        }

        /// <summary>
        /// برای گرفتن ورژن نرم افزاری دستگاه استفاده میشود
        /// </summary>
        public static PwEnums.ClsEnum.Result GetFirmwareVersion(vwDevice deviceSelected, ref string strVer, ref string msg)
        {
            // strVer and msg are ref parameters; msg is reset here, while strVer is written only
            // by CheckSoftwareVersion.
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            UpdateFirmwareCntrl ucntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (ucntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     دریافت ورژن نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     دریافت ورژن نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {

                //برای انتصال به تنظیمات دستگاه و در متد بعدی
                ucntrl.Create_iFace202_Class(deviceSelected.IPEthernet, deviceSelected.Port, deviceSelected.DeviceNo,
                 deviceSelected.ClearDataInGetPW == null ? false : (bool)deviceSelected.ClearDataInGetPW,
                 Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);

                PwIFaceliability.IFaceSetupNew.PwIFaceSetup ds = new PwIFaceliability.IFaceSetupNew.PwIFaceSetup();
                result = ds.CheckSoftwareVersion(out strVer);
                ucntrl.Free_iFace202_Class();

                // Only a NotGood result gets a message; any other non-Good result returns with msg
                // empty.
                if (result == PwEnums.ClsEnum.Result.NotGood)
                {
                    if (result == PwEnums.ClsEnum.Result.Canceled)
                    {
                        msg = "";

                    }
                    else
                    {
                        msg = "عملیات دریافت ورژن نرم افزاری انجام نشد";

                    }

                }
                return result;
            }

        }


        /// <summary>
        /// دریافت فایل تصویری از پرسنل در بازه های زمانی و در صورت انتخاب جنسیت 
        /// جمله بازه زمانی و جنسیت کند
        /// همچنین 
        /// نوع عکس ذخیره شده ( گروهی یا تکی)
        /// 
        /// فراخونی بسته به تنظیمات سخت افزار تحت زیر می باشد
        /// 
        /// typePic = 0 گروهی
        /// typePic = 1 تکی
        /// 
        /// انجام دسته بندی بازه های زمانی عکس ها بسته به تنظیمات سخت افزاری می باشد
        /// 
        /// timeFlag = 0                 همه عکس های ذخیره شده
        /// timeFlag = 1             دریافت عکس ها از بازه زمانی مشخص شده
        /// </summary>
        public static PwEnums.ClsEnum.Result GetPhotoFromDevice(vwDevice deviceSelected,
            string sTime, string eTime, short timeFlag, short typePic, string path,
            ref BackgroundWorker bw, ref DoWorkEventArgs e, ref string msg)
        {
            // timeFlag and typePic are forwarded unchanged; their meanings are listed in the
            // summary above.
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            UpdateFirmwareCntrl cntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (cntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {

                // Convert.ToUInt16 throws OverflowException when Port is outside 0 to 65535 (for
                // example, 70000). ClearDataInGetPW is ignored here and false is passed.
                cntrl.Create_iFace202_Class(deviceSelected.IPEthernet, Convert.ToUInt16(deviceSelected.Port), deviceSelected.DeviceNo, false,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);
                PwIFaceliability.IFaceManageUser.IFaceManageUser iface = new PwIFaceliability.IFaceManageUser.IFaceManageUser();
                // Unlike GetdPic, e is passed by value here while bw is passed by ref.
                result = iface.GetdPhoto(sTime, eTime, timeFlag, typePic,
                    path, ref bw, e, out PwIFaceliability.IFaceManageUser.Result.ResultFunction resultFunction);
                cntrl.Free_iFace202_Class();

                //نمایش پیغام های خروجی


                if (result == PwEnums.ClsEnum.Result.Good)
                {
                    msg = "    عملیات دریافت تصاویر از دستگاه با موفقیت بپایان رسید    ";

                }
                else
                {
                    if (result == PwEnums.ClsEnum.Result.Canceled)
                    {
                        msg = "عملیات دریافت تصاویر لغو گردید" + Environment.NewLine +
                            "این لغو باعث ناسازگاری اطلاعاتی می شود" + Environment.NewLine +
                            "لطفا عملیات تاریخچه تردد را حنما انجام دهید";

                    }
                    else if (resultFunction == PwIFaceliability.IFaceManageUser.Result.ResultFunction.NotGoodBecauseFileNotFindAtAll)
                    {
                        // Names the device, so the user can tell which terminal had no photos.
                        msg = Environment.NewLine + "هیچ تصویری برای دریافت از دستگاه زیر  یافت نشد   " + Environment.NewLine
                               + deviceSelected.DeviceName;
                    }
                    else
                    {
                        msg = "عملیات دریافت تصاویر با موفقیت انجام نشد";

                    }



                }

                // Overrides any earlier message when the terminal is busy.
                if (result == PwEnums.ClsEnum.Result.Running)
                {
                    msg = "دستگاه تردد مورد نظر در حال دریافت اطلاعات میباشد" + Environment.NewLine +
                              "لطفا پس از بپایان رسانیدن عملیات اقدام به ارسال تصاویر نمائید";
                }
                return result;
            }
        }
        /// <summary>
        /// خه شمار تصاویر  به صورت گروهی 
        /// </summary>
        public static PwEnums.ClsEnum.Result GetPhotoCountFromDevice(vwDevice deviceSelected, short typePic, out int photoCount,
            ref BackgroundWorker bw, ref DoWorkEventArgs e, ref string msg)
        {
            // photoCount is set to 0 before the guards, so every early return reports a count of
            // zero.
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            photoCount = 0;
            UpdateFirmwareCntrl cntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (cntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {

                cntrl.Create_iFace202_Class(deviceSelected.IPEthernet, Convert.ToUInt16(deviceSelected.Port), deviceSelected.DeviceNo, false,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);
                PwIFaceliability.IFaceManageUser.IFaceManageUser iface = new PwIFaceliability.IFaceManageUser.IFaceManageUser();
                // With a Good result msg stays empty and photoCount holds the library's count.
                result = iface.GetCountPhotoWithoutTime(typePic, out photoCount,
                    ref bw, e);
                cntrl.Free_iFace202_Class();

                //نمایش پیغام های خروجی


                if (result == PwEnums.ClsEnum.Result.Good)
                {

                }
                else
                {
                    if (result == PwEnums.ClsEnum.Result.Canceled)
                    {
                        msg = "عملیات شمارش تصاویر لغو گردید" + Environment.NewLine +
                            "این لغو باعث ناسازگاری اطلاعاتی می شود" + Environment.NewLine +
                            "لطفا عملیات تاریخچه تردد را حنما انجام دهید";

                    }
                    else
                    {
                        msg = "عملیات شمارش تصاویر با موفقیت انجام نشد";

                    }



                }

                if (result == PwEnums.ClsEnum.Result.Running)
                {
                    msg = "دستگاه تردد مورد نظر در حال دریافت اطلاعات میباشد" + Environment.NewLine +
                              "لطفا پس از بپایان رسانیدن عملیات اقدام به ارسال تصاویر نمائید";
                }
                return result;
            }
        }
        /// <summary>
        /// خه شمار تصاویر  به صورت گروهی 
        /// </summary>
        public static PwEnums.ClsEnum.Result GetPhotoCountFromDevice(vwDevice deviceSelected, short typePic, out int photoCount,
            ref string msg)
        {
            // Overload with no progress reporting or cancellation; null is passed for both the
            // worker and its event args.
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            photoCount = 0;
            UpdateFirmwareCntrl cntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (cntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     نرم افزاری برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {

                cntrl.Create_iFace202_Class(deviceSelected.IPEthernet, Convert.ToUInt16(deviceSelected.Port), deviceSelected.DeviceNo, false,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);
                PwIFaceliability.IFaceManageUser.IFaceManageUser iface = new PwIFaceliability.IFaceManageUser.IFaceManageUser();
                result = iface.GetCountPhotoWithoutTime(typePic, out photoCount,
                    null, null);
                cntrl.Free_iFace202_Class();


            }
            // Only result is returned; msg stays empty unless a model guard fired.
            return result;

        }


        /// <summary>
        /// متدی که تنظیمات داده دستگاه 
        /// 
        /// مدل باکس آی فیس 202
        /// 
        /// را خوانده و در خروجی ست می کند
        /// </summary>
        public static PwEnums.ClsEnum.Result GetTCPDataSize(vwDevice deviceSelected, out string value, out string msg, ref BackgroundWorker bw)
        {
            PwEnums.ClsEnum.Result result = default(PwEnums.ClsEnum.Result);
            // value is empty on every path where the library is not called.
            msg = ""; value = "";
            UpdateFirmwareCntrl cntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (cntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     دریافت داده برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     دریافت داده برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {

                cntrl.Create_iFace202_Class(deviceSelected.IPEthernet, Convert.ToUInt16(deviceSelected.Port), deviceSelected.DeviceNo, false,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);
                PwIFaceliability.IFaceSetupNew.PwIFaceSetup data = new PwIFaceliability.IFaceSetupNew.PwIFaceSetup();
                // The size is returned as a string; SetTCPDataSize parses it back to an int.
                result = data.GetTCPDataSize(out value);
                cntrl.Free_iFace202_Class();
                //نمایش پیغام های خروجی


                if (result == PwEnums.ClsEnum.Result.Good)
                {
                }
                else
                {
                    // Any non-Good result gets this message, and a Running result then replaces it
                    // below.
                    msg = "عملیات دریافت داده\r\nبا موفقیت انجام نشد";


                }

                if (result == PwEnums.ClsEnum.Result.Running)
                {
                    msg = "دستگاه تردد مورد نظر در حال دریافت اطلاعات میباشد" + Environment.NewLine +
                              "لطفا پس از بپایان رسانیدن عملیات اقدام به ارسال تصاویر نمائید";
                }


                return result;
            }
        }




        /// <summary>
        /// متدی که تنظیمات داده دستگاه 
        /// 
        /// مدل باکس آی فیس 202
        /// 
        /// را در دستگاه ست می کند
        /// </summary>
        public static PwEnums.ClsEnum.Result SetTCPDataSize(vwDevice deviceSelected, string value, out string msg, ref BackgroundWorker bw)
        {
            PwEnums.ClsEnum.Result result = default(PwEnums.ClsEnum.Result);
            msg = "";
            UpdateFirmwareCntrl cntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (cntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     ست کردن داده برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     ست کردن داده برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {

                cntrl.Create_iFace202_Class(deviceSelected.IPEthernet, Convert.ToUInt16(deviceSelected.Port), deviceSelected.DeviceNo, false,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);
                PwIFaceliability.IFaceSetupNew.PwIFaceSetup data = new PwIFaceliability.IFaceSetupNew.PwIFaceSetup();
                // Convert.ToInt32 throws FormatException for non-numeric text such as "abc" and
                // OverflowException beyond the Int32 range; a null value becomes 0.
                try
                {
                    result = data.SetTCPDataSize(Convert.ToInt32(value));
                }
                finally
                {
                    cntrl.Free_iFace202_Class();
                }
                //نمایش پیغام های خروجی


                if (result == PwEnums.ClsEnum.Result.Good)
                {
                    // On success the user is asked to run the attendance history process, because
                    // this change affects data stored on the device.
                    msg = "تنظیمات با موفقیت اعمال گردید" + Environment.NewLine +
                       "لطفا فرایند تاریخچه تردد را انجام دهید" + Environment.NewLine +
                       "این تغییر بر روی اطلاعات دستگاه تاثیربسزایی دارد"
                        ;
                }
                else
                {
                    msg = "عملیات دریافت داده\r\nبا موفقیت انجام نشد";


                }

                if (result == PwEnums.ClsEnum.Result.Running)
                {
                    msg = "دستگاه تردد مورد نظر در حال دریافت اطلاعات میباشد" + Environment.NewLine +
                              "لطفا پس از بپایان رسانیدن عملیات اقدام به ارسال تصاویر نمائید";
                }


                return result;
            }
        }


        /// <summary>
        /// Clears photos stored on the device; sTime, eTime and timeFlag are passed unchanged to
        /// the library's ClearPhotos.
        /// </summary>
        public static PwEnums.ClsEnum.Result ClearPhotos(vwDevice deviceSelected, string sTime, string eTime, short timeFlag,
            out string msg,
            ref BackgroundWorker bw)
        {
            PwEnums.ClsEnum.Result result = PwEnums.ClsEnum.Result.NotGood;
            msg = "";
            UpdateFirmwareCntrl cntrl = new UpdateFirmwareCntrl();
            //چک کردن پشتیبانی تلفیقی فیس و انگشت
            if (cntrl.ut.IsFacePalmFinger(deviceSelected.DeviceModelID))
            {
                msg = "     پاکسازی سازی برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            //اگر بجای دستگاه سرور انتخاب شده باشد نباید ادامه اجرا شود
            if (PwEnums.DeviceModel.SoftwareServerModel.Contains(deviceSelected.DeviceModelID))
            {
                msg = "     پاکسازی سازی برای این دستگاه وجود ندارد";
                return PwEnums.ClsEnum.Result.NotGood;
            }
            else
            {
                cntrl.Create_iFace202_Class(deviceSelected.IPEthernet, Convert.ToUInt16(deviceSelected.Port), deviceSelected.DeviceNo, false,
                    Info.IFaceSaveDataTempPath, deviceSelected.BaudRate);
                PwIFaceliability.IFaceManageUser.IFaceManageUser iface = new PwIFaceliability.IFaceManageUser.IFaceManageUser();
                // resultFunction is received but not used in choosing the message.
                result = iface.ClearPhotos(sTime, eTime, timeFlag, out PwIFaceliability.IFaceManageUser.Result.ResultFunction
                    resultFunction, ref bw);

                if (result == PwEnums.ClsEnum.Result.Good)
                {
                    msg = "    عملیات پاکسازی سازی با موفقیت بپایان رسید    ";
                }
                else
                {
                    if (result == PwEnums.ClsEnum.Result.Canceled)
                    {
                        // After a cancel, the user is told that data may now be inconsistent and
                        // that the attendance history process must be run.
                        msg = "عملیات پاکسازی سازی لغو گردید" + Environment.NewLine +
                            "این لغو باعث ناسازگاری اطلاعاتی می شود" + Environment.NewLine +
                            "لطفا عملیات تاریخچه تردد را حنما انجام دهید";

                    }
                    else
                    {
                        msg = "عملیات پاکسازی سازی با موفقیت انجام نشد";

                    }



                }

                if (result == PwEnums.ClsEnum.Result.Running)
                {
                    msg = "دستگاه تردد مورد نظر در حال دریافت اطلاعات میباشد" + Environment.NewLine +
                              "لطفا پس از بپایان رسانیدن عملیات اقدام به ارسال تصاویر نمائید";
                }
                //در انتهای متد منبع آی فیس آزاد می شود
                cntrl.Free_iFace202_Class();
                return result;
            }
        }
    }
}
