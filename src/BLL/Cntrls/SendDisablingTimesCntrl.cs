/*
 * Sends and reads a device's single disabling window, choosing the transport with AlarmCntrl.IsZK.
 * ZK devices hold the window as time zone 1 through zkemkeeper, as an eight-digit start-and-end
 * "hhmm" string, with all zeros meaning none. PW devices hold it as one ALARM_RECORD_TYPE of start
 * and length in minutes, sent through DLL_xLink. SendDisablingTime and GetDisablingTime use the
 * same encodings, so a window written by one reads back through the other. The enabling-time
 * methods return fixed results without touching the database or a device.
 */
using System.Collections.Generic;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using xLink;
using xLink.NetTypes;
using zkemkeeper;
using System;
using TorvoVel.BLL.Communications;
using System.ComponentModel;


namespace TorvoVel.BLL.Cntrls
{
    public class SendDisablingTimesCntrl
    {
        public SendDisablingTimesCntrl()
        {
        }

        #region Methods
        /// <summary>
        /// Sends the device's disabling time, startTime to endTime ("HH:mm"), or none when not
        /// isActive: PW devices through DLL_xLink, ZK ones as their time zone 1 through zkemkeeper.
        /// Times CheckCondition rejects are refused before the device is reached.
        /// </summary>
        public static ClsEnum.Result SendDisablingTime(vwDevice deviceSelected, string startTime, string endTime, bool isActive, ref BackgroundWorker bw, out string msg)
        {
            // The check runs even when isActive is false, so both times must pass before anything,
            // including a clear, reaches the device.
            if (!MaskedTextBoxC.CheckCondition(startTime, endTime))
            {
                msg = "زمان مورد نظر به درستی وارد نشده است!" + Environment.NewLine + "وارد کردن زمان شروع الزامی است" + Environment.NewLine + "وارد کردن زمان پایان الزامی است!";
                return ClsEnum.Result.Failed;
            }
            TimeSpan start, end;
            MaskedTextBoxC.ToTime(startTime, out start);
            MaskedTextBoxC.ToTime(endTime, out end);
            bool done;
            if (AlarmCntrl.IsZK(deviceSelected))
            {
                CZKEMClass zk = new CZKEMClass();
                // The && short-circuits, so SetTZInfo runs only after a successful connect.
                // Example: 08:30 to 17:00 gives "08301700".
                done = zk.Connect_Net(deviceSelected.IPEthernet, deviceSelected.PwPort ?? 4370)
                    && zk.SetTZInfo(1, 1, isActive ? start.ToString("hhmm") + end.ToString("hhmm") : "00000000");
                // Disconnect is called whether or not the connect succeeded.
                zk.Disconnect();
                // The same connection-error text is used whether the connect or SetTZInfo failed.
                msg = done ? "" : "خطا در اتصال به دستگاه";
            }
            else
            {
                // Start is minutes since midnight and Length is end minus start: 08:30 to 17:00
                // gives Start 510 and Length 510. DayOfWeek keeps its default value; when
                // inactive, an empty array is sent.
                ALARM_RECORD_TYPE[] slots = isActive ? new[] { new ALARM_RECORD_TYPE { Start = (ushort)start.TotalMinutes, Length = (ushort)(end - start).TotalMinutes } } : new ALARM_RECORD_TYPE[0];
                using (DLL_xLink link = new DLL_xLink())
                {
                    short rc = link.Open(deviceSelected);
                    // The send runs only if Open succeeded; otherwise rc keeps Open's code, and
                    // its error text is reported.
                    if (rc >= DLL_xLink.FRAME_ACCEPT)
                        rc = link.SendDisablingTimes(slots);
                    done = rc >= DLL_xLink.FRAME_ACCEPT;
                    msg = done ? "" : link.RetrunErrorMessage(rc);
                }
            }
            // Connect and send failures both map to Failed here, unlike GetDisablingTime.
            return done ? ClsEnum.Result.Done : ClsEnum.Result.Failed;
        }

        /// <summary>
        /// Reads the device's disabling time; isActive false (and empty times) when it has none.
        /// </summary>
        public static ClsEnum.Result GetDisablingTime(vwDevice deviceSelected, out string startTime, out string endTime, out bool isActive, ref BackgroundWorker bw, out string msg)
        {
            // The out values are set first, so the error returns leave empty times and isActive
            // false.
            startTime = "";
            endTime = "";
            isActive = false;
            msg = "";
            TimeSpan start = TimeSpan.Zero, end = TimeSpan.Zero;
            if (AlarmCntrl.IsZK(deviceSelected))
            {
                CZKEMClass zk = new CZKEMClass();
                string tz = "";
                if (!zk.Connect_Net(deviceSelected.IPEthernet, deviceSelected.PwPort ?? 4370))
                {
                    msg = "خطا در اتصال به دستگاه";
                    return ClsEnum.Result.ErrorInConnectToIFaceDevice;
                }
                // Only an eight-character string other than all zeros counts as a window. Example:
                // "08301700" gives 08:30 to 17:00. A failed GetTZInfo still returns Done with
                // isActive false.
                if (zk.GetTZInfo(1, 1, ref tz) && tz.Length == 8 && tz != "00000000")
                {
                    isActive = true;
                    start = new TimeSpan(int.Parse(tz.Substring(0, 2)), int.Parse(tz.Substring(2, 2)), 0);
                    end = new TimeSpan(int.Parse(tz.Substring(4, 2)), int.Parse(tz.Substring(6, 2)), 0);
                }
                zk.Disconnect();
            }
            else
            {
                using (DLL_xLink link = new DLL_xLink())
                {
                    ALARM_RECORD_TYPE[] slots = null;
                    short rc = link.Open(deviceSelected);
                    if (rc >= DLL_xLink.FRAME_ACCEPT)
                        rc = link.GetDisablingTimes(out slots);
                    // An Open failure and a read failure both return ErrorInConnectToPWDevice.
                    if (rc < DLL_xLink.FRAME_ACCEPT)
                    {
                        msg = link.RetrunErrorMessage(rc);
                        return ClsEnum.Result.ErrorInConnectToPWDevice;
                    }
                    // Only the first slot is read, and end is start plus length: Start 510 and
                    // Length 510 give 08:30 and 17:00.
                    if (slots.Length > 0)
                    {
                        isActive = true;
                        start = TimeSpan.FromMinutes(slots[0].Start);
                        end = start + TimeSpan.FromMinutes(slots[0].Length);
                    }
                }
            }
            if (isActive)
            {
                // The hh format shows only the hours part, so an end past midnight wraps: Start
                // 1380 and Length 120 give "23:00" and "01:00".
                startTime = start.ToString("hh\\:mm");
                endTime = end.ToString("hh\\:mm");
            }
            return ClsEnum.Result.Done;
        }


        public static List<EnablingTime> GetEnablingTimesFromDB(vwDevice deviceSelected)
        {
            return null;
        }
        public static bool UpdateEnablingTimes(int deviceNr, List<EnablingTime> lstEnablingTime, out string msg)
        {
            msg = "";
            return true;
        }



        public static ClsEnum.Result SendEnablingTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        public static ClsEnum.Result ClearEnablingTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        private static ClsEnum.Result SendOrClearEnablingTimesFromPWxxxx(vwDevice deviceSelected, bool clearEnablingTimes)
        {
            return ClsEnum.Result.SaveChangesFailed;
        }
        #endregion




    }
}
