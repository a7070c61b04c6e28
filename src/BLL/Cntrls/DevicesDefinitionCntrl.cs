/*
 * Static device helpers: one splits a hyphen-separated device-number string into integers, and one
 * resets every device's password to zero for emergencies. ZK devices are reset through the shared
 * CZKEM SDK object and then in the database. UNIMAGUBI devices are changed only in the database.
 */
using TorvoVel.BLL.API;
using TorvoVel.BLL.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using ZalriNo.Framework.ExtensionMethods;
using FarsiLibrary.Utils;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.API.APIModels.PersonModels;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Linq;
using ZalriNo.Framework.ExceptionHandling;
using Stimulsoft.REM.DAL;
using ZalriNo.Framework.Reflection;

namespace TorvoVel.BLL.Cntrls {
    public static class DevicesDefinitionCntrl {
        #region Methods

        /// <summary>
        /// "3-7-12" gives [3, 7, 12]. Split always yields at least one piece, and Convert.ToInt32
        /// throws FormatException on any empty or non-numeric piece, such as "".
        /// </summary>
        public static List<int> GetDeviceNrFromTorvoVelDevices(string deviceNr) {
            List<int> pwDevice = new List<int>();
            var arrpwdevice = deviceNr.Trim().Split('-').ToArray();
            if (arrpwdevice.Any()) {
                foreach (var item in arrpwdevice) {
                    pwDevice.Add(Convert.ToInt32(item));
                }
            }
            return pwDevice;
        }

        /// <summary>
        /// برای موارد اضطراری استفاده میشود
        /// پسورد را صفر صفر صفر صفر صفر قرار میدهد
        /// </summary>
        public static ClsEnum.Result ChangeDevicePasswordToDefault() {
            // Walks every row of vwDevice. The first ZK failure returns ERR, and devices already
            // reset stay reset.
            foreach (var device in new ConctorTorvoVelDAL().db.vwDevice) {
                if (device.Manufacturer == PwConstants.Manufacturer.ZK.ToString()) {
                    // A ZK password that does not parse as an int returns ERR. A password already
                    // 0 is skipped.
                    if (int.TryParse(device.DeviceSerialNumberPassword, out int serialNumber)) {
                        if (serialNumber != 0) {
                            // The database is updated only after the device accepts the new
                            // password.
                            if (PwConstants.ObjDll.AxCZKEM1.SetDevicePassword(device.DeviceNr, 0)) {
                                if (!new ConctorTorvoVelDAL().UpdateSerialNumberPassword(device, 0)) {
                                    return ClsEnum.Result.ERR;
                                }
                            } else {
                                return ClsEnum.Result.ERR;
                            }
                        }
                    } else {
                        return ClsEnum.Result.ERR;
                    }
                } else if (device.Manufacturer == PwConstants.Manufacturer.UNIMAGUBI.ToString()) {
                    // A failed UNIMAGUBI update throws PwException instead of returning ERR. Other
                    // manufacturers are left unchanged.
                    device.DeviceSerialNumberPassword = "0";
                    string msg;
                    if (!new ConctorTorvoVelDAL().UpdateDevice(device, out msg)) {
                        throw (new PwException(msg, 0));
                    }
                }
            }
            return ClsEnum.Result.OK;
        }
        #endregion
    }
}
