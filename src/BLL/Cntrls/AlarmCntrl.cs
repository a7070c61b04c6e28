using System;
using System.Collections.Generic;
using System.ComponentModel;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using NetTypes = xLink.NetTypes;
using xLink;
using zkemkeeper;
using TorvoVel.BLL.Communications;
using System.Linq;

namespace TorvoVel.BLL.Cntrls
{
    public class AlarmCntrl
    {
        public AlarmCntrl()
        {
        }

        #region Properties
        #endregion

        #region Methods
        /// <summary>
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result SendAlarmTime(vwDevice deviceSelected, string startTime, string endTime, bool isActive, ref BackgroundWorker bw, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// Outputs empty times and isActive false, and returns SaveChangesFailed.
        /// </summary>
        public static ClsEnum.Result GetDisablingTime(vwDevice deviceSelected, out string startTime, out string endTime, out bool isActive, ref BackgroundWorker bw, out string msg)
        {
            startTime = "";
            endTime = "";
            isActive = false;
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }



        /// <summary>
        /// The device's alarm slots as the database holds them.
        /// </summary>
        public static List<Alarm> GetAlarmTimesFromDB(vwDevice deviceSelected)
        {
            return AlarmDAL.GetAlarmsTimesFromDB(deviceSelected);
        }

        /// <summary>
        /// Returns true with an empty msg for any input.
        /// </summary>
        public static bool UpdateAlarmTime(int deviceNr, List<Alarm> lstAlarmTime, out string msg)
        {
            msg = "";
            return true;
        }



        /// <summary>
        /// Sends the device's active slots from the database to the device; msg tells the result.
        /// </summary>
        public static ClsEnum.Result SendAlarmTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return SendOrClearAlarmTimesFromPWxxxx(deviceSelected, false, ref msg);
        }

        /// <summary>
        /// Removes every alarm slot from the device; msg tells the result.
        /// </summary>
        public static ClsEnum.Result ClearAlarmTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return SendOrClearAlarmTimesFromPWxxxx(deviceSelected, true, ref msg);
        }

        /// <summary>
        /// PW devices through DLL_xLink, ZK ones (iFace202 to MFace302) through zkemkeeper. A slot
        /// whose times CheckCondition rejects stops the send before the device is reached.
        /// </summary>
        private static ClsEnum.Result SendOrClearAlarmTimesFromPWxxxx(vwDevice deviceSelected, bool clearAlarmTimes, ref string msg)
        {
            List<Alarm> slots = clearAlarmTimes ? new List<Alarm>() : GetAlarmTimesFromDB(deviceSelected).Where(a => a.Active).OrderBy(a => a.ListNumber).ToList();
            Alarm bad = slots.FirstOrDefault(a => !MaskedTextBoxC.CheckCondition(a.StartTime, a.EndTime));
            if (bad != null)
            {
                msg = "زمان مورد نظر به درستی وارد نشده است!" + " " + bad.ListNumber;
                return ClsEnum.Result.Failed;
            }
            if (IsZK(deviceSelected))
                return SendOrClearAlarmTimesFromZK(deviceSelected, slots, ref msg);
            NetTypes.ALARM_RECORD_TYPE[] alarms = null;
            createListOfAlarms(ref alarms, deviceSelected, clearAlarmTimes);
            using (DLL_xLink link = new DLL_xLink())
            {
                short rc = link.Open(deviceSelected);
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.ErrorInConnectToPWDevice;
                }
                rc = clearAlarmTimes ? link.ClearAlarms() : link.SendAlarms(alarms);
                if (rc < DLL_xLink.FRAME_ACCEPT)
                {
                    msg = link.RetrunErrorMessage(rc);
                    return ClsEnum.Result.Failed;
                }
            }
            msg = "عملیات با موفقیت انجام شد";
            return ClsEnum.Result.Done;
        }

        /// <summary>ZK devices keep the slots as bell schedules, indexed by ListNumber.</summary>
        private static ClsEnum.Result SendOrClearAlarmTimesFromZK(vwDevice deviceSelected, List<Alarm> slots, ref string msg)
        {
            CZKEMClass zk = new CZKEMClass();
            if (!zk.Connect_Net(deviceSelected.IPEthernet, deviceSelected.PwPort ?? 4370))
            {
                msg = "خطا در اتصال به دستگاه";
                return ClsEnum.Result.ErrorInConnectToIFaceDevice;
            }
            bool done = zk.ClearBellSchData(1);
            foreach (Alarm slot in slots)
            {
                TimeSpan start, end;
                MaskedTextBoxC.ToTime(slot.StartTime, out start);
                MaskedTextBoxC.ToTime(slot.EndTime, out end);
                done &= zk.SetBellSchData(1, slot.ListNumber, 1, start.Hours, start.Minutes, (int)(end - start).TotalMinutes);
            }
            zk.Disconnect();
            msg = done ? "عملیات با موفقیت انجام شد" : "خطا در انجام عملیات";
            return done ? ClsEnum.Result.Done : ClsEnum.Result.Failed;
        }

        /// <summary>iFace202 to MFace302 are ZK devices; the others PW.</summary>
        public static bool IsZK(vwDevice device)
        {
            return device.SystemType >= (byte)PwEnums.EnumClass.enumSystemType.iFace202 && device.SystemType <= (byte)PwEnums.EnumClass.enumSystemType.MFace302;
        }

        /// <summary>
        /// One record per active slot of the device (none when clearing): its day of week, start
        /// and length in minutes.
        /// </summary>
        private static void createListOfAlarms(ref NetTypes.ALARM_RECORD_TYPE[] alarms, vwDevice deviceSelected, bool clearAlarmTimes)
        {
            List<Alarm> slots = clearAlarmTimes ? new List<Alarm>() : GetAlarmTimesFromDB(deviceSelected).Where(a => a.Active).OrderBy(a => a.ListNumber).ToList();
            alarms = new NetTypes.ALARM_RECORD_TYPE[slots.Count];
            for (int i = 0; i < slots.Count; i++)
            {
                TimeSpan start, end;
                MaskedTextBoxC.ToTime(slots[i].StartTime, out start);
                MaskedTextBoxC.ToTime(slots[i].EndTime, out end);
                put_ALARM(ref alarms[i], (byte)slots[i].DayOfWeek, (UInt16)start.TotalMinutes, (UInt16)(end - start).TotalMinutes);
            }
        }



        /// <summary>
        /// Fills one alarm record. start and len are UInt16 values, from 0 to 65535.
        /// </summary>
        private static void put_ALARM(ref NetTypes.ALARM_RECORD_TYPE alarm, byte dOWk, UInt16 start, UInt16 len)
        {   
            alarm.DayOfWeek = dOWk;
            alarm.Start = start;
            alarm.Length = len;
        }

        #endregion
    }
}
