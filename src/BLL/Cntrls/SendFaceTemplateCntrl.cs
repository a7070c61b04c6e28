/*
 * Declares the face-template operations a caller runs against a selected vwDevice: sending new or
 * all faces, building a face file, deleting faces, and turning a LINQ Binary into an Image. Each
 * Result-returning method sets msg to an empty string and returns Result.ERROR for any input, null
 * lists included, so callers get a failure with no message text. ConvertToImage returns null. The
 * two private iFace202 helpers, the constructor and Dispose have empty bodies, so an instance
 * holds no state and no call order is required. Every member carries NoInlining, which keeps the
 * JIT from inlining it, so each method stays a separate frame in stack traces.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using xLink;
using TorvoVel.Common;
using static TorvoVel.Common.PwEnums.ClsEnum;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.API;

namespace TorvoVel.BLL.Cntrls
{
    public class SendFaceTemplateCntrl : IDisposable
    {
        #region Properties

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
        public SendFaceTemplateCntrl()
        {
        }

        /// <summary>
        /// Takes the BackgroundWorker by value, while the other send methods take it by ref.
        /// Neither the worker nor the DoWorkEventArgs is read, so no progress is reported and
        /// e.Cancel is never checked.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result SendNewFaceToIFace(List<vwSendFaceTemplate> lstPers, vwDevice deviceSelected, out string msg, DoWorkEventArgs e, BackgroundWorker bw)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result SendAllFaceToIFace(List<vwSendFaceTemplate> lstPers, vwDevice deviceSelected, out string msg, DoWorkEventArgs e, ref BackgroundWorker bw)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result SendAllFaceToUniubi(List<vwSendFaceTemplate> lstPers, vwDevice deviceSelected, out string msg, DoWorkEventArgs e, ref BackgroundWorker bw)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        /// <summary>
        /// Static, so it needs no instance. It returns null for every Binary, so a caller that
        /// assigns the result to an image control or calls Image members on it must check for null
        /// first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static Image ConvertToImage(System.Data.Linq.Binary iBinary)
        {
            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result MakeFaceFileToUniubi3(List<vwSendFaceTemplate> lstPers, vwDevice deviceSelected, out string msg, DoWorkEventArgs e, ref BackgroundWorker bw)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ClsEnum.Result DeleteFaceFromDb(List<vwSendFaceTemplate> lstPers, vwDevice deviceSelected, out string msg, DoWorkEventArgs e, ref BackgroundWorker bw)
        {
            msg = string.Empty;
            return ClsEnum.Result.ERROR;
        }


        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void Dispose()
        {
        }

        #endregion

        #endregion
    }
}
