/*
 * Holds a KeyCardsZKDAL and a Utilities object behind settable properties; the class never assigns
 * either, so both stay null until a caller sets them. None of its methods reaches a device or the
 * database. GetKeys and SelectShortKeyCtrl return null, UpDateData and InsertDefaultShortKey
 * return true, and both send methods return Connection. SendShortKeyCtrl does so with an empty
 * msg, and SendKeyCardToAllDevices leaves msg as it was passed in. Callers must handle a null list
 * and read the send result as a failed connection.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using Janus.Windows.GridEX;

using Microsoft.Win32;

using TorvoVel.DAL;
using TorvoVel.BLL.PwDevices;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;


namespace TorvoVel.BLL.Cntrls
{
    public class KeyCardsZKCntrl
    {
        private KeyCardsZKDAL _oChangeIFaceShortKeyDAL;
        private Utilities _ut;

        #region Property
        public KeyCardsZKDAL OChangeIFaceShortKeyDAL
        {
            get { return _oChangeIFaceShortKeyDAL; }
            set { _oChangeIFaceShortKeyDAL = value; }
        }

        internal TorvoVel.Common.Utilities Ut
        {
            get { return _ut; }
            set { _ut = value; }
        }
        
        #endregion

        #region Methods
        public static List<TorvoVel.DAL.LinQ.ShortKeyStatus> GetKeys(string str)
        {
            return null;
        }
        public bool UpDateData(TorvoVel.DAL.LinQ.ShortKeyStatus oShortKeyStatus)
        {
            return true;
        }
        public bool InsertDefaultShortKey(int deviceID)
        {
            return true;
        }
        public static List<TorvoVel.DAL.LinQ.ShortKeyStatus> SelectShortKeyCtrl(int deviceID)
        {
            List<TorvoVel.DAL.LinQ.ShortKeyStatus> lstKeys = null;
            return lstKeys;
        }

        public static Common.PwEnums.ClsEnum.Result SendShortKeyCtrl(List<TorvoVel.DAL.LinQ.ShortKeyStatus> lstKeys, 
            TorvoVel.DAL.LinQ.vwDevice deviceSelected, 
            ref BackgroundWorker bw,
            ref DoWorkEventArgs e,
            out string msg)
        {
            msg = "";
            return ClsEnum.Result.Connection;
        }



        public static ClsEnum.Result SendKeyCardToAllDevices(
            ref string msg,
            ref BackgroundWorker bw,
            ref DoWorkEventArgs e)
        {
            return ClsEnum.Result.Connection;
        }
        #endregion
        
        /// <summary>
        /// Releases nothing and clears no field.
        /// </summary>
        public void Dispose()
        {
        }
    }
}
