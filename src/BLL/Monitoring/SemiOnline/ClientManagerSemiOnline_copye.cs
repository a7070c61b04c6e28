/*
 * Holds the state of a server-side client for a device that talks over UDP: a UdpClient and sender
 * endpoint, frame header and data buffers, command byte constants, a BackgroundWorker and an event
 * for reporting sent messages. Its methods return fixed values without touching that state:
 * GoOffline reports Error, the frame helpers return 0, the date converters report success with
 * DateTime.MinValue, and GetRecords reports SUCCESS. No call order is enforced, since no method
 * depends on another having run first.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IOrecords.Convert;
using TorvoVel.BLL.Monitor;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Monitoring.SemiOnline
{
    public class ClientManagerSemiOnline_copye
    {
        List<vwDevice> lstDevices;
        public event SendMsgActDelegate SendMsgActEvent;
        /// <summary>
        /// Public so callers can wire or replace it; bw_DoWorker and bw_RunWorkerCompleted have the
        /// DoWork and RunWorkerCompleted handler signatures, and start receives a BackgroundWorker
        /// by ref.
        /// </summary>
        public BackgroundWorker bw;

        MonitoringGeneralValues oMonitoringGeneralValues;

        const byte CMD_FOODS_QUERY = 0x44;
        const byte CMD_GET_ONLINE_RECORD = 0x45;
        const byte CMD_SEND_RECORDS = 0x46;
        /// <summary>
        /// gprs and lines are the only fields with initializers, so they hold values even though
        /// neither constructor assigns anything.
        /// </summary>
        byte[] gprs = { 0x50, 0x4E, 0x45, 0x54 };
        byte lines = 13;
        byte[] frmHdr;
        byte[] frmData;
        short dataLen;
        byte[] ip;
        DLL_xLink o_xlink;
        LogBLL _logBll;
        /// <summary>
        /// Plain pass-through to _logBll with no null check, so a null assignment is stored as is.
        /// </summary>
        public LogBLL LogBll
        {
            get { return _logBll; }
            set { _logBll = value; }
        }

        TorvoVel.Common.Utilities uti;
        internal TorvoVel.Common.Utilities Uti
        {
            get { return uti; }
            set { uti = value; }
        }
        public vwDevice deviceSelected;
        int _defaultFoodCode;
        Double _priceDefaultFood;
        GeneralCommParameter _genearalParam;
        bool endWorking;

        /// <summary>
        /// Reads and writes endWorking with no side effects; the flag starts false.
        /// </summary>
        public bool EndWorking
        {
            get { return endWorking; }
            set { endWorking = value; }
        }

        List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers;

        public UdpClient SocketClient;
        public EndPoint epSender;
        byte[] byteData;
        public TextBox txtMessage;

        /// <summary>
        /// The body assigns nothing, so device, the food code, the price and Gp are not kept; apart
        /// from gprs and lines every field stays at its default (null, 0 or false).
        /// </summary>
        public ClientManagerSemiOnline_copye(vwDevice device, int defaultFoodCode, Double priceDefaultFood, GeneralCommParameter Gp)
        {
            
        }

        private vwDevice GetDevice(int deviceNo)
        {
            // Returns null for every deviceNo, so a caller must treat the result as possibly null.
            return null;
        }

        public ClientManagerSemiOnline_copye(vwDevice device, GeneralCommParameter oGeneralCommParameter, TextBox txtmsg)
        {
           
        }
        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
           
        }
        private void bw_DoWorker(object sender, DoWorkEventArgs e)
        {
            
        }
        /// <summary>
        ///  برای باز کردن سوکت و آنلاین شدن دستگاه استفاده می‌شود.
        /// </summary>
        public void GoOnline()
        {
            
        }
        /// <summary>
        /// به منظور قطع ارتباط بین سرور و دستگاه
        /// به کار می رود
        /// </summary>
        public ClsEnum.Result GoOffline(out string msg)
        {
            // An out parameter must be assigned before returning, hence the empty string; the
            // result is always Error.
            msg = string.Empty;
            return ClsEnum.Result.Error;
        }
        public void startListening(vwDevice device)
        {
           
        }
        void OnReceive(IAsyncResult ar)
        {
           
        }
        short check_frame(byte[] rxBuf, ref byte cmd)
        {
            // Returns 0 and leaves cmd as the caller passed it, whatever rxBuf holds.
            return 0;
        }
        /// <summary>
        /// Inside this method the parameter dataLen hides the field of the same name; txBuf is left
        /// unchanged and 0 is returned.
        /// </summary>
        public ushort make_frame(ushort dataLen, byte[] data, ref byte[] txBuf)
        {
            return 0;
        }
        private void send_records_ack()
        {
            
        }
        private void send_ack()
        {
            
        }
        private void send_AllowedForTraffic_old()
        {
           
        }
        private void send_AllowedForTraffic()
        {
            
        }
        private void SendActEvent(object sender, byte[] ack, EndPoint epSender, string msg)
        {
            
        }
        public void OnSend(IAsyncResult ar)
        {
           
        }
        /// <summary>
        /// Every ref argument keeps the value the caller passed in.
        /// </summary>
        public void getUserData(ref double? id, ref int? foodCode, ref short? term, ref DateTime date, ref short time,
            ref int deviceNr, ref int resturanNr)
        {
           
        }
        private bool ConvertDate_date2Byte(byte[] date, out DateTime resultDate)
        {
            // True is returned together with DateTime.MinValue, so a true result does not imply
            // the bytes were read; ConvertDate_date3Byte behaves the same way.
            resultDate = DateTime.MinValue;
            return true;
        }
        private bool ConvertDate_date3Byte(byte[] date, out DateTime resultDate)
        {
            resultDate = DateTime.MinValue;
            return true;
        }
        ReadBonesAndConvert bonesCovert;

        public ReadBonesAndConvert BonesCovert
        {
            get { return bonesCovert; }
            set { bonesCovert = value; }
        }


        protected bool StoreData(byte[] header, byte[] data)
        {
            // Returns true for any header and data, including null.
            return true;
        }
        protected int storeData(double eMP_NO, DateTime recDATE, short reTIME, short recSECOUND, short rest_Code, short tERM, short cLK_NO,
            double sER_NO, short fOOD, short dSR1, short dSR2, short dSR3, short dSR4,
            short mEHMAN, bool pAYED, short nOF_FISH, short pAY_METHOD, double pRICE, double pAmount, short noteating, short handyEnter)
        {
            // Returns 0 for any combination of the 21 arguments.
            return 0;
        }
        private short GetRecordTime(byte[] time)
        {
            // Returns 0 for any bytes, unlike ZKMonitoring.GetRecordTime, which computes minutes
            // from an hour and a minute.
            return 0;
        }
        private void Save_CMD_SEND_RECORDS(byte[] header, byte[] data)
        {
           
        }

        public TorvoVel.Common.PwEnums.ClsEnum.Result GetRecords(DLL_xLink _xLink, ref byte getRecords_Var, ref string message_Results_Var, ref string bonseName_Var, ref int getRecords_Number_Var, vwDevice device)
        {
            // Returns SUCCESS and leaves every ref argument, including getRecords_Number_Var, as
            // passed.
            return ClsEnum.Result.SUCCESS;
        }
        /// <summary>
        /// Because bw is taken by ref, an assignment here would replace the caller's variable; the
        /// body does not use it.
        /// </summary>
        private void start(ref BackgroundWorker bw)
        {
           
        }
        private void AppendMessage(string message)
        {
            
        }
        private void showMessage(string msg)
        {
        }
    }
}
