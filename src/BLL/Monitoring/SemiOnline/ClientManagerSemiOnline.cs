/*
 * Holds the state for a client that talks to one device over UDP. That state includes a UdpClient
 * and sender endpoint, a BackgroundWorker, log and utility helpers, device and personnel lists,
 * frame buffers and three command codes. The public operations report their outcome as
 * ClsEnum.Result. As written, GoOnline, GoOffline and GetRecords return unSuccess. The frame
 * helpers return 0, the store and check helpers return true, and GetDevice returns null, so
 * callers see fixed results whatever the input.
 */
using System;
using System.Collections.Generic;

using System.ComponentModel;
using System.Net;
using System.Net.Sockets;
using TorvoVel.DAL.LinQ;
using xLink;
using xLink.NetTypes;

using TorvoVel.Common.PwEnums;

using TorvoVel.Common;

using System.Windows.Forms;

using TorvoVel.BLL.Communications;




namespace TorvoVel.BLL.Monitoring.SemiOnline
{
    using TorvoVel.BLL.Monitor;

    public class ClientManagerSemiOnline
    {

        #region eventDelegate
        public event SendMsgActDelegate SendMsgActEvent;
        #endregion

        #region Properties

        public LogBLL LogBll
        {
            get { return _logBll; }
            set { _logBll = value; }
        }
        private LogBLL _logBll;
        internal Utilities Uti
        {
            get { return uti; }
            set { uti = value; }
        }
        private Utilities uti;
        /// <summary>
        /// The two bw_ handlers below match the DoWork and RunWorkerCompleted signatures of
        /// BackgroundWorker, so they can be attached to this worker.
        /// </summary>
        public BackgroundWorker bw;
        /// <summary>
        /// Backed by endWorking, which is declared near the end of the class and stays false until
        /// a caller sets it.
        /// </summary>
        public bool EndWorking
        {
            get { return endWorking; }
            set { endWorking = value; }
        }
        #endregion

        #region Members

        MonitoringGeneralValues oMonitoringGeneralValues;

        private List<vwDevice> lstDevices;
        #endregion

        #region Constructor

        /// <summary>
        /// The body assigns nothing, so _defaultFoodCode, _priceDefaultFood, _genearalParam and
        /// _localIP keep their defaults: 0, 0.0, null and null.
        /// </summary>
        public ClientManagerSemiOnline(vwDevice device, int defaultFoodCode, double priceDefaultFood, GeneralCommParameter Gp, string localIP)
        {

        }


        /// <summary>
        /// This variant takes a TextBox for messages instead of food defaults. Its body also
        /// assigns no field, so txtMessage and _localIP stay null.
        /// </summary>
        public ClientManagerSemiOnline(vwDevice device, GeneralCommParameter oGeneralCommParameter, TextBox txtmsg, string localIP)
        {
      
        }


        public void StartListening()
        {
     
        }


        private void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
          
        }

        private void bw_DoWorker(object sender, DoWorkEventArgs e)
        {
          
        }

        #endregion

        public void GoOnline_ConnectMultiThread()
        {

        }

        /// <summary>
        /// Returns unSuccess on every call, so callers must handle the failure path.
        /// </summary>
        public ClsEnum.Result GoOnline()
        {
            return ClsEnum.Result.unSuccess;
        }

        public ClsEnum.Result GoOffline(out string msg)
        {
            // An out parameter must be assigned before returning, so msg is set to an empty string
            // ahead of the unSuccess result.
            msg = "";

            return ClsEnum.Result.unSuccess;
        }


        /// <summary>
        /// find another free port
        /// </summary>
        /// <returns></returns>
        public ushort GetFreePort()
        {
            // Returns 0 on every call, whatever ports are in use.
            return 0;
        }


        /// <summary>
        /// Read-only, and nothing in the class assigns _pcPort, so it reads 0.
        /// </summary>
        public ushort pcPort
        {
            get { return _pcPort; }
        }
        private ushort _pcPort;

        private bool startListening(vwDevice device)
        {
            // Returns true without reading device, so a true result does not show that a socket
            // was opened.
            return true;
        }

        private void OnReceive(IAsyncResult ar)
        {
        
        }

        private short check_frame(byte[] rxBuf, ref byte cmd)
        {
            // Returns 0 and leaves cmd as the caller passed it.
            return 0;
        }

        public ushort make_frame(ushort dataLen, byte[] data, ref byte[] txBuf)
        {
            // Returns 0 and leaves txBuf, data and dataLen unused, so a caller sending txBuf[0..0)
            // sends nothing.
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


        private void SendActEvent(Object sender, byte[] ack, EndPoint epSender, string msg)
        {
            
        }

        public void OnSend(IAsyncResult ar)
        {
           
        }

        /// <summary>
        /// None of the ref arguments is changed, so callers get back exactly the values they passed
        /// in.
        /// </summary>
        public void getUserData(ref double? id, ref int? foodCode, ref short? term, ref DateTime date, ref ushort time, ref int deviceNr, ref int resturanNr)
        {

        }
        private bool ConvertDate_date2Byte(byte[] date, out DateTime resultDate)
        {
            // resultDate becomes default(DateTime) and the method returns true whatever the bytes
            // are. A true result therefore does not mean a date was read.
            resultDate = new DateTime();
            return true;
        }

        private bool ConvertDate_date3Byte(byte[] date, out DateTime resultDate)
        {
            // Same pattern as the two-byte variant: resultDate is default(DateTime) and the result
            // is true for any input, including null.
            resultDate = new DateTime();
            return true;
        }
        public ReadBonesAndConvert BonesCovert
        {
            get { return bonesCovert; }
            set { bonesCovert = value; }
        }
        private ReadBonesAndConvert bonesCovert;

        private vwDevice GetDevice(int deviceNo)
        {
            // Returns null for every deviceNo, so callers must null-check before using the device.
            return null;
        }

        protected bool StoreData(byte[] header, byte[] data)
        {
            // Reports true for any header and data, including null arrays.
            return true;
        }

        protected int storeData(double eMP_NO, DateTime recDATE, short reTIME, short recSECOUND, short rest_Code, short tERM, short cLK_NO, double sER_NO, short fOOD,
            short dSR1, short dSR2, short dSR3, short dSR4, short mEHMAN, bool pAYED, short nOF_FISH, short pAY_METHOD, double pRICE, double pAmount, short noteating, short handyEnter)
        {
            // Returns 0 without using any of its arguments.
            return 0;
        }


        private ushort GetRecordDateTime(byte[] time, ref double date)
        {
            // Returns 0 and leaves date unchanged.
            return 0;
        }

        private void Save_CMD_SEND_RECORDS(byte[] header, byte[] data)
        {
           
        }

        /// <summary>
        /// This overload takes already-parsed records with a count instead of raw header and data
        /// bytes.
        /// </summary>
        private void Save_CMD_SEND_RECORDS(IN_OUT_RECORD_TYPE[] recs, int recsCount, Device device, byte outputType)
        {
            
        }

        public ClsEnum.Result GetRecords(DLL_xLink _xLink, ref byte getRecords_Var, ref string message_Results_Var,
            ref string bonseName_Var, ref int getRecords_Number_Var, vwDevice device)
        {

            // The ref arguments keep their incoming values, and the result is always unSuccess.
            return ClsEnum.Result.unSuccess;

        }

        public void GetRecord_AfterOnline()
        {

        }

        #region Online server functions
        public vwDevice deviceSelected;
        #endregion

        private int _defaultFoodCode;
        private double _priceDefaultFood;
        private GeneralCommParameter _genearalParam;
        private bool endWorking;

        private void AppendMessage(string message)
        {

        }

        private void showMessage(string msg)
        {

        }

        #region Init Client

        public string _localIP;
        List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstPers;


        public UdpClient SocketClient;
        public EndPoint epSender;
        private byte[] byteData;

        #endregion

        public TextBox txtMessage;

    private byte[] gprs;
    private byte lines;
    private byte[] frmHdr;
    private byte[] frmData;
    private short dataLen;
    private byte[] ip;
    private byte outputType;
    private DLL_xLink o_xlink;
    private xLinkClass _xDLL;

    private const byte CMD_FOODS_QUERY = 0x44;  //68
    private const byte CMD_GET_ONLINE_RECORD = 0x45;  //69
    private const byte CMD_SEND_RECORDS = 0x46;  //70 

    }
}
