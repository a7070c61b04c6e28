/*
 * Declares a disposable class with fields for an SDK object, Windows Forms controls, timers and
 * counters, and a large public method set, but every method body returns a fixed value or does
 * nothing. None of the bodies reads or writes those fields. Short-returning methods give 0, which
 * equals FRAME_ACCEPT and frameAccept. String and list results are null, ClsEnum.Result methods
 * give Failed, and the two bool methods give true. Because no state is shared or changed, no call
 * order affects any result, and a method may be called before, after or without any connect or
 * dispose call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.IO;
using System.Numerics;
using System.Windows.Forms;
using System.Timers;

using Janus.Windows.GridEX;
using System.Security.Cryptography;

using System.Linq;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.BLL.Cntrls;

using TorvoVel.BLL.Communications.GPRS_IFACE;
using DevComponents.DotNetBar;
using TorvoVel.DAL.LinQ;
using AutoMapper;
using TorvoVel.UI.UserControls.CustomGridEX;
using System.Globalization;


namespace TorvoVel.BLL.Commands
{
    /// <summary>
    /// Neither constructor assigns a field, so every instance carries the defaults listed below
    /// regardless of which constructor built it. Dispose can be called any number of times, since
    /// its body is empty.
    /// </summary>
    public class iFace202_Class : IDisposable
    {
        /// <summary>
        /// Never created or started by the shown code, so aTimer is null and no Elapsed handler is
        /// attached to it.
        /// </summary>
        System.Timers.Timer aTimer;
        PersianCalendar pc_DateTime;

        /// <summary>
        /// Like most reference fields here (Common_F1, _FileStream, the controls, utilities, bk),
        /// this is only declared and stays null for the object's lifetime.
        /// </summary>
        private Common_F Common_F1;
        /// <summary>
        /// Stays false: neither Dispose overload sets it, so it cannot be used to detect a disposed
        /// instance.
        /// </summary>
        private bool isDisposed = false;
        FileStream _FileStream;
        /// <summary>
        /// FRAME_ACCEPT and frameAccept both hold 0, which is the value every short-returning
        /// method here gives back. A caller comparing against either constant treats each call as
        /// accepted.
        /// </summary>
        public const short FRAME_ACCEPT = 0;
        Cursor Cursor;
        TextBox txtIP;
        TextBox txtPort;
        TextBox txtShow;
        TextBox txtGetDeviceTime;
        string BaudRate;
        Button btnConnect;
        Button btnDisconnect;
        Label lblState;
        bool ClearDataInGetIOs_G;
        string SavePath_G;
        int GateID_G;
        public zkemkeeper.CZKEMClass axCZKEM1;
        private int iMachineNumber;
        private string sMachineSerialNumber;
        System.Timers.Timer TimerCheckConnection;
        private string failed;
        private string done;
        private string strRecords;
        /// <summary>
        /// Never set to true, so code outside that reads bIsConnected always sees false even after
        /// btnConnect_Click or ConnectToIFace returns 0.
        /// </summary>
        public bool bIsConnected;
        const short frameAccept = 0;
        /// <summary>
        /// frameEmpty (1001) and errorConnect (1000) differ from 0, so no method shown can yield
        /// them; a caller checking for either never sees a match.
        /// </summary>
        const short frameEmpty = 1001;
        const short errorConnect = 1000;
        Utilities utilities;

        bool changeCardNrToEmployeeNr;
        /// <summary>
        /// Starts at 0 and is never incremented by the shown code. With lastValueOfCounterForTimer
        /// at -1, the two values stay unequal for the object's lifetime.
        /// </summary>
        private int counterForTimer = 0;
        private int lastValueOfCounterForTimer = -1; // Because it has started from zero. (0)
        private BackgroundWorker bk;

        #region construct and Dispose

        /// <summary>
        /// Accepts thirteen arguments, including the SDK object, cursor, text boxes, buttons,
        /// label, flags, save path, gate id and baud rate, yet the body stores none of them.
        /// axCZKEM1 stays null and txtIP, txtShow, btnConnect and the other control fields keep no
        /// reference to the passed controls.
        /// </summary>
        public iFace202_Class(zkemkeeper.CZKEMClass axCZKEM1_Var, 
                              Cursor Cursor_Var, 
                              TextBox txtIP_Var, 
                              TextBox txtPort_Var, 
                              TextBox txtShow_Var, 
                              TextBox txtGetDeviceTime_Var, 
                              Button btnConnect_Var, 
                              Button btnDisconnect_Var, 
                              Label lblState_Var, 
                              bool ClearDataInGetIOs_Var, 
                              string SavePath_Var, 
                              int GateID_Var,
                              string baudRate)
        {
        }

        /// <summary>
        /// Produces the same state as the parameterised constructor, since both bodies are empty.
        /// </summary>
        public iFace202_Class()
        {
        }

        /// <summary>
        /// Not attached to TimerCheckConnection by any shown code, and its body does nothing when
        /// invoked.
        /// </summary>
        private void TimerCheckConnection_Elapsed(object sender, ElapsedEventArgs e)
        {
        }

        /// <summary>
        /// Protected, non-virtual and empty; the public Dispose does not call it, and disposing has
        /// no effect on the outcome.
        /// </summary>
        protected void Dispose(bool disposing)
        {
        }

        /// <summary>
        /// Empty, so a using block around an instance releases nothing; _FileStream and the timers
        /// were never created anyway.
        /// </summary>
        public void Dispose()
        {
        }

        #endregion construct and Dispose

        /// <summary>
        /// Returns without connecting: the machine number, password and channel type are ignored
        /// and bIsConnected stays false. btnRSConnect_Click, USBConnect and btnDisconnect_Click
        /// behave the same way.
        /// </summary>
        public void btnConnect_Click(int iMachineNumber_Var, int devicePasssword, EnumClass.enumChannelType channeltype)
        {
        }

        public void btnRSConnect_Click(int iMachineNumber_Var)
        {
        }

        public void USBConnect(int iMachineNumber_Var)
        {
        }

        public void btnDisconnect_Click(int iMachineNumber_Var)
        {
        }
                
        /// <summary>
        /// The ref arguments come back exactly as the caller passed them, because the body writes
        /// neither. The string result is null.
        /// </summary>
        public string GetDeviceStatusCount(ref byte TestLink_GetDeviceStatusCount, 
                                           ref string Message_Results_GetDeviceStatusCount)
        {
            return null;
        }

        /// <summary>
        /// Both GetdeviceStatus overloads, the enum one and the private int one, return null, and
        /// the ref message keeps its incoming value.
        /// </summary>
        public string GetdeviceStatus(int deviceNo, ClsEnum.dwStatus dwStatus, ref string Message_Results_GetDeviceStatusCount)
        {
            return null;
        }

        private string GetdeviceStatus(int deviceNo, int dwStatus, ref string Message_Results_GetDeviceStatusCount)
        {
            return null;
        }

        /// <summary>
        /// As with GetSerialNumber, GetCardFun and GetDeviceTime below, the ref byte and ref string
        /// are left untouched and the return is null. A caller must handle null before using the
        /// result as text.
        /// </summary>
        public string GetDeviceIP(ref byte TestLink_GetDeviceIP, 
                                  ref string Message_Results_GetDeviceIP)
        {
            return null;
        }

        public string GetSerialNumber(ref byte TestLink_GetSerialNumber, ref string Message_Results_GetSerialNumber)
        {
          
            return null;
        }

        public string GetCardFun(ref byte TestLink_GetCardFun,
                                 ref string Message_Results_GetCardFun)
        {
            return null;
        }

        /// <summary>
        /// IsViewDateSolar has no effect, and DeviceTime_Var is not written, so the caller's
        /// variable keeps its prior value. pc_DateTime is never created for a calendar conversion.
        /// </summary>
        public string GetDeviceTime(ref byte TestLink_GetDeviceTime,
                                    ref string Message_Results_GetDeviceTime,
                                    bool IsViewDateSolar, ref string DeviceTime_Var)
        {
            return null;
        }

        //GetFirmwareVersion
        public string GetFirmwareVersion(ref byte TestLink_GetFirmwareVersion,
                                         ref string Message_Results_GetFirmwareVersion)
        {
            // Null for every call; the ref version string is not filled in.
            return null;
        }

        /// <summary>
        /// Returns 0 (FRAME_ACCEPT) and writes none of its twelve ref outputs. Each ref string,
        /// such as FirmwareVersion_Var or strFaceCapacity, keeps whatever the caller had in it.
        /// </summary>
        public short btnTestLink_Click(ref byte TestLink_Var,
                                     ref string Message_Results_Var, ref string FirmwareVersion_Var,
                                     ref string DeviceStatusCount_Var, ref string DeviceIP_Var, ref string SerialNumber_Var,
                                     ref string CardFun_Var, ref string DeviceDate_Var, ref string DeviceTime_Var,
                                     ref string strNumberOfFaces, ref string strFaceCapacity, ref string strCountOfRemnantDefineFace,
                                     bool IsViewDateSolar)
        {
            return 0;
        }

        /// <summary>
        /// Always true, independent of any device or the changeCardNrToEmployeeNr flag. Callers
        /// passing this into SendAllowed's hasCardFun therefore always pass true.
        /// </summary>
        public bool GetHasCardFun()
        {
            return true;
        }

        /// <summary>
        /// The year-to-second strings are not parsed, so malformed text such as an empty month
        /// causes no exception. The result is 0 and SendDateTime_Var is unchanged.
        /// </summary>
        public short btnSetDeviceTime2_Click(ref byte SendDateTime_Var, ref string Message_Results_Var,
                                     string cbYear_Var, string cbMonth_Var, string cbDay_Var,
                                     string cbHour_Var, string cbMinute_Var, string cbSecond_Var)
        {
            return 0;
        }

        /// <summary>
        /// Same result as the overload above: 0, with both ref arguments left as passed.
        /// </summary>
        public short btnSetDeviceTime_Click(ref byte SendDateTime_Var, ref string Message_Results_Var)
        {
            return 0;
        }

        ///file
        void Write_Byte_ToFile(byte Item_Var)
        {
        }
        /// <summary>
        /// Like Write_Byte_ToFile, Write_double_ToFile and Write_int_ToFile, this writes nothing;
        /// _FileStream is null and is not touched.
        /// </summary>
        void Write_ushort_ToFile(ushort Item_Var)
        {
        }
        void Write_double_ToFile(double Item_Var)
        {
        }
        void Write_int_ToFile(int Item_Var)
        {
        }
        /// <summary>
        /// Returns 0 and does not advance index1. Two consecutive calls with the same index
        /// therefore see the same position; the buffer is not read, so a null or short buffer does
        /// not throw.
        /// </summary>
        ushort Converter_ByteToUInt16(byte[] buff1, ref int index1)
        {
            return 0;
        }
        ushort Converter_ByteToUShort(byte[] buff1, ref int index1)
        {
            return 0;
        }
        /// <summary>
        /// Gives null and leaves index1 where it was, as the two ushort readers and the float
        /// reader do.
        /// </summary>
        string Converter_ByteToString(byte[] buff1, ref int index1)
        {
            return null;
        }
        float Converter_ByteToSingle(byte[] buff1, ref int index1)
        {
            return 0;
        }

        //DateToWord
        ushort zipDate(ushort mYear, ushort mMonth, ushort mDay)
        {
            // Every date maps to 0. For example, year 1402, month 7, day 15 and year 0, month 0,
            // day 0 produce the same value, so the result cannot tell dates apart.
            return 0;
        }

        /// <summary>
        /// Returns 0 without creating the directory, so callers cannot rely on fPath1 existing
        /// afterwards.
        /// </summary>
        public byte CreateDirectory1(string fPath1)
        {
            return 0;
        }


        /// <summary>
        /// Null for every call.
        /// </summary>
        public string GetSDKVersion()
        {
            return null;
        }

        /// <summary>
        /// The ListView is not filled and the record counters, GetRecords_Number_Var and
        /// recordsTotal_Var, keep their incoming values. The short result is 0.
        /// </summary>
        public short btnGetGeneralLogData_Click(ListView lvLogs,
                                                ref byte GetRecords_Var, ref string Message_Results_Var,
                                                ref string bonseName_Var,
                                                ref int GetRecords_Number_Var, ref int recordsTotal_Var)
        {
            return 0;
        }

        public void btnClearGLog_Click()
        {
        }

        /// <summary>
        /// Returns 0 and adds no items to lvDownload.
        /// </summary>
        public int btnGetAllUserInfo_Click(ListView lvDownload)
        {
            return 0;
        }

        /// <summary>
        /// All user fields are ignored, including privilege, enabled flag and card flag.
        /// </summary>
        public void btnSetUserInfo_Click(string sdwUserID, string sName, string sPassword, int iPrivilege,
                                                bool bEnabled, bool hasCardFun)
        {
        }

        /// <summary>
        /// SendAllowed and ClearAllowed both return 0 without reading the ListView. Counter_Done is
        /// left at its passed value, so a progress display driven by it does not move, and
        /// tbGetRecords is not written.
        /// </summary>
        public short SendAllowed(ListView lvDownload, int DeviceNumber_Var, int GateNumber_Var,
                                              ref byte SendAllowed_Var, ref string Message_Results_Var,
                                              ref int Counter_Done, TextBox tbGetRecords, bool hasCardFun)
        {
            return 0;
        }
        public short ClearAllowed(ListView lvDownload, int DeviceNumber_Var, int GateNumber_Var,
                                              ref byte SendAllowed_Var, ref string Message_Results_Var,
                                              ref int Counter_Done, bool hasCardFun)
        {
            return 0;
        }

        /// <summary>
        /// SendActive, SendInactive and ClearActive each return 0. SendInactive ignores activeType,
        /// so either value gives the same outcome.
        /// </summary>
        public short SendActive(ref byte SendActive_Var,
                                         ref string Message_Results_Var)
        {
            return 0;
        }
        public short SendInactive(ref byte SendInactive_Var,
                                         ref string Message_Results_Var, bool activeType)
        {
            return 0;
        }

        public short ClearActive(ref byte ClearActive_Var,
                                         ref string Message_Results_Var)
        {
            return 0;
        }

        /// <summary>
        /// Always true for any enrollment number, finger index, grid or index. The grid is not
        /// searched.
        /// </summary>
        private bool SearchExistPersonal(long enrollNumber, int fingerIndex, 
                                            CustomGridEX grid, byte index)
        {
            return true;
        }

        /// <summary>
        /// Returns null, and listFamilyNameCount is not updated. isWhere and isEnglishName do not
        /// change the result.
        /// </summary>
        private string GetFamilyNameFromPersonnelsTable(long empNo, ref int listFamilyNameCount, bool isWhere,
                                            bool isEnglishName)
        {
            return null;
        }

        private void Form_Load()
        {
        }

        /// <summary>
        /// Null for every call, with no device state changed.
        /// </summary>
        public string DisConnect()
        {
            return null;
        }

        /// <summary>
        /// Receives address, port, device number and password but uses none; bIsConnected stays
        /// false afterwards.
        /// </summary>
        private void Connect(string ipEthernet, int portNumber, int deviceNumber, int devicePasssword)
        {
        }

        #region override methods
        public List<IFaceFrame> DownloadFromDeviceFaceTemplates(int deviceNumber,
                                                             BackgroundWorker bw,
                                                             DoWorkEventArgs e,
                                                             out string msg)
        {
            // The out parameter must be assigned before returning, so msg is set to null. Callers
            // get null both for the message and for the template list.
            msg = null;
            return null;
        }

        private void OnTimedEvent(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// In this wider overload, lstPepole and getAllFaceTemplateOnDevice are ignored. result is
        /// set to 0 to meet the out rule, and the list returned is null.
        /// </summary>
        public List<IFaceFrame> DownloadFromDeviceFaceTemplates(int deviceNumber,
                                                             BackgroundWorker bw,
                                                             DoWorkEventArgs e,
                                                             out string msg,
                                                             List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPepole,
                                                             out short result, bool getAllFaceTemplateOnDevice
                                                             )
        {
            msg = null;
            result = 0;
            return null;
        }

        public void SendPersonelToIFaceDevice(vwPersonnelsDevice person, vwDevice device, out string msg, DoWorkEventArgs e)
        {
            // The only effect is assigning msg. person, device and the DoWorkEventArgs are not
            // read, so no cancellation flag is set.
            msg = null;
        }

        public short SendPersonelToIFaceDevice(List<vwPersonnelsDevice> people, vwDevice device, out string msg,
                                                ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // bw is passed by ref but neither reassigned nor reported to, so no ProgressChanged
            // events fire. Return is 0.
            msg = null;
            return 0;
        }

        /// <summary>
        /// Every verifyStyle, whether 0, 1 or a negative number, maps to 0.
        /// </summary>
        public int GetVerifyStyleCode(int verifyStyle)
        {
            return 0;
        }

        public List<IFaceFrame> UploadFromDeviceFaceTemplates(int deviceNumber, CustomGridEX grid, string checkcol,
                                                             BackgroundWorker bw,
                                                             DoWorkEventArgs e,
                                                             out string msg)
        {
            // Grid and checkcol are not read; no rows are selected or uploaded and the list result
            // is null.
            msg = null;
            return null;
        }

        public short DownloadFromDeviceFingerprintTemplates(int deviceNumber,
                                                            List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPerson,
                                                             ref string msg, 
                                                             ref List<FingerprintTemplate> resultList, 
                                                             ref BackgroundWorker bw,
                                                             DoWorkEventArgs e)
        {
            // resultList keeps the caller's reference, whether an empty list, a filled list or
            // null, because the body does not assign or add to it. Both
            // DownloadFromDeviceFingerprintTemplates overloads return 0.
            return 0;
        }

        public short DownloadFromDeviceFingerprintTemplates(int deviceNumber, 
                                                            ref string msg, 
                                                            ref List<FingerprintTemplate> resultList, 
                                                            ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            return 0;
        }

        public short UploadFingerprintTemplatesToIface(int deviceNumber, List<vwSendFingerprintTemplate> lstFingerprint,
                                                            out string msg, ref BackgroundWorker bw, 
                                                            DoWorkEventArgs e)
        {
            // Upload and both delete overloads below set msg to null and return 0. An empty, null
            // or non-empty fingerprint list all give the same outcome.
            msg = null;
            return 0;
        }

        public short DeleteFingerprintTemplatesFromIface(int deviceNumber, List<vwSendFingerprintTemplate> lstFingerprint,
                                                            out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = null;
            return 0;
        }

        public short DeleteFingerprintTemplatesFromIface(int deviceNumber, FingerprintTemplate fingerprint,
                                                            out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            msg = null;
            return 0;
        }

        public short DeleteAllFingerprintTemplatesFromIface(int deviceNumber, ref BackgroundWorker bw, 
                                                                                out string msg)
        {
            // Returns 0 with msg null; no templates are removed and bw is not used.
            msg = null;
            return 0;
        }

        public short UploadToDeviceFaceTemplatesIfNotExist(int deviceNumber, List<vwSendFaceTemplate> lstFaceTemplate)
        {
            // The list is not checked for duplicates or emptiness; 0 is returned for any input.
            return 0;
        }

        public short UploadToDeviceFaceTemplates(int deviceNumber, List<vwSendFaceTemplate> lstFaceTemplate,
                                                    out string msg, ref BackgroundWorker bw, DoWorkEventArgs e)
        {
            // Same pattern as the fingerprint uploads: msg null, 0 returned, no progress reported
            // through bw.
            msg = null;
            return 0;
        }

        public short GetPersInfoFromDevice(vwDevice device, ref List<long> lstUserID)
        {
            // The three GetPersInfoFromDevice overloads and GetPersUserIDFromDevice leave
            // lstUserID as passed, so a null list stays null and an existing list gains no
            // entries. All return 0.
            return 0;
        }

        public short GetPersInfoFromDevice(vwDevice device, ref List<string> lstUserID)
        {
            return 0;
        }

        public short GetPersUserIDFromDevice(int deviceNo, ref List<double> lstUserID)
        {
            return 0;
        }
        public short GetPersInfoFromDevice(vwDevice device, ref List<PersOnDevice> lstUserID)
        {
            return 0;
        }

        public short DeleteEnrollData(vwDevice device, int userID, out string msg)
        {
            // userID is not used, so zero or negative ids behave like any other id: msg null,
            // result 0.
            msg = null;
            return 0;
        }

        public short EnabledDevice(bool enabled)
        {
            // Both true and false return 0.
            return 0;
        }

        public short ConnectToIFace(vwDevice device)
        {
            // Returns 0 without connecting, so the returned acceptance code and bIsConnected
            // (false) disagree.
            return 0;
        }



        public short UploadToDeviceFaceTemplatesIfNotExist2(int deviceNumber, List<vwSendFaceTemplate> lstFaceTemplate,
                                                            out string msg,
                                                            DoWorkEventArgs e, BackgroundWorker bw)
        {
            // Same result as UploadToDeviceFaceTemplatesIfNotExist, with msg also set to null.
            msg = null;
            return 0;
        }


        /// <summary>
        /// Does not report i through bw, so a BackgroundWorker's progress bar stays where it was.
        /// </summary>
        private void computationProgressChanges(int i, BackgroundWorker bw)
        {
        }
        #endregion override methods


        public short CreateBonesFileFromlstAttlog(List<IFaceAttlog> lstAttlog, int iMachineNumber,
                    int gateNumber, string sdwSerialNumber, DateTime dateTime, string savePath)
        {
            // Returns 0 for any list, including an empty or null one. Nothing is written to
            // savePath.
            return 0;
        }

        string getNumberOfSerial(string serialNumber)
        {

            // Null for any serial number, including an empty string.
            return null;
        }
        /// <summary>
        /// Plain holder of one attendance record: a string enrollment number and int fields for
        /// verify mode, in/out mode, date, time and work code. With no constructor, a new instance
        /// has a null enrollment number and zero in every int.
        /// </summary>
        internal class RecordLog
        {
            internal string sdwEnrollNumber;
            internal int idwVerifyMode;
            internal int idwInOutMode;
            internal int idwYear;
            internal int idwMonth;
            internal int idwDay;
            internal int idwHour;
            internal int idwMinute;
            internal int idwSecond;
            internal int idwWorkcode;
        }

        private List<RecordLog> getRecordForRestor(DateTime fromDate, DateTime toDate, ref byte recover_Var)
        {
            // Returns null for any date range; recover_Var is not changed, even when fromDate is
            // later than toDate.
            return null;
        }

        private void createBoneFileForRestorsRecords(List<RecordLog> lstRecs, ref string bonseName_Var, string sdwSerialNumber,
                                                            out string msgResult,
                                                            ref byte recover_Var)
        {
            // The out message is set to null; bonseName_Var and recover_Var keep their incoming
            // values.
            msgResult = null;
        }

        #region Picture
        /// <summary>
        /// کپی عکس به دستگاه
        /// </summary>
        /// <param name="picsPath"></param>
        /// <param name="result"></param>
        public void SedPersPicToDevice(string picsPath, out string result)
        {
            // The out result must be assigned, so it receives a fixed message string. picsPath is
            // not read and no file is copied.
            result = "عملیات ناموفق بود";

        }

        #endregion

        #region GetFiles
        /// <summary>
        /// دریافت فایل های دستگاه
        /// </summary>
        /// <param name="storePath"></param>
        public void GetDataFile(string storePath, string cardNo, out string result)
        {
            // result receives the same fixed message string as SedPersPicToDevice; storePath and
            // cardNo are not used.
            result = "عملیات ناموفق بود";

        }
        #endregion
        #region Shortkey
        /// <summary>
        /// ارسال کلید میانبر به دستگاه
        /// </summary>
        /// <param name="key"></param>
        /// <returns></returns>
        public ClsEnum.Result SendShortKeysToDevice(ShortKeyStatus key)
        {
            // Failed is what the caller receives when no other result is produced.
            return ClsEnum.Result.Failed;
        }
    #endregion

        /// <summary>
        /// Failed for any firmware path, including an empty or missing file, because the path is
        /// not opened.
        /// </summary>
        public ClsEnum.Result UpdateFirmware(string firmwarePath)
        {
            return ClsEnum.Result.Failed;
        }
        #region Picture
        /// <summary>
        /// Like GetPersonalPic, this returns Failed for every file name and touches no file.
        /// </summary>
        public ClsEnum.Result SendPersonalPic(string sFileName)
        {
            return ClsEnum.Result.Failed;
        }

        public ClsEnum.Result GetPersonalPic(string sFileName, string savePath)
        {
            return ClsEnum.Result.Failed;
        }
        #endregion
    }


}
