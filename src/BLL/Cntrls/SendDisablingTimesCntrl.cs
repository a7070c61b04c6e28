using System.Collections.Generic;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;
using xLink;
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
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result SendDisablingTime(vwDevice deviceSelected, string startTime, string endTime, bool isActive, ref BackgroundWorker bw, out string msg)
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
        public static List<EnablingTime> GetEnablingTimesFromDB(vwDevice deviceSelected)
        {
            return null;
        }
        /// <summary>
        /// Returns true with an empty msg for any input.
        /// </summary>
        public static bool UpdateEnablingTimes(int deviceNr, List<EnablingTime> lstEnablingTime, out string msg)
        {
            msg = "";
            return true;
        }



        /// <summary>
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result SendEnablingTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// Returns SaveChangesFailed with an empty msg.
        /// </summary>
        public static ClsEnum.Result ClearEnablingTimesForPWXXXX(vwDevice deviceSelected, out string msg)
        {
            msg = "";
            return ClsEnum.Result.SaveChangesFailed;
        }

        /// <summary>
        /// Returns SaveChangesFailed whatever clearEnablingTimes is.
        /// </summary>
        private static ClsEnum.Result SendOrClearEnablingTimesFromPWxxxx(vwDevice deviceSelected, bool clearEnablingTimes)
        {
            return ClsEnum.Result.SaveChangesFailed;
        }
        #endregion




    }
}
