using System;
using System.Collections.Generic;
using System.ComponentModel;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;
using xLink;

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
        /// Returns null, not an empty list.
        /// </summary>
        public static List<Alarm> GetAlarmTimesFromDB(vwDevice deviceSelected)
        {
            return null;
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
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result SendAlarmTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result ClearAlarmTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// msg is passed by ref and left unchanged.
        /// </summary>
        private static ClsEnum.Result SendOrClearAlarmTimesFromPWxxxx(vwDevice deviceSelected, bool clearAlarmTimes, ref string msg)
        {

            return ClsEnum.Result.SaveChangesFailed;
        }
        /// <summary>
        /// The alarms array is left exactly as passed.
        /// </summary>
        private static void createListOfAlarms(ref NetTypes.ALARM_RECORD_TYPE[] alarms, vwDevice deviceSelected, bool clearAlarmTimes)
        {
            return;
        }



        /// <summary>
        /// The alarm record is left unchanged. start and len are UInt16 values, from 0 to 65535.
        /// </summary>
        private static void put_ALARM(ref NetTypes.ALARM_RECORD_TYPE alarm, byte dOWk, UInt16 start, UInt16 len)
        {   
            return ;
        }

        #endregion
    }
}
