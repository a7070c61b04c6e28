/*
 * Groups the fingerprint-template operations for device controllers: filtering queries, uploads,
 * deletes, delete-all, and a bulk format conversion. Creating an instance sets up Utilities and
 * GeneralOperationBll and builds a DLL_xLink from application settings. The query methods and
 * GetDeviceNr return null, and Get_Sup_iso_mode returns 0. Every upload and delete method sets msg
 * to an empty string and returns Result.ERROR, so msg never explains a failure. Only the format
 * conversion reports success through msg. Every member is marked NoInlining, so each stays its own
 * stack frame.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Linq;
using xLink;
using TorvoVel.Common;
using TorvoVel.Properties;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using static TorvoVel.Common.PwEnums.ClsEnum;
using TorvoVel.BLL.Communications;

namespace TorvoVel.BLL.Cntrls
{
    public class SendFngTemplateCntrl : IDisposable
    {
        #region Properties
        /// <summary>
        /// Field initializers run before the constructor body, so utilities and oGeneralCtrl
        /// already exist when Object_DLL_xLink is built.
        /// </summary>
        private Utilities utilities = new Utilities();
        GeneralOperationBll oGeneralCtrl = new GeneralOperationBll();
        DLL_xLink Object_DLL_xLink;

        #endregion

        #region Methods

        #region Initialize i-Face202 API
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Create_iFace202_Class(string IPEthernet_Var, int PortNumber_Var, int GateID_Var, bool ClearDataInGetIOs_Var, string SavePath_Var, string baudRate)
        {
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void Free_iFace202_Class()
        {
        }
        #endregion

        #region Functions

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SendFngTemplateCntrl()
        {
            // Settings.Default is read here, so a later change to Com_Port or SecurityKey reaches
            // only instances created after that change. The BauRate._19200 member is cast to int
            // to fill the constructor's integer argument.
            Object_DLL_xLink = new DLL_xLink((int)xLinkLibEnum.BauRate._19200, Settings.Default.Com_Port,
                        Settings.Default.SecurityKey, 1000 /* all data is increased 1000 times*/, "track_port");
        }

        /// <summary>
        /// Returns null rather than an empty list for any strSql, so looping over the result
        /// without a null check throws NullReferenceException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<vwSendFingerprintTemplate> ExequteStrFilterOnVwSendFingerprintTemplate(string strSql)
        {
            return null;
        }

        /// <summary>
        /// Result here is ClsEnum.Result, reached through the using static directive on ClsEnum,
        /// the same type the other methods name in full.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Result UploadFingerprintTemplatesToIfaceCtrl(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        #region  convert to Finger DLL

        /// <summary>
        /// Returns 0 for every device, including null, so any caller that branches on the mode
        /// always takes the zero case.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public byte Get_Sup_iso_mode(vwDevice deviceSelected)
        {
            return 0;
        }
        #endregion

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result DeleteFingerprintTemplatesFromIfaceCtrl(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result DeleteAllFingerprintTemplatesFromIfaceCtrl(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<vwCountFingerprintTemplate> FilterPersonel(string sqlStr, string deviceID)
        {
            return null;
        }

        /// <summary>
        /// The bool a only selects this overload and its vwSendFingerprintTemplate return type; its
        /// value is never read. Like the other overload, it returns null for any query and device
        /// ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public List<vwSendFingerprintTemplate> FilterPersonel(string sqlStr, string deviceID, bool a)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string GetDeviceNr(string deviceID)
        {
            // deviceNr starts as null and is returned unchanged, so every deviceID yields null.
            string deviceNr = null;

            return deviceNr;
        }

        /// <summary>
        /// Internal, so only code in this assembly can call it. Like the public methods, it leaves
        /// msg empty and returns ERROR.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal ClsEnum.Result DownloadFingerprintTemplatesToPwXXXXCtrl(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFinger, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Result UploadFingerprintTemplatesToPwXXXXCtrl_oldDll(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Result UploadFingerprintTemplatesToPwXXXXCtrl(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result _UploadFingerprintTemplatesToPwXXXXCtrl(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result DeleteFingerprintTemplatesFromPwXXXXCtrl(vwDevice deviceSelected, List<vwSendFingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        /// <summary>
        /// Takes no template list and returns ERROR with an empty msg for any device.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result DeleteAllFingerprintTemplatesFromPwXXXXCtrl(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ConvertAllFingerprintTemplatesToNewFormat_Suprema(out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // Success is reported only through msg, which is set to Resources.msg_SuccessfullyDone
            // without reading bw or e, so callers receive that text for every call.
            msg = Resources.msg_SuccessfullyDone;
        }

        /// <summary>
        /// Has an empty body, so calling it leaves all three fields as they were.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        #endregion

        #endregion
    }
}
