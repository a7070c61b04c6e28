/*
 * Keeps the per-device monitoring state: the socket and endpoint, timers, background workers,
 * command packets, handshake flags, and lookup dictionaries for employees and collected card
 * records. SaveBonesIntoDataFile walks the records held in dicDataFile by position. It hands each
 * position to OclsConvertBonesAndInsertInKaraDb to build a card, stores the card, and records it
 * through SaveDataMonitoring. The database checks IsAllowable, IsEndWork and IsRepeatitive each
 * open a fresh PwDataContext, call one database function, and treat a result of 1 as true.
 * Exceptions are not rethrown; their messages go to the status display through onShowStatus.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Timers;
using Oracle.ManagedDataAccess.Client;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.eventManager;
using TorvoVel.BLL.Monitor.Products.Persol_Classes;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Monitor
{
    public partial class ClientManager : IDisposable
    {
        private const short FRAME_ACCEPT = 0;
        #region Values
        private LogClass logClass = new LogClass();
        private Utilities utilities = new Utilities();

        /// <summary>
        /// For Bypass Modem router
        /// </summary>
        private System.ComponentModel.BackgroundWorker bwClient;
        private System.ComponentModel.BackgroundWorker bwClientAlive;
        System.ComponentModel.BackgroundWorker bwClientCMD20;
        System.ComponentModel.BackgroundWorker bwClientCMD18;
        System.ComponentModel.BackgroundWorker bwClientCMD17;
        bool bufferHaveVale;
        bool flagSend;
        bool flagReceived;
        System.Timers.Timer timerSendCMD18;
        System.Timers.Timer timerSendCMD17;
        byte[] packetCmd17;
        byte[] packetCmd18;
        byte[] packetCmd20;
        byte[] Operation_G;
        public bool DisposeClass;
        int counterSendACK;
        bool flagAckMethod;
        bool isReceivedPacketCmd16;
        bool isSendPacketCmd17;
        bool isReceivedPacketAck17;
        bool isSendPacketCmd18;
        bool isReceivedPacketAck18;
        bool hasRecordN;
        public bool isTerminate;
        bool isStart;
        public clsConvertBonesAndInsertInKaraDb OclsConvertBonesAndInsertInKaraDb;
        PwEnums.ClsEnum.enumStatusReceivedPacket modeRecevied;
        PwEnums.ClsEnum.enumStatusCardNr recordStatus;
        /// <summary>
        /// For Time after send alive
        /// </summary>
        int counterAlive;
        /// <summary>
        /// For algorithm ping command 18
        /// </summary>
        protected int counter;
        /// <summary>
        /// for save frame of received
        /// </summary>
        clsFrameAnalyse PreviousFrame;
        public EndPoint clientEndPoint;
        public string clientstrName;
        public short Echo;
        /// <summary>
        /// Holds device-related personnel rows keyed by a string.
        /// </summary>
        Dictionary<string, vwPersonnelsDevice> dicFIDS;
        /// <summary>
        /// Keyed by the card number as text; getEmpNo reads the employee number from it.
        /// </summary>
        Dictionary<string, clsEmployee> dicEmployee;
        List<vwDevice> lstDevices;
        public Socket SocketClient;
        int Port;
        public int ClientGateNo;
        public IPAddress ClientIP;

        public PwEnums.ClsEnum.enumRunStatus RunStatus;

        byte[] byteData;

        public System.Timers.Timer TimerAlive;

        /// <summary>
        /// Record store keyed by a long. The derived class checks repeats by building a key of the
        /// 8-digit date, then the 4-digit time, then the 5-digit card number. For example, a time
        /// of 830 and card 42 give the last nine digits 083000042.
        /// </summary>
        protected Dictionary<long, bool> dicDataFile = new Dictionary<long, bool>();
        /// <summary>
        /// Maps a card number string to an image file path; the derived class builds a Bitmap from
        /// the path when it displays a record.
        /// </summary>
        public Dictionary<string, string> dicAddressPicEmployee = new Dictionary<string, string>();
        public string InformationForPrint;
        public bool IsReadInformationWithMain = false;
        public Image Img;
        short isAllowable;
        bool putCounter;
        short counterForWhenStatusIsPutCounter;
        int counter18;
        int tempCounter18;
        bool onlineControl;
        int counterSendAliveAndNotRecievedAckAlive;
        public bool hasErrorInBindSocket = false;
        xLink.xLinkClass _xDLL;
        protected string DefaultPathImg;
        protected Image DefaultImg;
        protected vwDevice DeviceSetting;
        GeneralCommParameters_Fetch struct_GeneralCommParameters;

        #endregion

        #region Purpose Properties
        public int Timeout
        {
            get { return _Timeout; }
            set { _Timeout = value; }
        }
        int _Timeout;
        public int Retry
        {
            get { return _Retry; }
            set { _Retry = value; }
        }
        int _Retry;
        public clsFrameAnalyse FrameAnalyseBuffer
        {
            get { return _FrameAnalyseBuffer; }
            set { _FrameAnalyseBuffer = value; }
        }
        clsFrameAnalyse _FrameAnalyseBuffer;
        public clsFrameAnalyse FrameAnalyse
        {
            get { return _FrameAnalyse; }
            set { _FrameAnalyse = value; }
        }
        clsFrameAnalyse _FrameAnalyse;
        public clsFrameAnalyse LastBuffer
        {
            get { return _LastBuffer; }
            set { _LastBuffer = value; }
        }
        clsFrameAnalyse _LastBuffer;
        public int RetryAlive
        {
            get { return _RetryAlive; }
            set { _RetryAlive = value; }
        }
        int _RetryAlive;
        /// <summary>
        /// Stored as a byte, so only values 0 to 255 fit; the derived constructor sets 10.
        /// </summary>
        public byte TimeoutAlive
        {
            get { return _TimeoutAlive; }
            set { _TimeoutAlive = value; }
        }
        byte _TimeoutAlive;
        public bool DisplayCardsThatDoNotExistInDB
        {
            get { return this._DisplayCardsThatDoNotExistInDB; }
            set { _DisplayCardsThatDoNotExistInDB = value; }
        }
        bool _DisplayCardsThatDoNotExistInDB;
        bool _ChangeCardNrToEmployeeNr;
        /// <summary>
        /// Always reports true; the _ChangeCardNrToEmployeeNr field on the line above does not
        /// affect it.
        /// </summary>
        protected bool ChangeCardNrToEmployeeNr { get { return true; } }
        GeneralOperationDAL _oGeneralOperationDAL;
        public GeneralOperationDAL OGeneralOperationDAL
        {
            get { return _oGeneralOperationDAL; }
            set { _oGeneralOperationDAL = value; }
        }
        #endregion

        #region Delegate
        public event SendMsgActDelegate SendMsgActEvent;
        public event ShowStatusDelegate ShowStatus;
        public event DisconnectDevice4RecieveDataDelegate DisconnectDevice4RecieveData;
        public event connectDeviceAfterRecieveDataDelegate connectDeviceAfterRecieveData;
        #endregion

        #region Constructor
        public ClientManager()
        {
        }
        public ClientManager(PwEnums.ClsEnum.enumRunStatus runStatus, short echo, string clientstrName, bool displayCardsThatDoNotExistInDB, vwDevice deviceSetting)
        {
        }
        public ClientManager(clsFrameAnalyse framAnalyse, string strName, EndPoint endPoint)
        {
        }
        public ClientManager(clsFrameAnalyse framAnalyse, string strName, IPAddress ip, int port, int retry, int timeout, int retryAlive, byte timeoutAlive,
                             bool displayCardsThatDoNotExistInDB, PwEnums.ClsEnum.enumRunStatus runStatus, bool putCounter, bool onlineControl, short echo, vwDevice deviceSetting)
        {
        }
        #endregion

        #region BackgroundWorker
        /// <summary>
        /// For CMD 18
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwClientCMD18_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// For CMD 17
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwClientCMD17_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// for alive
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwClientAlive_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        /// <summary>
        /// Defualt communication
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void bwClient_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }
        #endregion

        #region Method
        private vwDevice GetDevice(int deviceNo)
        {
            return null;
        }
        private void ClientManager_SendMsgActEvent(object sender, byte[] ack, EndPoint epSender, string msg)
        {
        }
        public void OnSend(IAsyncResult ar)
        {
        }
        private void SaveBonesIntoDataFile()
        {
            try
            {
                // Returns at once when there is no store or it is empty, so the comparison after
                // the loop is never reached in that case.
                if (dicDataFile == null || dicDataFile.Count <= 0)
                    return;
                imi card;
                byte result;

                // Walks by index because InsertInTbCard takes the dictionary plus a position, not
                // a key.
                for (int i = 0; i < dicDataFile.Count; i++)
                {
                    card = new imi();
                    card.cardNo = 0;
                    card.time = 0;
                    card.date = 0;
                    card.status = -1;
                    card.clockNr = DeviceNr;
                    card.systemType = 0;
                    card.statusConvert = 0;
                    card.cardNoIsColected = 0;
                    card.statusFromDevice = 0;

                    // The returned card replaces the defaults set just above, so cardNoIsColected
                    // below comes from the converter.
                    card = OclsConvertBonesAndInsertInKaraDb.InsertInTbCard(dicDataFile, i);
                    // A value of 1 marks a collected record that can be saved now.
                    if (card.cardNoIsColected == 1)
                    {
                        // Also converts the record 49 positions ahead when it exists, and ignores
                        // the returned card. Example: with 60 records, i = 5 reaches index 54,
                        // which is at most 59, so it runs; i = 11 would need index 60, so it is
                        // skipped.
                        if (i + 49 <= dicDataFile.Count - 1) // for 50 records
                            OclsConvertBonesAndInsertInKaraDb.InsertInTbCard(dicDataFile, i + 49);

                        // Monitoring data is written only when the save reports 1, so a failed or
                        // rejected save leaves no monitoring row.
                        result = OclsConvertBonesAndInsertInKaraDb.SaveInKaraDBWithNoImage(card, dicAddressPicEmployee, DisplayCardsThatDoNotExistInDB);
                        if (result == 1)
                            SaveDataMonitoring(card.cardNo, card.time, card.second, card.date,
                                                  card.statusConvert, card.clockNr, card.statusFromDevice, card.systemType);
                    }

                    // A value of 2 starts a polling loop. It keeps issuing CMD16Protocol while
                    // hasRecordN stays set, using the shared counter as a bound.
                    if (card.cardNoIsColected == 2) // Ticket #725061720450323
                    {
                        // The card and frame numbers are captured once before the loop, so every
                        // later frame is compared against this first one.
                        string lastCardNr = card.cardNo.ToString();
                        byte lastframeNr = FrameAnalyse.FrameNumber;
                        while (hasRecordN && counter < int.MaxValue) // Ticket #725061720450323
                        {
                            counter++;
                            CMD16Protocol();
                            // When the current frame shows a different card or frame number, the
                            // earlier CMD16 exchange is settled using the captured values.
                            if (lastCardNr != FrameAnalyse.CardNumber || lastframeNr != FrameAnalyse.FrameNumber)
                            {
                                ClarifyTheStatusOfPreviousCMD16(lastCardNr, lastframeNr);
                            }
                        }
                    }
                }

                // After the pass, the store is replaced by an empty dictionary only when it holds
                // fewer than 50 values and Operation_G differs from the packet PacketForACK
                // builds. Otherwise the records are kept.
                if (dicDataFile.Values.Count < 50 && !Operation_G.CompareArrays(PacketForACK()))
                    dicDataFile = new Dictionary<long, bool>();

            }
            catch (Exception ex)
            {
                // Any failure during the pass stops it and shows only the exception message;
                // records not reached stay unprocessed.
                onShowStatus(ex.Message);
            }
        }
        private double ConvertDate(byte[] date)
        {
            return 0;
        }
        private double ConvertDate(double date, out string solarDate)
        {
            solarDate = null;
            return 0;
        }
        private void OnReceive(IAsyncResult ar)
        {
        }
        private int GetDeviceNr(clsFrameAnalyse frameAnalyse)
        {
            return 0;
        }
        private short GetRecordStatus(short IOCode)
        {
            return 0;
        }
        private short GetRecordTime(byte[] time)
        {
            return 0;
        }
        private double GetCardNo(clsFrameAnalyse buffer)
        {
            return 0;
        }
        private bool fill_link_params()
        {
            return true;
        }
        private void TimerAlive_Elapsed(object sender, ElapsedEventArgs e)
        {
        }
        private void TimerSendCMD18_Elapsed(object sender, ElapsedEventArgs e)
        {
        }
        private void TimerSendCMD17_Elapsed(object sender, ElapsedEventArgs e)
        {
        }
        private void ResetFlags()
        {
        }
        private void ClarifyTheStatusOfPreviousCMD16(string lastCardNr, byte lastFramNr)
        {
        }
        private void CheckIfFReceivedPacketCMD16(clsFrameAnalyse value)
        {
        }
        protected void FilePropertyForShowInformation(string cardNo, short time, double date, string userStatus)
        {
        }
        private GeneralCommParameters_Fetch Fetch_GeneralCommParameters()
        {
            return default(GeneralCommParameters_Fetch);
        }
        private int SaveBonesToCustomereDB(string connectionStringCutomerDB, string tableName, string fieldDate, string fieldTime, string fieldEmpNo,
                                           string fieldStatus, string fieldDeviceNo, string fieldWorkCode, long dataEmpNo, int dataTime,
                                           string dataDateSolar, DateTime dataDateChrist, int dataStatus, int dataDeviceNo, byte dataDateFormat)
        {
            return 0;
        }
        protected void SaveDataMonitoring(double cardNo, short time, short second, double date, short statusConvert,
                                          short clockNr, short statusFromDevice, byte systemType)
        {
        }
        protected bool IsCutWork(string cardNo)
        {
            return true;
        }
        /// <summary>
        /// The double is turned into text with ToString, so 12345.0 looks up the key "12345". An
        /// unknown card yields -1 rather than throwing.
        /// </summary>
        protected double getEmpNo(double cardNo)
        {
            if (dicEmployee.ContainsKey((cardNo).ToString()))
                return dicEmployee[cardNo.ToString()].No;
            else return -1;
        }
        /// <summary>
        /// Asks the database function whether cardNo may use deviceNo. The short result is stored
        /// in the isAllowable field, and only 1 grants access.
        /// </summary>
        protected bool IsAllowable(string cardNo, string deviceNo)
        {
            try
            {
                PwDataContext odb = new PwDataContext();
                isAllowable = odb.fnUstSelectDeviceAccess(cardNo, deviceNo, null);
                odb.SubmitChanges();
                odb.Dispose();

                if (isAllowable == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // A database error is reported and access is refused, because the method falls
                // through to false.
                onShowStatus(ex.Message);
            }
            return false;
        }

        protected void Display(string cardNr, Image tempPic, string strTime, string status, string strDate)
        {
        }
        /// <summary>
        /// True only when the database function returns 1 for the card.
        /// </summary>
        protected bool IsEndWork(string cardNo)
        {
            try
            {
                PwDataContext odb = new PwDataContext();
                short endWorkForcing = odb.fnUstSelectEndWorkForcing(cardNo);
                odb.SubmitChanges();
                odb.Dispose();
                if (endWorkForcing == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // Unlike the other checks, an error here yields true, so the card is treated as
                // forced to end work.
                onShowStatus(ex.Message);
            }
            return true;
        }
        /// <summary>
        /// Check if this cardNo is repeated in this server
        /// </summary>
        /// <param name="cardNo"></param>
        /// <returns></returns>
        protected bool IsRepeatitive(double cardNo, short time, double date, short status, short clockNo)
        {
            try
            {
                PwDataContext odb = new PwDataContext();
                // Card number, time and date are cast to int, so fractional parts are truncated
                // before the call; clockNo is not passed.
                short repeatCardHours = odb.fnUstSelectRepeatCardTime((int)cardNo, (int)time, (int)date, (int)status);
                odb.SubmitChanges();
                odb.Dispose();

                if (repeatCardHours == 1)
                    return true;
                else
                    return false;
            }
            catch (Exception ex)
            {
                // On a database error the record is treated as not repeated.
                onShowStatus(ex.Message);
            }
            return false;
        }
        /// <summary>
        /// Lowercase wrapper that forwards the message to OnShowStatus, so derived classes and
        /// catch blocks have one entry point.
        /// </summary>
        protected void onShowStatus(string strMessage)
        {
            OnShowStatus(strMessage);
        }
        public short btnGetIOs_Click(ref byte getRecords_Var, ref string message_Results_Var, ref string bonseName_Var,
                                     ref int getRecords_Number_Var, System.Windows.Forms.TextBox tbResult1)
        {
            return 0;
        }
        public byte CreateDirectory1(string fPath1)
        {
            return 0;
        }
        public void TbLFIDS()
        {
        }
        public void TbLEmp()
        {
        }
        public void TblDataFile()
        {
        }
        public bool IsExistInEmployee(ref Image img, ref string path, string cardNo)
        {
            return true;
        }
        public bool IsExistInEmployee(string cardNo)
        {
            return true;
        }
        public void TypeAllowForThisClient()
        {
        }
        public string BaudrateName(byte baudrate)
        {
            return null;
        }
        public string GetIOCodeTitle(short ioCode)
        {
            return null;
        }
        public void Dispose()
        {
        }

        #endregion
    }
}
