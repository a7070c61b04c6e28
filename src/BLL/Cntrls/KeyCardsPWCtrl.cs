using System.Collections.Generic;
using System.ComponentModel;

using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;



namespace TorvoVel.BLL.Cntrls
{
    public class KeyCardsPWCtrl
    {
        public KeyCardsPWCtrl()
        {
        }

        #region Methods
        /// <summary>
        /// Returns null, not an empty list.
        /// </summary>
        public static List<KeyCard> SelectKeyCards(int deviceID)
        {
            List<KeyCard> resultList = null;
            return resultList;
        }
        /// <summary>
        /// Returns true for any card.
        /// </summary>
        public static bool UpdateData(KeyCard oKeyCard)
        {
            return true;
        }

        /// <summary>
        /// Returns true for any list.
        /// </summary>
        public static bool dkdlfs(List<KeyCard> lstKeyCard)
        {
            return true;
        }

        /// <summary>
        /// Returns Result.Connection. msg is passed by ref and left unchanged.
        /// </summary>
        public static ClsEnum.Result SendKeyCardToDevice(vwDevice deviceSelected, ref string msg)
        {
            return ClsEnum.Result.Connection;
        }
        /// <summary>
        /// Returns Result.Connection. msg, bw and e are left as passed.
        /// </summary>
        public static ClsEnum.Result SendKeyCardToAllDevices(ref string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return ClsEnum.Result.Connection;
        }

        #endregion
    }
}
