using System.Collections.Generic;
using System.ComponentModel;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.Common.TorvoVelStructs;
using TorvoVel.DAL;
using TorvoVel.BLL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.PwDevices;
using TorvoVel.BLL.Communications;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// Nothing in this class assigns utilities or oGnrlOprtnDal, so both properties return null.
    /// </summary>
    public class SendOrErasePhotoPw1600Cntrl
    {
        private Utilities utilities;
        private GeneralOperationDAL oGnrlOprtnDal;
        private GeneralCommParameters_Fetch sGeneralParameters;
        private DLL_xLink Object_DLL_xLink;

        #region [2013/11/05]Photo 
        /// <summary>
        /// Returns 0 for any deviceNo.
        /// </summary>
        public int GetCountPersonnelAssiagnToDevice(int deviceNo)
        {
            return 0;
        }
        internal Utilities oUtilities
        {
            get
            {
                return utilities;
            }
        }

        public GeneralOperationDAL OGnrlOprtnDal
        {
            get { return oGnrlOprtnDal; }
        }

        public string sendPhotos(string path)
        {
            return null;
        }
        /// <summary>
        /// Returns Result.Connection with an empty msg. bw and e are left as they were passed in.
        /// </summary>
        public ClsEnum.Result SendPic(vwDevice deviceSelected, string picFolderPath, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.Connection;
        }


        /// <summary>
        /// Returns Result.Connection with an empty msg, whatever eraseAll and cardNr are.
        /// </summary>
        public ClsEnum.Result ErasePic(vwDevice deviceSelected, bool eraseAll, ulong cardNr, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.Connection;
        }

        #endregion

        #region PW1600 Time, Title, PIN*

        /// <summary>
        /// Returns Result.Connection with an empty msg.
        /// </summary>
        public ClsEnum.Result GetLogFromDevice(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.Connection;
        }
        /// <summary>
        /// lstPhototNames comes back null, not an empty list, so callers must check it before
        /// iterating.
        /// </summary>
        public ClsEnum.Result GetPersPhotoLogsList(string date, vwDevice deviceSelected, out string msg, out List<Photologs1600> lstPhototNames, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            lstPhototNames = null;
            msg = "";
            return ClsEnum.Result.NoData;
        }

        /// <summary>
        /// Returns Result.NoData with an empty msg.
        /// </summary>
        public ClsEnum.Result GetPersPhotoLogs(vwDevice deviceSelected, List<Photologs1600> lstPhototNames, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.NoData;
        }


        #endregion
    }
}
