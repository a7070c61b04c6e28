using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.BLL.Monitoring_NewMethod;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Monitoring
{
    /// <summary>
    /// Puts PW devices (xLink) online and offline. A device's stored records are read, saved to the
    /// monitoring log and removed from the device each time it is reached; online, it reports
    /// its records as they are made.
    /// </summary>
    public static class AF220OnlineAndOffline<T> where T : vwDevice
    {
        /// <summary>Returns the devices that failed.</summary>
        public static Task<List<ResultDto<vwDevice>>> PutinAF220onlineApi(List<T> devices, List<clsEmployee> lstPers, GeneralCommParameter commParameter)
        {
            return Task.Run(() => Each(devices, true));
        }

        public static Task<List<ResultDto<vwDevice>>> PutinAF220offlineApi(List<T> devices)
        {
            return Task.Run(() => Each(devices, false));
        }

        private static List<ResultDto<vwDevice>> Each(List<T> devices, bool online)
        {
            var failed = new List<ResultDto<vwDevice>>();
            foreach (T d in devices)
            {
                string msg = SwitchMode(d, online);
                if (msg != null)
                    failed.Add(new ResultDto<vwDevice> { IsSuccess = false, Status = new StuDeviceStatus { CommTypeID = 0 }, Entity = d, MessageShow = msg });
            }
            return failed;
        }

        /// <summary>Null when done, else the error text.</summary>
        private static string SwitchMode(vwDevice device, bool online)
        {
            using (var link = new DLL_xLink())
            {
                short rc = link.Open(device);
                if (rc < DLL_xLink.FRAME_ACCEPT || link.Device.DeviceCommunication.CommNumber == -1)
                    return device.DeviceNo + ": " + link.RetrunErrorMessage(rc);
                rc = SaveRecords(link, device);
                if (rc >= DLL_xLink.FRAME_ACCEPT)
                    rc = online ? link.SetOnlineMode() : link.deviceCommand.EnableDevice();
                if (rc < DLL_xLink.FRAME_ACCEPT)
                    return device.DeviceNo + ": " + link.RetrunErrorMessage(rc);
                device.IsDownLoad = online;
                return null;
            }
        }

        /// <summary>Reads the records of every online device and saves them; returns how many were saved.</summary>
        public static int FetchRecords(IEnumerable<T> devices)
        {
            int n = 0;
            foreach (T d in devices)
                using (var link = new DLL_xLink())
                {
                    if (link.Open(d) < DLL_xLink.FRAME_ACCEPT) continue;
                    if (link.GetMode(out int mode) < DLL_xLink.FRAME_ACCEPT || mode != (int)xLink.NetTypes.Modes.DM_GET_ONLINE_RECORD) continue;
                    n += Math.Max(0, (int)SaveRecords(link, d));
                }
            return n;
        }

        /// <summary>Saves the device's records to the log and removes them from the device; the count saved or an error code.</summary>
        private static short SaveRecords(DLL_xLink link, vwDevice device)
        {
            short rc = link.GetRecords(out AttendanceLog[] records);
            if (rc < DLL_xLink.FRAME_ACCEPT) return rc;
            foreach (AttendanceLog r in records)
                Record.AddRecord(new DateTime(r.y, r.m, r.d, r.hh, r.mn, r.ss), 0, (int)r.cardNo, 0, r.ioType, device.DeviceID);
            if (records.Length > 0)
            {
                rc = link.DeleteRecords(records.Length);
                if (rc < DLL_xLink.FRAME_ACCEPT) return rc;
            }
            return (short)records.Length;
        }
    }
}
