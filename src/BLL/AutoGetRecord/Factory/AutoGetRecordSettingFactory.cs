using TorvoVel.BLL.API.APIModels.GetCallBack;
using TorvoVel.BLL.AutoGetRecord.InterFace;
using TorvoVel.BLL.AutoGetRecord.Model;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.Common;

namespace TorvoVel.BLL.AutoGetRecord.Factory
{
    public class AutoGetRecordSettingFactory
    {
        /// <summary>
        /// این متد با دریافت دستگاه متصل به این دستگاه کلاس مربوطه را تشخیص می دهد و درخواست تنظیمات رقم تردد را می فرستد
        /// 
        /// برای کالاسهای دیگر تنظیمات باید اینجا اعمال شود که صد البته فعلا به جز این دستگاه تنظیمی برای بقیه دستگاه موجود نمی باشد
        /// </summary>
        public static IAutoGetRecordSetting AutoGetRecordSetting(AutoGetRecordDeviceDto device)
        {
            // Only iFACE202_Standart_SR has an implementation. Every other model returns null, so
            // callers must check for null before using the result.
            switch (device.DeviceModelID)
            {
                case (long)PwEnums.DeviceModel.DeviceModelE.iFACE202_Standart_SR:
                    return new Pw18XXAutoGetRecord(device);
                default:
                    return null;
                    
                   
            }
        }


    }
}
