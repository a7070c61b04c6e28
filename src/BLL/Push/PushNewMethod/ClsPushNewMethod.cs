/*
 * Runs push mode over UDP and builds the frames sent back to devices. listen and startPushAsync
 * loop over received datagrams, hand each one to a single AnalyzPushMessage and reply with the ack
 * it returns, until the static endListen flag is set. off_PushAsync takes push devices out of push
 * mode one at a time and logs each outcome as a CustomQueries row. make_frame wraps a payload with
 * prefix, lengths, checksum and postfix; Make_records_ack and send_records_ack use it for record
 * acknowledgements. Save_CMD_SEND_RECORDS decodes record frames and stores them, and status text
 * reaches the UI through SendMsgActEvent.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Threading;
using System.Windows.Forms;
using xLink;
using TorvoVel.BLL.DeviceInfo;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using TorvoVel.Common.PwCollection;
using TorvoVel.BLL.ProjectSettings;
using TorvoVel.BLL.IOrecords;
using TorvoVel.BLL.IoRecords;
using System.IO;
using TorvoVel.BLL.Communications;
using xLink.NetTypes;
using TorvoVel.BLL.Monitor;
using TorvoVel.BLL.Layer.Layer3;
using static TorvoVel.BLL.Push.PushNewMethod.AnalyzPushMessage;
using static TorvoVel.Common.PwEnums;
using System.Threading.Tasks;
using Result = TorvoVel.Common.PwEnums.ClsEnum.Result;

namespace TorvoVel.BLL.Push.PushNewMethod
{
    public partial class ClsPushNewMethod
    {
        #region Privates
        /// <summary>
        /// 
        /// </summary>
        public UdpClient SocketClient;

        /// <summary>
        /// 
        /// </summary>
        public EndPoint epSender;

        /// <summary>
        /// این فیلد واسط است بین متد فراخوان و برنامه اصلی تا پیام دستکاه را به اتاق خبر باز گرداند
        /// </summary>
        public event SendActDelegate SendMsgActEvent;

        private byte outputType;
        /// <summary>
        /// Port that GetFreePort checks against the active UDP and TCP listeners before it scans
        /// for a free one.
        /// </summary>
        private ushort _pcPort;

        /// <summary>
        /// 
        /// </summary>
        private string localIP;
        #endregion

        #region Local const
        private const byte CMD_FOODS_QUERY = 0x44;
        /// <summary>
        /// Server->device
        /// </summary>
        private const byte CMD_GET_ONLINE_RECORD = 0x45;
        /// <summary>
        /// Device->Server
        /// </summary>
        private const byte CMD_SEND_RECORDS = 0x46;

        #endregion


        #region Frame variables
        private byte[] gprs = new byte[Global.GPRS_DATA_SIZE];
        private byte lines;

        /// <summary>
        /// Shared frame header buffer: send_records_ack writes into it and then builds the ack from
        /// it, so every call on this instance reuses the same bytes.
        /// </summary>
        private byte[] frmHdr = new byte[Global.FRAME_HDR_SIZE];
        private byte[] frmData = new byte[Global.FRAME_DATA_MAX_SIZE];

        private short dataLen;

        private byte[] ip = new byte[Global.IP_FIELD_SIZE];

        /// <summary>
        /// ارتباط با دستگاه برای دریافت اطلاعات نردد
        /// </summary>
        xLinkClass _dll;

        /// <summary>
        /// 
        /// </summary>
        private DLL_xLink o_xlink;
        #endregion

        /// <summary>
        /// 
        /// </summary>
        private LogBLL _logBll;
        /// <summary>
        /// 
        /// </summary>
        private Utilities _uti;

        /// <summary>
        /// Static, so a single flag stops the loops of listen and startPushAsync in every instance.
        /// Each loop sees the change only after its pending Receive returns.
        /// </summary>
        public static bool endListen = false;

        /// <summary>
        /// 
        /// </summary>
        private GeneralCommParameter _genearalParam;

        ReadBonesAndConvert r;

        /// <summary>
        /// Keys are device numbers; off_PushAsync acts only on push devices whose DeviceNo is a key
        /// here.
        /// </summary>
        private Dictionary<int, vwDevice> dicDeviceInPush;

        private List<Gate> lstGates;

        #region Property
        /// <summary>
        /// 
        /// </summary>
        internal Utilities Uti
        {
            get { return _uti; }
            set { _uti = value; }
        }

        /// <summary>
        /// 
        /// </summary>
        public string LocalIP
        {
            get { return localIP; }
        }

        /// <summary>
        /// 
        /// </summary>
        public LogBLL LogBll
        {
            get { return _logBll; }
        }
        #endregion

        /// <summary>
        /// XE*همچنین به اتاق خبر ارسال* این متد پیام دستگاه را گرفته و پردازش کرده
        /// </summary>
        /// <param name="ack"></param>
        /// <param name="msg"></param>
        private void SendActEvent(object sender, byte[] ack, string IP, string msg)
        {
            // The null check lets this run with no subscriber. The sender argument is ignored and
            // this is always passed instead.
            if (SendMsgActEvent != null)
                SendMsgActEvent(this, ack, IP, msg);
        }

        private StreamWriter swTextFileOutput;
        /// <summary>
        /// TextBox
        /// </summary>
        public TextBox txtMessage;

        private UdpClient newsock;

        private UdpListener server;

        /// <summary>
        /// 
        /// </summary>
        /// <param name="txtMessage"></param>
        public ClsPushNewMethod(TextBox txtMessage)
        {
            int r_interval = this.Intervals_SendRecs_Push * 700;
            int r_retry = r_interval * this.Retry_SendRecs_Push;

            this.txtMessage = txtMessage;

            _uti = new Utilities();

            _logBll = new LogBLL();
            _genearalParam = new GeneralCommParameter();
            outputType = GlobalQueryBLL.GetOutputType();
            o_xlink = new DLL_xLink();
            r = new ReadBonesAndConvert();
        }

        /// <summary>
        /// 
        /// </summary>
        public void startSendPushMode()
        {

            string str = "package is sent wiht following results to port 5005";
            // startPush runs on a background thread, so that thread alone does not keep the
            // process alive after the UI closes.
            Thread th = new Thread(() => this.startPush());
            th.IsBackground = true;
            th.Start();
            // Logged as soon as the thread starts, before startPush has done any work.
            this._logBll.AppendMessage(str);
        }

        /// <summary>
        /// 
        /// </summary>
        public async Task off_PushAsync()
        {
            // Loading the list and switching the devices off both run on the thread pool; the
            // returned task completes once every device has been handled.
            await Task.Run(async () =>
            {
                var deviceInfoBll = new DeviceInfoBLL();
                // GetDevicesIn_PUSH_SDKMode's list is narrowed to devices whose number is a key of
                // dicDeviceInPush.
                var lstDevices = deviceInfoBll.GetDevicesIn_PUSH_SDKMode().Where(id => dicDeviceInPush.Keys.Contains(id.DeviceNo)).ToList();

                try
                {
                    foreach (var device in lstDevices)
                    {
                        // Each device has its own empty catch, so a failing device is skipped and
                        // the rest still run. Only errors outside the loop, such as loading the
                        // list, reach the outer log.
                        try
                        {
                            // off_Push_Mode blocks for at least 500 ms per device, so four devices
                            // take two seconds or more.
                            var result = this.off_Push_Mode(device);
                            var query = new CustomQueries()
                            {
                                DeviceNo = device.DeviceNo,
                                DeviceSerial = device.DeviceSerial,
                                RecordCount = 0,
                                TxFormat = "CMD_GET_ONLINE_RECORD (69)-> OFF PUSH" + (result == Result.Succeed ? " => Ok" : " => Failed")
                            };

                            new CustomQueryBLL().Add(query);
                            // Old log rows are pruned through DeleteOld(30) after each device's
                            // row is added.
                            new CustomQueryBLL().DeleteOld(30);
                        }
                        catch { }
                    }
                }
                catch (Exception exx)
                {
                    this._logBll.AppendMessageError($"PUSH Protocol off => {exx.Message}");
                }
            });
        }

        #region Send ACK*CMD_HEARTBEAT*

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public ushort GetFreePort()
        {
            ushort pcPort = 0;

            //در صورتی که پورت 5005 در لیست پورن های آزاد نباشد یعنی اینکه برنامه قبلا در حال اجرا بوده و نباید دو نمونه از یک اجرایی باز باشد
            var freePort = IPGlobalProperties.GetIPGlobalProperties();
            var activeTcpListeners = freePort.GetActiveTcpListeners();
            var activeUdpListeners = freePort.GetActiveUdpListeners();

            // Throws only when _pcPort is held by both a UDP and a TCP listener; a port used by
            // just one of them passes.
            if (activeUdpListeners.Any(p => p.Port == _pcPort)
                &&
                activeTcpListeners.Any(p => p.Port == _pcPort))
            {
                throw new Exception("Application is invalid because is already opend");
            }
            // Scans 3000 to 65530 inclusive. isAvailable is true when a TCP listener already holds
            // the port, so the loop stops at the first port that no TCP listener uses. UDP
            // listeners are not consulted here.
            for (int i = 3000; i < 65530 + 1; i++)
            {
                var port = i;
                bool isAvailable = activeTcpListeners.Any(l => l.Port == port);
                if (isAvailable == false)
                {
                    pcPort = (ushort)port;
                    break;
                }
            }

            // Stays 0 when every port in the range has a TCP listener.
            return pcPort;
        }

        #region>>> check frame

        /// <summary>
        /// 
        /// </summary>
        /// <param name="rxBuf"></param>
        /// <param name="pars"></param>
        /// <returns></returns>
        private short check_frame(byte[] rxBuf, ref ONLINE_FRAME_PARAMS pars)
        {
            byte context = 0;
            byte cmd = 0;

            ushort len = Global.get_2(rxBuf, Global.OFS_LEN_L);
            ushort dlen = Global.get_2(rxBuf, Global.OFS_DATALEN);
            byte checksum = Global.get_1(rxBuf, rxBuf.Length - 3);

            context = Global.get_1(rxBuf, Global.OFS_FLAG);
            cmd = Global.get_1(rxBuf, Global.OFS_CMD);

            // The value read from OFS_DATALEN is replaced by the one at OFS_FULL_DATA_LEN, and
            // this later value sets the checksum range.
            dlen = Global.get_2(rxBuf, Global.OFS_FULL_DATA_LEN);
            // pars is filled before the checksum test, so the caller gets ResultCode, Lines and
            // unixTime even when the checksum test fails.
            pars.ResultCode = Global.get_2(rxBuf, Global.OFS_CMD_RET_CODE);
            pars.Lines = Global.get_1(rxBuf, Global.OFS_LINES);
            pars.unixTime = Global.get_4(rxBuf, Global.OFS_UNIXTIME);

            checksum = Global.get_1(rxBuf, rxBuf.Length - 3);

            // The checksum byte is the third from the end and must equal calc_checksum over dlen +
            // 3 bytes starting at OFS_CMD; for a dlen of 13 that is 16 bytes.
            if (checksum != Global.calc_checksum(rxBuf, Global.OFS_CMD, dlen + 3))
                return (int)ResultCode.CHECKSUM_ERROR;

            switch (cmd)
            {
                default:
                    return (int)ResultCode.UNKNOWN_CMD;

            }

        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="rxBuf"></param>
        /// <param name="cmd"></param>
        /// <returns></returns>
        private short check_frame(byte[] rxBuf, ref byte cmd)
        {
            ushort len = Global.get_2(rxBuf, Global.OFS_LEN_L);
            byte context = Global.get_1(rxBuf, Global.OFS_FLAG);
            // cmd is written to the caller's variable before the checksum test, so it is set on
            // every return path.
            cmd = Global.get_1(rxBuf, Global.OFS_CMD);
            ushort dlen = Global.get_2(rxBuf, Global.OFS_DATALEN);
            byte checksum = Global.get_1(rxBuf, rxBuf.Length - 3);

            if (checksum != Global.calc_checksum(rxBuf, Global.OFS_CMD, dlen + 3))
                return (int)ResultCode.CHECKSUM_ERROR;

            switch (cmd)
            {
                default:
                    return (int)ResultCode.UNKNOWN_CMD;

            }

        }
        #endregion


        /// <summary>
        /// 
        /// </summary>
        /// <param name="dataLen"></param>
        /// <param name="data"></param>
        /// <param name="txBuf"></param>
        /// <returns></returns>
        public ushort make_frame(ushort dataLen, byte[] data, ref byte[] txBuf)
        {
            // Returns 0 when BINARY_HDR_SIZE + dataLen + 3 exceeds BUFFER_SIZE - 4, so callers
            // must treat 0 as no frame built.
            if (Global.BINARY_HDR_SIZE + dataLen + 3 > Global.BUFFER_SIZE - 4)
                return 0;//->if is true that couldn't sent length of buffer

            ushort offs = Global.OFS_FLAG;

            #region Frmae
            // Bytes 0 to 3 carry the fixed protocol prefix.
            txBuf[0] = Global.PUSH_PROTOCOL_PREFIX_WORD1;
            txBuf[1] = Global.PUSH_PROTOCOL_PREFIX_WORD2;
            txBuf[2] = Global.PUSH_PROTOCOL_PREFIX_WORD3;
            txBuf[3] = Global.PUSH_PROTOCOL_PREFIX_WORD4;

            txBuf[Global.OFS_FLAG] = 0x2;
            // OFS_LEN_L takes only the low byte of dataLen and OFS_LEN_H is always 0; the full
            // 16-bit length is written at OFS_DATALEN after the copy.
            txBuf[Global.OFS_LEN_L] = (byte)dataLen;
            txBuf[Global.OFS_LEN_H] = 0;

            offs = Global.OFS_CMD;
            #endregion

            // The payload starts at OFS_CMD, so its first byte lands in the command slot; data
            // must hold at least dataLen bytes.
            Array.Copy(data, 0, txBuf, offs, dataLen);

            Global.set_2(txBuf, Global.OFS_DATALEN, dataLen);

            // The checksum covers dataLen + 3 bytes from OFS_CMD and is stored at offs + dataLen +
            // 3. The two postfix bytes sit just before it and three zero bytes follow it.
            byte cs = Global.calc_checksum(txBuf, Global.OFS_CMD, dataLen + 3);
            txBuf[offs + dataLen + 3] = cs;
            txBuf[offs + dataLen + 2] = Global.PUSH_PROTOCOL_POSTFIX_WORD2;
            txBuf[offs + dataLen + 1] = Global.PUSH_PROTOCOL_POSTFIX_WORD1;
            txBuf[offs + dataLen + 4] = 0;
            txBuf[offs + dataLen + 5] = 0;
            txBuf[offs + dataLen + 6] = 0;                        

            // The frame length is dataLen + 12; Make_records_ack passes 13, which gives a 25-byte
            // frame.
            return (ushort)(dataLen + 7 + 5);
        }       

        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="device"></param>
        private void send_records_ack(Device device)
        {
            try
            {
                _logBll.AppendMessage($"Send Ack to Device Serial => {device.DeviceSerial}, Device No => {device.DeviceNo}");
                int offset = 0;
                // A fresh header is prepared by calc_frame_hdr and stored into the shared frmHdr
                // field, and the ack is then built from that field.
                byte[] frmhdr = new byte[Global.FRAME_HDR_SIZE];
                frmhdr[0] = 0x23;
                Global.calc_frame_hdr(frmhdr, 0);
                Global.save_data(frmHdr, 0, frmhdr);

                byte[] ackFrame = this.Make_records_ack(frmHdr);

                // With TextDisplay set to 1, the ack is reported to subscribers before it is sent.
                if (_genearalParam.TextDisplay == 1)
                    SendActEvent(this, ackFrame, device.DeviceIP, "ACK Sended");

                // Messages coming back from send_data are forwarded to subscribers with a null
                // ack.
                o_xlink.send_data(ackFrame, device.DeviceIP, handleMsg: delegate (string msg)
                {
                    SendActEvent(this, null, device.DeviceIP, msg);
                });
            }
            catch (Exception exx)
            {
                // Failures are only logged, so no exception from this method reaches the caller.
                AppendMessage("ClsPushNewMethod -> CMD_SEND_RECORDS : ACK -> send_records_ack function -> with message: \n \t" + exx.Message +
                    " \n  and inner exception message => \n \t" + (exx.InnerException == null ? "" : exx.InnerException.Message));                    
            }


        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="frmdata"></param>
        /// <returns></returns>
        private byte[] Make_records_ack(byte[] frmdata)
        {
            byte[] frmhdr = new byte[Global.FRAME_HDR_SIZE];

            // frmdata is placed into a new FRAME_HDR_SIZE buffer, and calc_frame_hdr runs on it
            // after the copy.
            Global.save_data(frmhdr, 0, frmdata);
            Global.calc_frame_hdr(frmhdr, 0);//->must be recall again

            // The header goes at offset 8 of a 17-byte payload, and make_frame frames the first 13
            // bytes of that payload.
            byte[] ack = new byte[17];

            Global.save_data(ack, 8, frmhdr);
            byte[] txBuf = new byte[Global.BUFFER_SIZE];
            ushort len = this.make_frame((ushort)13, ack, ref txBuf);

            // Trimmed to the length make_frame reports: 25 bytes normally, or an empty array when
            // make_frame returned 0.
            return txBuf.Take(len).ToArray();
        }

        #region Push Mode 
        /// <summary>
        /// 
        /// </summary>
        /// <param name="device"></param>
        /// <returns></returns>
        private Result on_Push_Mode(vwDevice device)
        {
            var result = Result.Failed;

            #region with sdk                           
            // Succeed only when set_dev_cd reports xLink's Succeed; any other value maps to
            // Failed.
            result = (xLinkClass.set_dev_cd(DevCommDevices.DCD_ETHERNET)) == xLink.NetTypes.Result.Succeed ? Result.Succeed : Result.Failed;
            #endregion

            return result;
        }


        /// <summary>
        /// 
        /// </summary>
        /// <param name="device"></param>
        private Result off_Push_Mode(vwDevice device)
        {
            var result = Result.Failed;

            #region with sdk
            var o_xLink = new DLL_xLink();
            // The device is switched to DM_GET_ONLINE_RECORD, given 500 ms, then returned to
            // DM_NORMAL. The result comes from the first change_mode call only, and the outcome of
            // the switch back is discarded; the Sleep blocks the calling thread.
            result = o_xLink.change_mode((int)Modes.DM_GET_ONLINE_RECORD, device);
            Thread.Sleep(500);
            o_xLink.change_mode((int)Modes.DM_NORMAL, device);
            #endregion

            return result;
        }
        #endregion

        /// <summary>
        /// Threthedل* زمانی که از دستگاه داده می گیرد* این تابع
        /// </summary>
        /// <param name="frmHdr"></param>
        /// <param name="frmData"></param>
        private void OnReceive(byte[] frmHdr, byte[] frmData)
        {
            // A single byte of the frame header is read, so the number reported ranges from 0 to
            // 255.
            var deviceNo = Global.get_1(frmHdr, 3);
            var msg = "Get to Device " + deviceNo;
            SendActEvent(this, null, null, msg);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public string getCurrDateInStr()
        {
            return DateTime.Now.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public string getCurrTimeInStr()
        {
            // HH gives a 24-hour clock in local time.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public bool CreateFile(string FilePath, string FileName)
        {
            // FileName is appended to FilePath with no separator, so FilePath must end with one.
            // The writer opens in append mode and stays in swTextFileOutput, and the method
            // returns true whenever it does not throw.
            if (!Directory.Exists(FilePath))
            {
                Directory.CreateDirectory(FilePath);
            }
            FilePath += FileName;
            swTextFileOutput = new StreamWriter(FilePath, true);
            swTextFileOutput.WriteLine("Open: " + DateTime.Now.ToString("yyyy-MM-dd"));
            return true;
        }

        #region Save CMD_SEND_RECORDS
        /// <summary>
        /// 
        /// </summary>
        /// <param name="header"></param>
        /// <param name="data"></param>
        /// <param name="device"></param>
        /// <param name="outputType"></param>
        private void Save_CMD_SEND_RECORDS(byte[] header, byte[] data, vwDevice device, byte outputType)
        {
            try
            {

                uint SerialNumber = 0;
                int _DeviceNo = 0;
                byte records;

                byte[] retBuf = new byte[2048];
                IN_OUT_RECORD_TYPE[] rec;

                // The array holds MAX_DATA_REC_SIZE / RECORD_SIZE entries. A record count above
                // that throws IndexOutOfRangeException, which the catch below logs.
                rec = new IN_OUT_RECORD_TYPE[Global.MAX_DATA_REC_SIZE / Global.RECORD_SIZE];

                // Little-endian device number from header bytes 3 and 4; for example, 0x2C and
                // 0x01 give 44 + 256 = 300.
                _DeviceNo = header[3] + (header[4] << 8);

                SerialNumber = device.DeviceSerial;

                // The record count is a single byte at OFS_RECORDS of data; zero skips both
                // decoding and saving.
                records = o_xlink.get_1(data, Global.OFS_RECORDS);

                if (records > 0)
                {
                    for (int i = 0; i < records; i++)
                    {
                        // Record i starts at OFS_FRAME_DATA + RECORD_SIZE * i, and every field
                        // below is read from that same offset.
                        rec[i].Time = Convert.ToDateTime(Global.decode_datetime(data, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i));

                        // SerialKey holds the device serial cast to int, and the remaining fields
                        // get fixed values.
                        rec[i].SerialKey = (int)SerialNumber;
                        rec[i].KeyPassword = 0;
                        rec[i].GateNumber = (byte)0;
                        rec[i].ControllerID = (byte)1;
                        rec[i].InMode = 0;
                        rec[i].TenKeyPassword = 1;//*پیشفرض 1 قرار داده همیشه*

                        #region>>> Bit24
                        //درستی هست یا خیر راستی آزمایی می کند cardno بیت حقه تابع مربوط به
                        byte bit24 = Global.get_io(data, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i);

                        // Card number 0 forces AUTO; otherwise InOut is the raw byte from get_io.
                        if (Global.get_cardno(data, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i) == 0)
                        {
                            rec[i].InOut = (byte)IO_MODE.AUTO;
                        }
                        else
                        {
                            rec[i].InOut = bit24;
                        }
                        #endregion

                        #region read finger from recording
                        // When get_8 at the record's offset returns 1, FingerPrint is taken from
                        // ReadBones_(), and a result of 0 sets InOut to 0.
                        if (Global.get_8(data, Global.OFS_FRAME_DATA + Global.RECORD_SIZE * i) == 1)
                        {
                            rec[i].FingerPrint = r.ReadBones_();
                            if (rec[i].FingerPrint == 0)
                            {
                                rec[i].InOut = 0;
                            }
                        }
                        #endregion
                    }

                    Global.set_1(retBuf, 0, records);

                    // The whole array is passed together with the count, and no gate is given.
                    Save_CMD_SEND_RECORDS_(rec, records, device, null);
                }
            }
            catch (Exception ExcS)
            {
                AppendMessage("off_Push_Mode -> Send Save_CMD_SEND_RECORDS =>" + ExcS.Message);
            }
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="recs"></param>
        /// <param name="recsCount"></param>
        /// <param name="device"></param>
        /// <param name="gate"></param>
        private void Save_CMD_SEND_RECORDS_(IN_OUT_RECORD_TYPE[] recs, byte recsCount, vwDevice device, Gate gate)
        {
            #region Save
            IoRecordConvertParameter parameter = null;
            try
            {
                    // The parameter carries the device number, gate and serial taken from device,
                    // and ContactOldSaveAndNew.Add stores the records with it.
                    parameter = new IoRecordConvertParameter()
                    {
                        deviceNo = device.DeviceNo,
                        oriGateNumber = device.GateNo,
                        oriDeviceSerial = $"{device.DeviceSerial}",
                    };
                    var oldContactSAVE = new ContactOldSaveAndNew();
                    oldContactSAVE.Add(recs, parameter);

                #endregion
            }
            catch (Exception exx)
            {
                // Failures go to LoggerExt.SavePwLog with the device number rather than to LogBLL,
                // and are not rethrown.
                var msg = $"DeviceNo = {device.DeviceNo} => Function Name Save_CMD_SEND_RECORDS_() message\n \t {exx.Message} with inner Exp. Message\n \t {exx.InnerException}";
                APP.Common.Log.LoggerExt.SavePwLog(msg);
            }
        }
        #endregion

        /// <summary>
        /// 
        /// </summary>
        /// <param name="message"></param>
        private void AppendMessage(string message)
        {
            // Every message is logged twice: first prefixed with TextDisplay and a dash, such as
            // 1-text, then plain.
            _logBll.AppendMessage(_genearalParam.TextDisplay.ToString() + "-" + message);
            _logBll.AppendMessage(message);
        }

        /// <summary>
        /// 
        /// </summary>
        /// <param name="msg"></param>
        private void showMessage(string msg)
        {
            // Sends status text to subscribers with no ack and no IP.
            SendActEvent(this, null, null, msg);
        }

        /// <summary>
        /// UDP* استفاده کرده همچنین از پروتکل* البته فقط در حالت پوش* مدیریت ارتباط همزمان با دستگاه ها
        /// </summary>
        /// <returns></returns>
        public void listen()
        {
            // One analyzer serves every datagram, so all of them share its device snapshot.
            AnalyzPushMessage analyzer = new AnalyzPushMessage();

            // Wait() blocks the calling thread until the loop ends, that is, until endListen is
            // set and the current pass finishes.
            Task.Run(async () =>
            {
                SocketInfo info = new SocketInfo();
                FreeYKPort freePort = new FreeYKPort();
                // StartTesting fills info.connections, and the loop below always reads the first
                // entry.
                await freePort.StartTesting(info);

                while (endListen == false)
                {
                    try
                    {
                        int i = 0;
                        var item = info.connections[i];
                        var ep = freePort.udpReceiver.Client.LocalEndPoint as IPEndPoint;
                        var tPort = item.port;

                        if (item.isOpen)
                        {
                            var localIP = ep.Address.ToString();
                            freePort.localIP = localIP;
                            freePort.IPPort = tPort;

                            // Logged on every pass, so once per received datagram.
                            this._logBll.AppendMessage("PushMode listening at " + localIP + ":" + tPort);
                            var pack = await freePort.Receive();
                            string SenderIP = (pack.Sender.Address.ToString());

                            // Null or empty payloads get no reply.
                            if (pack.Data != null && pack.Data.Length > 0)
                                freePort.Send(async delegate (Received p)
                                {
                                // Same device number as getDeviceNo; numbers below 255 are
                                // answered with an empty ack instead of being analysed.
                                int deviceNo = _uti.ReverseBytes(BitConverter.ToInt16(new byte[] { p.Data[5], p.Data[6] }, 0));
                                if (deviceNo < 255) { return new byte[] { }; }

                                var result = await analyzer.AnalyzMessage(p.Data);

                                return result.ack;
                            });
                        }
                    }
                    catch (Exception exx)
                    {
                        // An error ends only the current pass, and the loop keeps listening.
                        this._logBll.AppendMessageError("Error in listning in push protocol in receive data from device message =>" + exx.Message + " and " + (exx.InnerException == null ? "" : exx.InnerException.Message));
                    }
                }
            }).Wait();
        }

        /// <summary>
        /// 
        /// </summary>
        /// <returns></returns>
        public async Task startPushAsync()
        {
            AnalyzPushMessage analyzer = new AnalyzPushMessage();
            server = new UdpListener();

            // StartNew with an async lambda returns a Task<Task>. Awaiting it completes when the
            // lambda first yields at Receive, so startPushAsync returns while the loop keeps
            // running.
            await Task.Factory.StartNew(async () =>
            {
                while (endListen == false)
                {
                    try
                    {
                        var pack = await server.Receive();
                        // Each datagram is analysed and answered before the next Receive, so
                        // datagrams are handled one at a time.
                        var result = await analyzer.AnalyzMessage(pack.Data);

                        // A null ack, which AnalyzMessage returns for any command other than
                        // CMD_SEND_RECORDS, sends nothing back.
                        if (result.ack != null)
                            server.Reply(result.ack, pack.Sender);
                    }
                    catch (Exception exx)
                    {
                        // The error is logged and the loop continues with the next datagram.
                        this._logBll.AppendMessageError("Error in listning in push protocol in receive data from device message =>" + exx.Message + " and " + (exx.InnerException == null ? "" : exx.InnerException.Message));
                    }
                }
            });
        }
    }
}
