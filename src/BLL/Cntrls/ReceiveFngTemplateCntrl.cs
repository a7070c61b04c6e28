/*
 * Groups fingerprint-template operations for two device families: reading from a device, saving to
 * the database, and deleting from a device. Each worker method takes a device row, a personnel
 * list, and a BackgroundWorker with its DoWorkEventArgs, so it can run off the UI thread. As
 * written, each method returns a fixed value: Result methods return Success, list and string
 * methods return null, and bool methods return true. Each out message is set to an empty string.
 * No state passes between methods, and no call order is needed.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using TorvoVel.BLL.Communications;
using TorvoVel.Common;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using static TorvoVel.Common.PwEnums.ClsEnum;
using static TorvoVel.Common.Utilities;
using ClsEnum = TorvoVel.Common.PwEnums.ClsEnum;
using zkemkeeper;
using System.ComponentModel;
using DevComponents.DotNetBar.Controls;
using xLink;

namespace TorvoVel.BLL.Cntrls
{
    public class ReceiveFngTemplateCntrl : IDisposable
    {

        #region "Declarations"
        Utilities utilities;
        DLL_xLink Object_DLL_xLink;
        GeneralCommParameter oGeneralCommParameter;
        #endregion

        #region "Methods"
        /// <summary>
        /// This helper and Free_iFace202_Class have empty bodies, so calling them changes no field.
        /// </summary>
        private void Create_iFace202_Class(string IPEthernet_Var, int PortNumber_Var, int GateID_Var, Boolean ClearDataInGetIOs_Var, string SavePath_Var, string baudRate)
        {
        }

        private void Free_iFace202_Class()
        {
        }
        public ReceiveFngTemplateCntrl()
        {
            // Only utilities is assigned here, so Object_DLL_xLink and oGeneralCommParameter keep
            // their default null for the object's life.
            utilities = new Utilities();
        }
        //بدست آوردن تمام اثر انگشت ها از رید فینگر
        public ClsEnum.Result RecivedAllFingerprintFromIFace(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {

            // Returns Success without touching msg, lstRecivedFngTemplate or bw, so the caller
            // gets back the same message and list instance it passed in.
            return ClsEnum.Result.Success;
        }

        public ClsEnum.Result SaveAllRecivedFingerprintFromIFace(List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, ref string msg, List<FingerprintTemplate> lstRecivedFngTemplate, bool saveOnlyNewFp, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // saveOnlyNewFp does not affect the result, and Success comes back for any list,
            // including an empty or null one, since neither list is read.
            return ClsEnum.Result.Success;
        }

        private bool insertFingerprintTemplatesIntoDB(FingerprintTemplate fingerprintTemplate)
        {

            // Returns true for any template, so a caller that tests this flag never takes its
            // failure branch.
            return true;
        }


        private bool updateFingerprintTemplatesIntoDB(FingerprintTemplate fingerprintTemplate)
        {
            return true;
        }

        public static List<vwDevice> SelectFromVwDeviceFngTaker()
        {
            // Returns null rather than an empty list, so callers must null-check before
            // enumerating.
            return null;
        }

        public List<FingerprintTemplate> SelectFromFingerprintTemplates()
        {
            return null;
        }

        //بدست آوردن اثر انگشت از رید فینگر
        public ClsEnum.Result RecivedNewFingerprintFromIFace(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return ClsEnum.Result.Success;
        }


        //بدست آوردن تمام اثر انگشت ها از رید فینگر
        public ClsEnum.Result GetAllFingerprintFromIFace(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPersHasFP, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // lstPersHasFP is a ref parameter too, and like the other ref arguments it is returned
            // unchanged.
            return ClsEnum.Result.Success;
        }

        public static List<FingerprintTemplate> FetchAllTemplatesTable()
        {
            return null;
        }

        public List<FingerprintTemplate> FetchTemplatesTableForZKType()
        {
            // The ZK and Suprema variants both return null, so a caller cannot tell the two device
            // types apart by the result.
            return null;
        }
        public List<FingerprintTemplate> FetchTemplatesTableForSupremaType()
        {
            return null;
        }

        public ClsEnum.Result DeleteFingerprintTemplatesFromIfaceCtrl(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, List<FingerprintTemplate> lstFingerprint, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // msg has to be assigned because it is an out parameter, and an empty string paired
            // with Success means no error text.
            msg = "";
            return ClsEnum.Result.Success;
        }

        public ClsEnum.Result DeleteAllFingerprintTemplatesFromIfaceCtrl(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.Success;
        }

        // خواندن اثر انگشت از دستگاه Zenmefen
        public ClsEnum.Result RecivedAllFingerprintFromPwXXXX_oldDLL(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, long[] recs, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // This overload takes recs as long[] while the next one takes uint[], and neither
            // reads the array.
            return ClsEnum.Result.Success;
        }

        // خواندن اثر انگشت از دستگاه Zenmefen
        public ClsEnum.Result RecivedAllFingerprintFromPwXXXX(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, uint[] recs, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return ClsEnum.Result.Success;
        }

        public bool saveFpInDB(FingerprintTemplate fp)
        {
            return true;
        }

        public string SaveFpInDB(List<FilePathAndFileName> allFilesInDirectory)
        {
            // Returns null for any file list, including an empty one, so callers must null-check
            // the message.
            return null;
        }

        void saveFp(out string strMsg, FingerprintTemplate fingerprintTemplate)
        {
            strMsg = "";
            return;
        }

        // ذخیره سازی اثر انگشت در دیتابیس
        public void savePwFpInDB(List<byte[]> lstFps, long cardNr, out string strMsg)
        {
            // Neither lstFps nor cardNr is read, and strMsg always comes back empty.
            strMsg = "";
            return;

        }

        // ذخیره سازی اثر انگشت در دیتابیس
        public void savePwFpInDB(byte[] fp, long cardNr, byte index, out string strMsg)
        {
            // The single-template overload also ignores index and sets strMsg to an empty string.
            strMsg = "";
            return;
        }

        // ذخیره سازی اثر انگشت در دیتابیس بصورت گروهی
        public string SaveFpInDB(string str)
        {
            // This string overload also returns null for any input.
            return null;
        }

        // بدست آوردن اثر انگشت های جدید از دستگاه Zenmefen
        public ClsEnum.Result RecivedNewFingerprintFromPwXXXX_oldDll(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, uint[] recs, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return ClsEnum.Result.Success;
        }

        // بدست آوردن اثر انگشت های جدید از دستگاه Zenmefen
        public ClsEnum.Result RecivedNewFingerprintFromPwXXXX(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, uint[] recs, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return ClsEnum.Result.Success;
        }
        public List<vwTorvoVelPersonnelAndZaltavelEmployeIn> getTmpls(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, ref uint[] recs, ref ClsEnum.Result result, ref string msg)
        {
            // recs and result are ref parameters that stay as the caller set them, so the caller
            // must initialise result before calling, and the method returns null.
            return null;
        }

        public ClsEnum.Result DeleteFingerprintTemplatesFromPwXXXXCtrl(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, uint[] recs, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";
            // Success with an empty msg comes back whatever recs holds, including an empty array.
            return ClsEnum.Result.Success;
        }

        public ClsEnum.Result DeleteAllFingerprintTemplatesFromPwXXXXCtrl(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = "";
            return ClsEnum.Result.Success;
        }


        #endregion

        /// <summary>
        /// The body is empty, so a using block or an explicit Dispose call frees nothing, and the
        /// instance still behaves the same afterward.
        /// </summary>
        public void Dispose()
        {
        }

        public ClsEnum.Result GetAllFingerprintFromIFaceForRep(vwDevice deviceSelected, List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers, ref string msg, ref List<FingerprintTemplate> lstRecivedFngTemplate, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // Like GetAllFingerprintFromIFace, this returns Success and leaves msg and
            // lstRecivedFngTemplate as the caller passed them.
            return ClsEnum.Result.Success;
        }
    }
}
