/*
 * Reads and updates device rows through LINQ to SQL, working against both the Devices table and
 * the vwDevices view. Most lookups build a fresh data context, drop rows with DelFlag set, sort by
 * DeviceName and return a materialized list. Device families are picked by comparing DeviceType
 * against casts of ClsEnum values. Several getters pass their result through getUserAccess, which
 * trims it to the devices the current user may reach. Writes either load an entity and call
 * SubmitChanges on the same context, or call stored procedures exposed on the context, and
 * exceptions are logged through the shared LogBll only where a try block exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;
using System.Data.SqlClient;
using System.Data;
using TorvoVel.BLL;
using TorvoVel.Common.PwEnums;
using System.Windows.Forms;
using System.Data.Linq.SqlClient;
using TorvoVel.Common;


namespace TorvoVel.DAL
{
    /// <summary>
    /// Data access for devices. Most members are static and call new PWComLinqDataContext() once
    /// per query, so each method reads the database state at the time of the call.
    /// </summary>
    public class DeviceDAL
    {
        /// <summary>
        /// Device numbers the current user may access; SelectedDevicesForMonitoring fills it from
        /// UserBLL.GetUserPersonnelPowers and overwrites it on each call.
        /// </summary>
        private List<int> lstDeviceNoAccess;
        /// <summary>
        /// Shared by every static method and every instance. While it is null, exceptions caught in
        /// the try blocks below are dropped without being logged.
        /// </summary>
        private static LogBLL _logBll;

        public static LogBLL LogBll
        {
            get { return _logBll; }
            set { _logBll = value; }
        }

        public static void SpSyncTorvoVelDevicesWithTorvoVelChannelDAL()
        {
        }

        /// <summary>
        /// Keeps the devices from the given list whose DeviceNo equals a DeviceNr returned by
        /// GetUserAccessToDevice for the current user, in their input order. Each device is checked
        /// against the whole access list, so the cost grows with both sizes. Any exception,
        /// including one raised while reading CurrentUser, is logged when LogBll is set and becomes
        /// an empty list, so callers see a failure the same way as having no access.
        /// </summary>
        public static List<vwDevice> getUserAccess(List<vwDevice> device)
        {
            try
            {
                // A new context per call means the access rights are read fresh every time.
                List<GetUserAccessToDeviceResult> lst = new PWComLinqDataContext().GetUserAccessToDevice(UserBLL.CurrentUser.UserID).ToList();

                return device.Where(d => lst.Any(ID => ID.DeviceNr == d.DeviceNo)).ToList();
            }
            catch (Exception ex)
            {
                if (LogBll != null) LogBll.AppendLogException(ex);
                return new List<vwDevice>();
            }
        }
        /// <summary>
        /// Applies the same filter as the vwDevice overload, to rows from the Devices table.
        /// </summary>
        public static List<Device> getUserAccess(List<Device> device)
        {
            try
            {
                List<GetUserAccessToDeviceResult> lst = new PWComLinqDataContext().GetUserAccessToDevice(UserBLL.CurrentUser.UserID).ToList();

                return device.Where(d => lst.Any(ID => ID.DeviceNr == d.DeviceNo)).ToList();
            }
            catch (Exception ex)
            {
                if (LogBll != null) LogBll.AppendLogException(ex);
                return new List<Device>();
            }
        }
        /// <summary>
        /// Sorts by the property name that getDeviceFildeNameOrderBy returns, through an OrderBy
        /// overload that takes the name as a string. For example, ByName sorts by DeviceName.
        /// </summary>
        public static List<Device> GetDevicesWithOrderBy(EnumClass.DeviceOrderBy orderBy)
        {
            return new PWComLinqDataContext()
                                .Devices
                                .Where(d => !d.DelFlag)
                                .OrderBy(getDeviceFildeNameOrderBy(orderBy)).ToList();
        }

        public static void spUpdateDevices()
        {
            new PWComLinqDataContext().spUpdateDevices();
        }

        public static List<vwDevice> GetAllDevices()
        {
            return new PWComLinqDataContext()
                .vwDevices
                .Where(d => !d.DelFlag)
                .OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Selects non-deleted devices that have HasFinger, AllowViewInAutomatic and
        /// HasReadDataRecord set, whose OnlineComPortName is exactly Ethernet and whose IOType is
        /// -1 or 3. The list is ordered by pcName descending, then by DeviceName.
        /// </summary>
        public static List<vwDevice> GetAllUniubiDevices()
        {
            return new PWComLinqDataContext()
                .vwDevices
                .Where(d => !d.DelFlag && d.HasFinger && d.AllowViewInAutomatic && d.OnlineComPortName == "Ethernet" && (d.IOType == -1 || d.IOType == 3) && d.HasReadDataRecord)
                .OrderByDescending(d => d.pcName)
                .ThenBy(d => d.DeviceName)
                .ToList();
        }

        /// <summary>
        /// Maps a sort option to a column name. ByName gives DeviceName, ByType and ByNumber both
        /// give DeviceNo, and any other value gives an empty string.
        /// </summary>
        private static string getDeviceFildeNameOrderBy(EnumClass.DeviceOrderBy orderBy)
        {
            switch (orderBy)
            {
                case EnumClass.DeviceOrderBy.ByName:
                    {
                        return "DeviceName";
                    }
                case EnumClass.DeviceOrderBy.ByType:
                    {
                        return "DeviceNo";
                    }
                case EnumClass.DeviceOrderBy.ByNumber:
                    {
                        return "DeviceNo";
                    }
                default:
                    {
                        return string.Empty;
                    }
            }
        }

        /// <summary>
        /// Loads non-deleted devices in name order, then keeps only those the current user may
        /// access.
        /// </summary>
        public static List<vwDevice> GetDevices()
        {
            List<vwDevice> lst = new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag).OrderBy(d => d.DeviceName).ToList();
            return getUserAccess(lst);
        }

        /// <summary>
        /// Loads every vwDevices row in name order, deleted ones included, then trims the list by
        /// user access.
        /// </summary>
        public static List<vwDevice> GetDevices(string query)
        {
            List<vwDevice> lst = (from t in new PWComLinqDataContext().vwDevices select t)
                .OrderBy(d => d.DeviceName).ToList();

            return getUserAccess(lst);
        }

        /// <summary>
        /// Works like GetDevices on the Devices table, with deleted rows removed before the access
        /// filter runs.
        /// </summary>
        public static List<Device> GetDevices_Device(string query)
        {
            List<Device> lst = (from t in new PWComLinqDataContext().Devices select t)
                .Where(d => !d.DelFlag)
                .OrderBy(d => d.DeviceName).ToList();

            return getUserAccess(lst);
        }

        public static List<vwDevice> GetPwDevices()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag).OrderBy(d => d.DeviceName).ToList();
        }

        public static List<vwDevice> GetPwDevicesWithout1650()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag).OrderBy(d => d.DeviceName).ToList();
        }


        /// <summary>
        /// Removes the System_X990 type from the non-deleted list.
        /// </summary>
        public static List<vwDevice> GetPwDevicesWithZK_X990()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && d.DeviceType != (int)ClsEnum.ZKSubDeviceType.System_X990).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Matches the eight PW1650 variants of TSDeviceType and drops deleted rows.
        /// </summary>
        public static List<vwDevice> GetPw1600Devices()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => (
                                                                    d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650Mifare
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRS
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LMF
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TMF
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP)
                                                                    && !d.DelFlag
                                                            ).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Same as GetPw1600Devices without PW1650GPRS and PW1650GPRSFP, which leaves six types.
        /// </summary>
        public static List<vwDevice> GetPw1600DevicesWithoutGPRS()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => (
                                                                    d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650Mifare
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LMF
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TMF
                                                                    || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP)
                                                                    && !d.DelFlag
                                                            ).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Uses the same eight-type filter as GetPw1600Devices.
        /// </summary>
        public static List<vwDevice> GetDevicesForSemiOnline()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => (
                                                                        d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650Mifare
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRS
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LMF
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TMF
                                                                        || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP) && !d.DelFlag).OrderBy(d => d.DeviceName).ToList();
        }
        /// <summary>
        /// SelectedDevicesForMonitoring also calls this, as a check that at least one non-deleted
        /// device exists.
        /// </summary>
        public static List<vwDevice> GetDevicesForMonitoring()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag).OrderBy(d => d.DeviceName).ToList();
        }
        /// <summary>
        /// Selects non-deleted devices whose DeviceType equals one of ten ZKSubDeviceType values,
        /// covering the plain and _Ethernet forms.
        /// </summary>
        public static List<vwDevice> GetZKDevices()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag
                                                                    && (
                                                                        d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms35
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_KP500
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms35_Ethernet
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50_Ethernet
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_KP500_Ethernet
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UB1
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UB1_Ethernet
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet
                                                                        || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70
                                                                    )
                                                               ).OrderBy(d => d.DeviceName).ToList();

        }
        /// <summary>
        /// Selects non-deleted devices that have the Gateway_Net flag set.
        /// </summary>
        public static List<vwDevice> GetGPRSPwDevices()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && d.Gateway_Net).OrderBy(d => d.DeviceName).ToList();
        }
        /// <summary>
        /// Device-table form of GetGPRSPwDevices.
        /// </summary>
        public static List<Device> GetGPRSPwDevices_Device()
        {
            return new PWComLinqDataContext().Devices.Where(d => !d.DelFlag && d.Gateway_Net).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Precondition: a Devices row with device.DeviceNo exists. The int DeviceType is cast to
        /// TSDeviceType and the member name picks the default password. For a value with no enum
        /// member, ToString yields the number itself, so no case matches and COM_Password becomes
        /// null.
        /// </summary>
        public static void ChangeDevicePasswordToDefault(TorvoVel.DAL.LinQ.vwDevice device)
        {
            PWComLinqDataContext db = new PWComLinqDataContext();
            Device tblDevice = db.Devices.Where(d => d.DeviceNo == device.DeviceNo).FirstOrDefault();

            tblDevice.COM_Password = setDeviceComPasswordByType(((ClsEnum.TSDeviceType)Convert.ToInt32(device.DeviceType)).ToString());

            // LINQ to SQL saves only entities tracked by the context that receives SubmitChanges,
            // so the context that loaded tblDevice saves it.
            db.SubmitChanges();
        }

        /// <summary>
        /// Matching ignores case because the input is lowercased first; for example, PW1650TFP
        /// becomes pw1650tfp. Names that match no case yield null.
        /// </summary>
        private static string setDeviceComPasswordByType(string deviceType)
        {
            switch (deviceType.ToLower())
            {
                case "pw1650tmf":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650tfp":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650lmf":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650lfp":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1600gprsfp":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1600gprs":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650fp":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650mifare":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650laptum":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "pw1650laptopfp":
                    return "DEFAULT_DEVICE_PASSWORD";
                case "tftpw1200":
                    return "1";
                case "tftpw2200":
                    return "1";
                case "tftpw2400":
                    return "1";
                case "pw3000":
                    return "1";
                default:
                    return null;
            }
        }


        /// <summary>
        /// GetDevicesForMonitoring runs first only to see whether any non-deleted device exists;
        /// when none does, the user's powers are never fetched. Otherwise every view row, deleted
        /// ones included, is loaded in name order and filtered in memory. A row stays when its
        /// number is in the power list, it is not deleted and IsMonitoring equals true. Each
        /// Contains check scans the whole power list.
        /// </summary>
        public List<vwDevice> SelectedDevicesForMonitoring(bool hasZaltaVel)
        {
            if (GetDevicesForMonitoring().Count > 0)
            {
                // Stores the list in the instance field that the query below reads.
                this.lstDeviceNoAccess = TorvoVel.BLL.UserBLL.GetUserPersonnelPowers(TorvoVel.BLL.UserBLL.CurrentUser.UserID);
                List<vwDevice> lst = new PWComLinqDataContext().vwDevices.OrderBy(d => d.DeviceName).ToList();

                
                    return (from d in lst
                                where this.lstDeviceNoAccess.Contains(d.DeviceNo)
                                && !d.DelFlag
                                && d.IsMonitoring == true
                                && isExistDeviceIntoZaltaVel(d.Gateway_ID, d.DeviceZaltaVelID)
                                select d).ToList();
                
            }
            return new List<vwDevice>();
        }

        /// <summary>
        /// Checks the gateway flags in the fixed order Lan, GPRS, RF, Net and returns the first one
        /// that is set. For example, a device with both Gateway_GPRS and Gateway_Net set gives
        /// GPRS. A missing device, or one with no flag set, gives None.
        /// </summary>
        public EnumClass.enumSystemType GetDeviceType(int DeviceNr)
        {
            vwDevice device = (from d in new PWComLinqDataContext().vwDevices
                               where d.DeviceNo == DeviceNr
                               select d).FirstOrDefault();
            if (device != null)
            {
                if (device.Gateway_Lan)
                {
                    return EnumClass.enumSystemType.TorvoVel;
                }
                else if (device.Gateway_GPRS)
                {
                    return EnumClass.enumSystemType.GPRS;
                }
                else if (device.Gateway_RF)
                {
                    return EnumClass.enumSystemType.RFChanel;
                }
                else if (device.Gateway_Net)
                {
                    return EnumClass.enumSystemType.NetChanel;
                }
                else
                {
                    return EnumClass.enumSystemType.None;
                }
            }
            else
            {
                return EnumClass.enumSystemType.None;
            }
        }

        private static bool isExistDeviceIntoZaltaVel(string gateID, string deviceNum)
        {
            return true;
        }

        /// <summary>
        /// Soft delete: sets DelFlag and saves, so the row stays in the table and the queries that
        /// test DelFlag skip it. The row is found by the string ID_Device, not by DeviceNo, and
        /// must exist.
        /// </summary>
        public static void DeleteDevice(string deviceID)
        {
            PWComLinqDataContext db = new PWComLinqDataContext();
            Device device = db.Devices.Where(d => d.ID_Device == deviceID).FirstOrDefault();
            device.DelFlag = true;
            db.SubmitChanges();
        }

        /// <summary>
        /// Only the Gateway_Net flag is tested here, so deleted rows are included.
        /// </summary>
        public static List<vwDevice> GetDevicesWithoutGPRS()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.Gateway_Net).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Does nothing when no row has this number. Otherwise it saves through the same context
        /// that loaded the row.
        /// </summary>
        public static void UpdateIsMonitoringStatus(int deviceNr, bool status)
        {
            PWComLinqDataContext db = new PWComLinqDataContext();
            Device device = db.Devices.Where(d => d.DeviceNo == deviceNr).FirstOrDefault();
            if (device != null)
            {
                device.IsMonitoring = status;
                db.SubmitChanges();
            }
        }
        /// <summary>
        /// Passes the whole deviceNrs string to sp_IsMonitoringDevice_Update in one call; that
        /// procedure decides the format the string must have.
        /// </summary>
        public static void UpdateIsMonitoringStatus(string deviceNrs, bool status)
        {
            new PWComLinqDataContext().sp_IsMonitoringDevice_Update(deviceNrs, status);
        }

        /// <summary>
        /// Returns the result of the GetDeviceKey function exposed on the context.
        /// </summary>
        public static string GetDeviceKey(int deviceID)
        {
            return new PWComLinqDataContext().GetDeviceKey(deviceID);
        }

        /// <summary>
        /// Each of the three key updaters calls its matching stored procedure. On failure it only
        /// logs, and only when LogBll is set, so the caller gets no sign that the update did not
        /// happen.
        /// </summary>
        public static void updateNewAndOldKey_NewandOldKeyDate_KeyIDs(string key, string date, byte keyID, int deviceNr)
        {
            try
            {
                new PWComLinqDataContext().updateNewAndOldKey_NewandOldKeyDate_KeyIDs(key, date, keyID, deviceNr);
            }
            catch (Exception ex)
            {
                if (LogBll != null) LogBll.AppendLogException(ex);
            }

        }

        public static void updateOldKey_OldKeyDate_KeyIDs(string key, string date, byte keyID, int deviceNr)
        {
            try
            {
                new PWComLinqDataContext().updateOldKey_OldKeyDate_KeyIDs(key, date, keyID, deviceNr);
            }
            catch (Exception ex)
            {
                if (LogBll != null) LogBll.AppendLogException(ex);
            }
        }

        public static void updateNewKey_NewKeyDate_KeyIDs(string key, string date, byte keyID, int deviceNr)
        {
            try
            {
                new PWComLinqDataContext().updateNewKey_NewKeyDate_KeyIDs(key, date, keyID, deviceNr);
            }
            catch (Exception ex)
            {
                if (LogBll != null) LogBll.AppendLogException(ex);
            }
        }
        /// <summary>
        /// Filters the given list in memory and makes no database call.
        /// </summary>
        public static List<vwDevice> getDevicesFromDB(List<vwDevice> lstDevice)
        {
            return lstDevice.Where(d => !d.DelFlag).ToList<vwDevice>();
        }

        /// <summary>
        /// Returns null when the number is absent or the device is deleted.
        /// </summary>
        public static vwDevice getDeviceFromDB(int deviceID)
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag).Where(d => d.DeviceNo == deviceID).FirstOrDefault();
        }

        /// <summary>
        /// Does the same lookup as getDeviceFromDB, then converts the row with
        /// Converter.vwDeviceDBToClass. The converter receives null when no row matches.
        /// </summary>
        public static TorvoVel.BLL.Communications.Devices_Fetch Get_DeviceFromDB(int deviceID)
        {
            return Converter.vwDeviceDBToClass(new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag).Where(d => d.DeviceNo == deviceID).FirstOrDefault());
        }

        /// <summary>
        /// Reads from the Devices table, deleted rows included. Single throws when no row, or more
        /// than one row, has this number.
        /// </summary>
        public string GetDevicePassword(int deviceId)
        {
            return new PWComLinqDataContext().Devices.Where(d => d.DeviceNo == deviceId).Single().COM_Password;

        }

        /// <summary>
        /// With inMonitoring set, a row counts only when InMonitoring has a value and that value is
        /// true, so a null InMonitoring is left out. Otherwise every User_Device row of the user is
        /// returned as a device number, with no deletion check.
        /// </summary>
        public List<int> GetDeviceIDsUserAccess(int userID, bool inMonitoring)
        {
            return inMonitoring ?
                new PWComLinqDataContext().User_Device.Where(d => d.UserID == userID && (d.InMonitoring.HasValue && d.InMonitoring.Value)).Select(d => d.DeviceNr).ToList()
                : new PWComLinqDataContext().User_Device.Where(d => d.UserID == userID).Select(d => d.DeviceNr).ToList();
        }

        /// <summary>
        /// Covers the two tms70 variants.
        /// </summary>
        public List<vwDevice> GetHasFaceZK()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && (d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70
                                                                                                          || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet)).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Adds System_FP to the two tms70 variants.
        /// </summary>
        public List<vwDevice> GetFaceDevice()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && (d.DeviceType == (int)(ClsEnum.ZKSubDeviceType.System_FP) ||
                d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70 ||
                d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet)
            ).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Requires Gateway_Lan and one of three ZK Ethernet types or one of four PW1650
        /// fingerprint types. HasReadDataRecord is not checked here.
        /// </summary>
        public List<vwDevice> GetHasFingerInEthernet()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && d.Gateway_Lan
                                                                              && (d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet
                                                                              || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50_Ethernet
                                                                              || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms35_Ethernet
                                                                              || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP)).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Selects non-deleted Gateway_Lan devices of four ZK Ethernet types or four PW1650 types
        /// that have HasReadDataRecord set. The list is ordered by pcName descending, then by
        /// DeviceName.
        /// </summary>
        public static List<Device> getAllDeviceInEtherneHasAllowViewInAutomatic()
        {
            return new PWComLinqDataContext().Devices.Where(d => !d.DelFlag && d.Gateway_Lan
                                && (d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UB1_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms35_Ethernet
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP) && d.HasReadDataRecord)
                .OrderByDescending(d => d.pcName)
                .ThenBy(d => d.DeviceName)
                .ToList();
        }


        /// <summary>
        /// Uses the same filter and order as getAllDeviceInEtherneHasAllowViewInAutomatic, reading
        /// from the view instead of the table.
        /// </summary>
        public static List<vwDevice> getAllowDevicesForAutomaticGetIOs()
        {
            return new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && d.Gateway_Lan
                                && (d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms35_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UB1_Ethernet
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP) && d.HasReadDataRecord)
                .OrderByDescending(d => d.pcName)
                .ThenBy(d => d.DeviceName)
                .ToList();
        }


        /// <summary>
        /// Returns the result of getAllDeviceInEtherneHasAllowViewInAutomatic unchanged.
        /// </summary>
        public static List<Device> GetAllDeviceAllowInAutoGetRecord()
        {
            return getAllDeviceInEtherneHasAllowViewInAutomatic();
        }


        /// <summary>
        /// Uses a different type list from the automatic-read methods: it adds System_UA1_Ethernet
        /// and the PW1650 LMF, TMF and Mifare types, drops tft_tms35_Ethernet, and does not test
        /// HasReadDataRecord. No ordering is applied, so the rows come back in whatever order the
        /// database returns.
        /// </summary>
        public static List<vwDevice> GetAllPw_VWDeviceForPush()
        {

            var a = new PWComLinqDataContext().vwDevices.Where(d => !d.DelFlag && d.Gateway_Lan
                                && (d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UB1_Ethernet
                                || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UA1_Ethernet
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LMF
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TMF
                                || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650Mifare)).ToList();
            return a;
        }

        /// <summary>
        /// Table form of GetAllPw_VWDeviceForPush, with the same filter and no ordering.
        /// </summary>
        public static List<Device> GetAllPwDeviceForPush()
        {

            var a = new PWComLinqDataContext().Devices.Where(d => !d.DelFlag && d.Gateway_Lan
                                 && (d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms70_Ethernet
                                 || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.tft_tms50_Ethernet
                                 || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UB1_Ethernet
                                 || d.DeviceType == (int)ClsEnum.ZKSubDeviceType.System_UA1_Ethernet
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650FP
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650GPRSFP
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LFP
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TFP
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650LMF
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650TMF
                                 || d.DeviceType == (int)ClsEnum.TSDeviceType.PW1650Mifare)).ToList();
            return a;
        }


        /// <summary>
        /// Unlike GetDevicesWithoutGPRS, this removes deleted rows.
        /// </summary>
        public static List<Device> GetDevicesWithoutGPRS_Device()
        {
            return new PWComLinqDataContext().Devices.Where(d => !d.Gateway_Net && !d.DelFlag).OrderBy(d => d.DeviceName).ToList();
        }

        /// <summary>
        /// Leaves out gates that are deleted or have no BaudRate value.
        /// </summary>
        public static List<Gate> GetAllGates()
        {
            return new PWComLinqDataContext().Gates.Where(d => !d.DelFlag && d.BaudRate.HasValue).ToList();
        }

        /// <summary>
        /// Includes deleted rows. It returns null when no row matches and throws when more than one
        /// does.
        /// </summary>
        public static vwDevice GetDeviceProperties(int deviceNo)
        {
            return new PWComLinqDataContext().vwDevices.Where(d => d.DeviceNo == deviceNo).SingleOrDefault();
        }

        /// <summary>
        /// Treats Status as a bit field and tests the bit at the position given by deviceStatus.
        /// For example, Status 5 (binary 101) with a status value of 2 uses mask 4, and 5 &amp; 4 =
        /// 4, so the result is true. With value 1 the mask is 2, and 5 &amp; 2 = 0, so the result
        /// is false. Single throws unless exactly one row has this number.
        /// </summary>
        public static bool GetDeviceStatus(int deviceID, ClsEnum.DeviceStatus deviceStatus)
        {
            Device tsDevice = new PWComLinqDataContext().Devices.Where(d => d.DeviceNo == deviceID).Single();

            return (Convert.ToInt32(tsDevice.Status) & (1 << (int)deviceStatus)) != 0;

        }

        /// <summary>
        /// Returns the result of GetAllDevices, which is every non-deleted device in name order.
        /// </summary>
        public static List<vwDevice> GetAllDeviceInStatus(ClsEnum.DeviceStatus deviceStatus)
        {
            return GetAllDevices();
        }
    }
}
