/*
 * Copies a vwDevice view row field by field into the Devices_Fetch record the communication code
 * uses. Nullable columns become 0 or false, while text columns, serial number and password
 * included, pass through as they are, null or not.
 */
using TorvoVel.BLL.Communications;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    /// <summary>Turns device rows into the BLL's device record (Devices_Fetch).</summary>
    public static class Converter
    {
        /// <summary>The device's settings as a Devices_Fetch; a null row gives an empty one.</summary>
        public static Devices_Fetch vwDeviceDBToClass(vwDevice d)
        {
            // Callers get an object with default values instead of null, so they need no null
            // check.
            if (d == null)
                return new Devices_Fetch();
            // DeviceID and DeviceNo are copied without ??, while every nullable number or flag
            // falls back to 0 or false. PortNumber goes to PcPortNumber and PwPort to
            // PwPortNumber.
            return new Devices_Fetch
            {
                DeviceID = d.DeviceID,
                DeviceNumber = d.DeviceNo,
                GateNumber = d.GateNo ?? 0,
                GateID = d.GateID ?? 0,
                GateName = d.GateName,
                InstallPlace = d.InstallPlace,
                IPEthernet = d.IPEthernet,
                ChannelType = d.ChannelType ?? 0,
                Baudrate = d.Baudrate ?? 0,
                SavePath = d.SavePath,
                BlockLength = d.BlockLength ?? 0,
                MaxRetry = d.MaxRetry ?? 0,
                TimeOut = d.TimeOut ?? 0,
                ComPort = d.ComPort ?? 0,
                DeviceType = d.DeviceType ?? 0,
                SystemType = d.SystemType ?? 0,
                IsSaveImgInDB = d.IsSaveImgInDB ?? false,
                IsViaMaster = d.IsViaMaster ?? false,
                BaudAdjust = d.BaudAdjust ?? 0,
                ClearDataInGetIOs = d.ClearDataInGetIOs ?? false,
                ModemType = d.ModemType ?? 0,
                PhoneNumber = d.PhoneNumber,
                PcPortNumber = d.PortNumber ?? 0,
                PwPortNumber = d.PwPort ?? 0,
                HasCamera = d.HasCamera ?? false,
                CameraType = d.CameraType ?? 0,
                IPCamera = d.IPCamera,
                ServerModelType = d.ServerModelType ?? 0,
                UserNameCamera = d.UserNameCamera,
                PasswordCamera = d.PasswordCamera,
                ExistTextFile = d.ExistTextFile ?? false,
                FormatTextFile = d.FormatTextFile ?? 0,
                SerialNumber = d.SerialNumber,
                Password = d.Password,
                OldDeviceKey = d.OldDeviceKey,
                OldDeviceKeyCreation = d.OldDeviceKeyCreation,
                IsMonitoring = d.IsMonitoring ?? false
            };
        }
    }
}
