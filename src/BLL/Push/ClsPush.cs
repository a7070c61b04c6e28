/*
 * Runs a UDP push service. listen receives datagrams on SocketClient, and OnReceive unpacks them
 * with the xLink helper and matches the sender to a device in dicDeviceInPush by its GPRS bytes
 * and stream key. send_records_ack then answers with an eight-byte acknowledgement frame.
 * check_frame leaves the unpacked header, data and length in fields that OnReceive and
 * send_records_ack read next, so these steps run in that order on the listen thread. Progress goes
 * to SendMsgActEvent subscribers, to an optional text box through its UI thread and to an optional
 * log file. Ports, local IP, retries and intervals come from application settings.
 */
using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Net.Sockets;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.Monitor;
using System.Text;
using System.Security.Cryptography;
using Result = TorvoVel.Common.PwEnums.ClsEnum.Result;

using System.IO;

namespace TorvoVel.BLL.Push
{
    /// <summary>
    /// PUSH Communication Protocol
    /// </summary>
    public class ClsPush
    {        
        /// <summary>
        /// Shared by listen, which receives on it, and send_records_ack, which closes and replaces
        /// it after each acknowledgement. listen reads the field on every pass, so it picks up the
        /// replacement.
        /// </summary>
        public UdpClient SocketClient = null;
        /// <summary>
        /// Starts as the local bind endpoint. listen then overwrites it with the sender of each
        /// datagram.
        /// </summary>
        public EndPoint epSender = null;
        private SendActDelegate _sendMsgActEvent;
        public event SendActDelegate SendMsgActEvent
        {
            // Adding and removing handlers locks on the instance, so concurrent subscribers cannot
            // lose each other's handlers.
            add { lock (this) { _sendMsgActEvent += value; } }
            remove { lock (this) { _sendMsgActEvent -= value; } }
        }

        /// <summary>
        /// Read when the object is created. UInt16.Parse throws if the pcPort setting is missing or
        /// not numeric, so construction fails.
        /// </summary>
        private ushort _pcPort = UInt16.Parse(Config.GetAppSetting("pcPort"));

        /// <summary>
        /// Milliseconds to sleep after each failed acknowledgement send.
        /// </summary>
        public ushort Intervals_SendRecs_Push { get; set; }
        /// <summary>
        /// Number of send attempts. With 0 the acknowledgement is never sent and is reported as
        /// failed.
        /// </summary>
        public ushort Retry_SendRecs_Push { get; set; }

        #region onlineFrame
        private const byte CMD_FOODS_QUERY = 0x44; //DEVICE_CMD_LOOKFOOD 0x44  /* 查询食堂开关状态命令字，控制器端汇报自身开关状态*/
        private const byte CMD_GET_ONLINE_RECORD = 0x45;
        private const byte CMD_SEND_RECORDS = 0x46;
        #endregion

        #region xLink
        private xLink.xLinkClass _dll;
        private LogBLL _logBll = new LogBLL();
        private Utilities _uti = new Utilities();
        internal Utilities UtilHelper
        {
            get { return _uti; }
            set { _uti = value; }
        }
        private DLL_xLink o_xlink;
        /// <summary>
        /// Bytes 5 to 10 of the last unpacked frame's data, replaced in OnReceive and used to find
        /// the device.
        /// </summary>
        private byte[] gprs = new byte[20];
        private byte lines = 0;
        /// <summary>
        /// frmHdr, frmData and dataLen are written by check_frame and read afterwards by OnReceive
        /// and send_records_ack.
        /// </summary>
        private byte[] frmHdr = new byte[7];
        private byte[] frmData;
        private short dataLen = 0;
        /// <summary>
        /// Bytes 1 to 4 of the last frame's data with their byte order switched; they are logged
        /// with each acknowledgement.
        /// </summary>
        private byte[] ip = new byte[4];

        /// <summary>
        /// Static, so setting it stops the listen loop of every instance, at the latest after the
        /// current 30-second receive wait.
        /// </summary>
        public static bool endListen = false;
        private TorvoVel.DAL.LinQ.GeneralCommParameter _genearalParam;
        /// <summary>
        /// Devices in push mode, keyed by DeviceNo. OnReceive ignores frames from devices not
        /// listed here.
        /// </summary>
        private Dictionary<int, Device> dicDeviceInPush;
        private StreamWriter swTextFileOutput;
        public TextBox txtMessage;
        private UdpClient newsock;

        public string LocalIP
        {
            get { return localIP; }
        }
        private string localIP;

        public LogBLL LogBll
        {
            get { return _logBll; }
        }

        /// <summary>
        /// Passes the device, the raw bytes, the device IP and a log text to every subscriber;
        /// nothing happens without subscribers.
        /// </summary>
        private void SendActEvent(object sender, byte[] ack, string IP, string msg)
        {
            if (this._sendMsgActEvent != null) this._sendMsgActEvent(sender, ack, IP, msg);
        }

        #region >>>>> ClsPush <<<<<
        public ClsPush(TextBox txtMessage)
        {
            o_xlink = new DLL_xLink();

            // When localIP is not configured, it is built from a fixed prefix plus the PCip
            // setting and written back, so later runs read the saved value.
            this.localIP = Config.GetAppSetting("localIP");
            if (String.IsNullOrEmpty(localIP))
            {
                localIP = ("192.168.1." + Config.GetAppSetting("PCip"));
                Config.SetAppSetting("localIP", localIP);
            }

            // A missing setting falls back to 3000 ms and 3 attempts. An empty or non-numeric
            // setting makes Convert.ToUInt16 throw.
            this.Intervals_SendRecs_Push = Convert.ToUInt16(Config.GetAppSetting("Intervals_SendRecs_Push") ?? "3000");
            this.Retry_SendRecs_Push = Convert.ToUInt16(Config.GetAppSetting("Retry_SendRecs_Push") ?? "3");
            this._genearalParam = new TorvoVel.DAL.LinQ.GeneralCommParameter(null);
            this.dicDeviceInPush = new Dictionary<int, Device>();

            this.txtMessage = txtMessage;
        }
        #endregion
        public void off_Push()
        {
            // ToList copies the entries first, because off_Push_Mode removes items from
            // dicDeviceInPush and changing a dictionary while enumerating it throws.
            foreach (var p in this.dicDeviceInPush.ToList())
                this.off_Push_Mode(DeviceBLL.Get(p.Key));
        }
        #region GetFreePort
        /// <summary>
        /// Starts at 2012 and steps by 2 past every port held by an active UDP listener. For
        /// example, with 2012 and 2014 taken it returns 2016.
        /// </summary>
        public ushort GetFreePort()
        {
            IPGlobalProperties ipProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] udpEndPoints = ipProperties.GetActiveUdpListeners();
            int p = 2012;
            while (udpEndPoints.Any(l => l.Port == p))
                p += 2;

            return (ushort)p;

        }
        #endregion GetFreePort

        #region check_frame
        /// <summary>
        /// Returns 0 and fills pars when the frame unpacks, and -1 otherwise. In both cases
        /// unpack_frame_push writes frmHdr, frmData and dataLen for later readers.
        /// </summary>
        private short check_frame(byte[] rxBuf, ref xLink.NetTypes.ONLINE_FRAME_PARAMS pars)
        {
            if (o_xlink.unpack_frame_push(rxBuf, ref frmHdr, out frmData, out dataLen) == 0)
            {
                o_xlink.get_frame_params(ref frmHdr, ref pars);
                return 0;
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Same unpacking as above, but this overload yields only the command byte.
        /// </summary>
        private short check_frame(byte[] rxBuf, ref byte cmd)
        {
            if (o_xlink.unpack_frame_push(rxBuf, ref frmHdr, out frmData, out dataLen) == 0)
            {
                o_xlink.get_frame_cmd(ref frmHdr, out cmd);
                return 0;
            }
            else
            {
                return -1;
            }
        }
        #endregion

        #region make_frame
        /// <summary>
        /// Packs data behind a fresh header into txBuf and returns the packed length.
        /// </summary>
        public ushort make_frame(ushort dataLen, byte[] data, ref byte[] txBuf)
        {
            byte[] hdr;
            ushort msgLen;

            o_xlink.get_frame_hdr(out hdr);
            o_xlink.pack_frame_push(hdr, data, dataLen, out txBuf, out msgLen);
            return msgLen;
        }
        #endregion

        #region send_records_ack
        private void send_records_ack(Device device)
        {
            if (this.ip != null)
                StringHelper.WriteLog("Device_IP :" + StringHelper.ByteArraryToString(this.ip) + Environment.NewLine + "MAC: " + StringHelper.ByteArraryToString(gprs), "CMD_SEND_RECORDS");

            // Without unpacked frame data there is nothing to acknowledge, so the user sees a
            // message box and nothing is sent.
            if (frmData == null)
            {
                MessageBox.Show("UDP通讯解析服务器错误!!!");
                return;
            }

            byte[] description;
            byte cmd;
            byte[] txBuf;

            cmd = CMD_SEND_RECORDS;
            // When data byte 1 equals 1, that byte and the next three are echoed back; otherwise
            // those four positions are zero. Both forms are eight bytes, the fixed length
            // Make_records_ack packs.
            if (Convert.ToUInt32(frmData[1]) == 1)
                description = new byte[] { (byte)CMD_SEND_RECORDS, 0, 0, 0, this.frmData[1], this.frmData[2], this.frmData[3], this.frmData[4] };
            else description = new byte[] { (byte)CMD_SEND_RECORDS, 0, 0, 0, 0, 0, 0, 0 };

            txBuf = this.Make_records_ack(description);

            SendActEvent(device, txBuf, device.IpAddress, "<-----CMD_SEND_RECORDS------TX ACK: " + StringHelper.ByteArraryToString(txBuf));
            if (device.IpAddress != null)
            {
                bool isSent = false;
                // A socket is created and bound to localIP and the configured pcPort only when
                // none exists. It is then connected to the device on that same port.
                if ((this.SocketClient == null) || (this.SocketClient.Client == null))
                {
                    this.SocketClient = new UdpClient(AddressFamily.InterNetwork);
                    this.SocketClient.Bind(this.epSender = new IPEndPoint(IPAddress.Parse(localIP), _pcPort));
                }
                if (!this.SocketClient.Client.Connected)
                    this.SocketClient.Connect(device.IpAddress, _pcPort);

                // The loop stops at the first successful send. Each failure is logged with the
                // command as two digits and followed by a pause of Intervals_SendRecs_Push
                // milliseconds.
                for (int i = 0; i < this.Retry_SendRecs_Push; i++)
                {
                    try
                    {
                        this.SocketClient.Send(txBuf, txBuf.Length);
                        isSent = true;
                        break;
                    }
                    catch (System.Exception ex)
                    {
                        StringHelper.WriteLog(ex, cmd.ToString("D2"), MethodBase.GetCurrentMethod() + "()");
                    }
                    Thread.Sleep(this.Intervals_SendRecs_Push);
                }
                // The socket is closed after each acknowledgement, whether or not the send
                // succeeded, and opened again so the listen loop can keep receiving.
                this.SocketClient.Close();
                this.SocketClient = new UdpClient(AddressFamily.InterNetwork);
                this.SocketClient.Bind(this.epSender = new IPEndPoint(IPAddress.Parse(localIP), _pcPort));

                SendActEvent(device, txBuf, device.IpAddress, (isSent) ? "-----CMD_SEND_RECORDS----->TX ACK: Success" : "-----CMD_SEND_RECORDS----->TX ACK: Fail!");
            }
            else
            {
                SendActEvent(device, txBuf, device.IpAddress, "-----CMD_SEND_RECORDS----->TX ACK: IP is null, Fail!");
            }
        }
        #endregion

        #region Make_records_ack
        /// <summary>
        /// The length given to pack_frame_push is always 8, so frmdata must hold at least eight
        /// bytes. dataLen is then reused for the packed length, which is not returned.
        /// </summary>
        private byte[] Make_records_ack(byte[] frmdata)
        {
            byte[] hdr;
            byte[] txFrmData;
            ushort dataLen;
            byte[] txBuf;

            o_xlink.get_frame_hdr(out hdr);

            dataLen = 8;
            txFrmData = frmdata;

            o_xlink.pack_frame_push(hdr, txFrmData, dataLen, out txBuf, out dataLen);
            return txBuf;
        }
        #endregion
        #region on/off_Push_Mode
        /// <summary>
        /// Registers a device for push mode. A null device gives UPDATE_FAILURE, an already
        /// registered DeviceNo gives ALREADY_EXIST, and any exception is logged and gives
        /// SET_COMM_FAILURE. Success is logged as well.
        /// </summary>
        private Result on_Push_Mode(vwDevice device)
        {
            if (device == null)
                return Result.UPDATE_FAILURE;

            OperationLog oLog = new OperationLog
            {
                Var1 = OperationTypes.Update.ToString(),
                Var7 = device.DeviceIP,
                Var9 = device.DeviceType,
                Var4 = device.Location,
                Var5 = "Start Push Service",
                Var3 = device.DeviceName,
                Var1Title = "Operation Type",
                Var7Title = "IP Address",
                Var9Title = "Device Type",
                Var4Title = "Location",
                Var5Title = "Operation Method",
                Var3Title = "Device Name"
            };

            #region SetDeviceProperty CommType is Push
            try
            {
                int deviceNo = device.DeviceNo;

                foreach (KeyValuePair<int, Device> item in this.dicDeviceInPush)
                {
                    if (item.Key == deviceNo)
                        return Result.ALREADY_EXIST;
                }

                UInt16 pcPort = UInt16.Parse(Config.GetAppSetting("pcPort"));

                // The port search and socket creation run only when epSender is already set. The
                // search starts from the configured pcPort and steps by 2 past ports held by UDP
                // listeners.
                if (this.epSender != null)
                {
                    while ((from p in IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners()
                            where p.Port == pcPort
                            select p).Count() > 0)
                        pcPort += 2;

                    if ((this.SocketClient == null) || (this.SocketClient.Client == null))
                    {
                        this.SocketClient = new UdpClient(AddressFamily.InterNetwork);
                        this.SocketClient.Bind(this.epSender = new IPEndPoint(IPAddress.Parse(localIP), pcPort));
                    }
                }

                // Dictionary.Add throws on a duplicate key, which the loop above has already ruled
                // out.
                this.dicDeviceInPush.Add(deviceNo, Device.Get(deviceNo));
            }
            catch (System.Exception ex)
            {
                oLog.Var6 = ex.Message;
                oLog.Var8 = Result.SET_COMM_FAILURE.ToString();
                oLog.CreateLog();

                return Result.SET_COMM_FAILURE;
            }
            #endregion SetDeviceProperty CommType is Push

            oLog.Var6 = "Success";
            oLog.Var8 = Result.SUCCESSFULLY_SET_COMM_PUSH.ToString();
            oLog.CreateLog();

            return Result.SUCCESSFULLY_SET_COMM_PUSH;
        }
        /// <summary>
        /// Removes the device from push mode. A device that was never registered still counts as
        /// success and is logged as such.
        /// </summary>
        private Result off_Push_Mode(vwDevice device)
        {
            if (device == null)
                return Result.UPDATE_FAILURE;

            OperationLog oLog = new OperationLog
            {
                Var1 = OperationTypes.Update.ToString(),
                Var7 = device.DeviceIP,
                Var9 = device.DeviceType,
                Var4 = device.Location,
                Var5 = "Stop Push Service",
                Var3 = device.DeviceName,
                Var1Title = "Operation Type",
                Var7Title = "IP Address",
                Var9Title = "Device Type",
                Var4Title = "Location",
                Var5Title = "Operation Method",
                Var3Title = "Device Name"
            };

            #region SetDeviceProperty CommType is Push
            try
            {
                int deviceNo = device.DeviceNo;
                int? index = null;

                foreach (KeyValuePair<int, Device> item in this.dicDeviceInPush)
                    if (item.Key == deviceNo)
                        index = item.Key;
                if (index != null)
                    this.dicDeviceInPush.Remove((int)index);
            }
            catch (System.Exception ex)
            {
                oLog.Var6 = ex.Message;
                oLog.Var8 = Result.SET_COMM_FAILURE.ToString();
                oLog.CreateLog();

                return Result.SET_COMM_FAILURE;
            }
            #endregion SetDeviceProperty CommType is Push

            oLog.Var6 = "Success";
            oLog.Var8 = Result.SUCCESSFULLY_SET_COMM_PUSH.ToString();
            oLog.CreateLog();

            return Result.SUCCESSFULLY_SET_COMM_PUSH;
        }
        #endregion on/off_Push_Mode

        #region DoReceive
        /// <summary>
        /// Handles only frames that unpack. The data layout read here is: bytes 1 to 4 an address
        /// in switched byte order, bytes 5 to 10 the GPRS bytes and byte 11 the stream key. Data
        /// shorter than 12 bytes throws, and listen reports the error.
        /// </summary>
        private void OnReceive(byte[] byteData)
        {
            //do not use socket or socket component(e.g. net stream) here,to respond quickly

            #region process_dataRec_Push
            byte cmd = CMD_FOODS_QUERY;
            xLink.NetTypes.ONLINE_FRAME_PARAMS pars = new xLink.NetTypes.ONLINE_FRAME_PARAMS();

            if (check_frame(byteData, ref cmd) == 0)
            {
                this.ip = BitConverter.GetBytes((int)EndianSwitch.SwitchOrder_4Bytes(BitConverter.ToInt32(frmData, 1)));
                this.gprs = new byte[] { frmData[5], frmData[6], frmData[7], frmData[8], frmData[9], frmData[10] };
                var streamKey = frmData[11];

                // With no match, SingleOrDefault returns a default pair whose Value is null, so
                // unknown senders are ignored. Two matching devices make it throw.
                TorvoVel.DAL.LinQ.Device device = this.dicDeviceInPush.SingleOrDefault(d => d.Value.GPRS.IsAnythingEqual(gprs) && d.Value.StreamKey == streamKey).Value;
                if (device == null)
                    return;

                SendActEvent(device, byteData, device.IpAddress, "CMD_DEV_TIME ------RX: " + StringHelper.ByteArraryToString(byteData));

                // Only CMD_FOODS_QUERY is answered; other commands are logged above and then
                // dropped.
                switch (cmd)
                {
                    case CMD_FOODS_QUERY:
                        this.send_records_ack(device);
                        break;
                }

            }
            #endregion process_dataRec_Push
        }
        #endregion DoReceive

        #region get Date/Time (string) for machine
        /// <summary>
        /// Six digits: two each for year, month and day.
        /// </summary>
        public string getCurrDateInStr()
        {
            return string.Format("{0}{1}{2}",
                        DateTime.Now.ToString("yy"),
                        DateTime.Now.ToString("MM"),
                        DateTime.Now.ToString("dd")
                        );
        }

        /// <summary>
        /// Eight digits: hours, minutes, seconds and hundredths, with DateTime.Now read once for
        /// each part.
        /// </summary>
        public string getCurrTimeInStr()
        {
            return string.Format("{0}{1}",
                        DateTime.Now.ToString("HHmmss"),
                        DateTime.Now.ToString("ff")
                        );
        }
        #endregion

        /// <summary>
        /// Opens FilePath\FileName.txt for appending. On failure the message goes to the text box
        /// and false is returned.
        /// </summary>
        public bool CreateFile(string FilePath, string FileName)
        {
            try
            {
                this.swTextFileOutput = new StreamWriter(FilePath + "\\" + FileName + ".txt", true);

                return true;
            }
            catch (System.Exception ex)
            {
                this.AppendMessage(ex.Message);
                return false;
            }

        }

        /// <summary>
        /// Walks 128 entries, each eight bytes further on. It stores a local record when bit 4 of
        /// data[14 + i] is set and a remote record when bit 0 is set. It then passes the whole
        /// block as a hex string to RecordBLL.GetDownloadRecords for this device.
        /// </summary>
        private void Save_CMD_SEND_RECORDS(byte[] header, byte[] data, TorvoVel.DAL.LinQ.Device device)
        {
            int offset = 0;
            for (int i = 0; i < 128; i++)
            {
                offset = i * 8;
                if ((data[14 + i] & Convert.ToInt32(Math.Pow(2, 4))) > 0) //local
                {
                    // Year and card are read by writing bytes as two hex digits each and parsing
                    // the joined text as decimal. Year bytes 0x12 and 0x34 give 1234, and card
                    // bytes 15 and 14 holding 0x01 and 0x23 give 123. A byte containing a digit A
                    // to F makes Int32.Parse throw. Month is bits 2 to 5 of byte 19, day is byte
                    // 18 doubled plus the top bit of byte 19, and hour is bits 3 to 7 of byte 17.
                    Record.AddRecord(
                        new DateTime(
                            Int32.Parse(data[20 + offset].ToString("X2") + data[21 + offset].ToString("X2")),
                            Int32.Parse(((data[19 + offset] & 0x3c) >> 2).ToString()),
                            Int32.Parse(((data[18 + offset] << 1) + (data[19 + offset] >> 7)).ToString()),
                            Int32.Parse(((data[17 + offset] & 0xf8) >> 3).ToString()),
                            Int32.Parse(((data[16 + offset] & 0xe0) >> 5).ToString("x2")),
                            Int32.Parse((((data[16 + offset] & 0x1f) << 1) + ((data[17 + offset] & 0x80) >> 7)).ToString())
                            ),
                        4, //  触发事件
                        Int32.Parse(data[15 + offset].ToString("X2") + data[14 + offset].ToString("X2"))
                        );
                }
                // The remote record uses the same layout, ten bytes further on.
                if ((data[14 + i] & Convert.ToInt32(Math.Pow(2, 0))) > 0) //remote
                {
                    Record.AddRecord(
                            new DateTime(
                                Int32.Parse(data[30 + offset].ToString("X2") + data[31 + offset].ToString("X2")),
                                Int32.Parse(((data[29 + offset] & 0x3c) >> 2).ToString()),
                                Int32.Parse(((data[28 + offset] << 1) + (data[29 + offset] >> 7)).ToString()),
                                Int32.Parse(((data[27 + offset] & 0xf8) >> 3).ToString()),
                                Int32.Parse(((data[26 + offset] & 0xe0) >> 5).ToString("x2")),
                                Int32.Parse((((data[26 + offset] & 0x1f) << 1) + ((data[27 + offset] & 0x80) >> 7)).ToString())
                                ),
                            4, //  触发事件
                            Int32.Parse(data[25 + offset].ToString("X2") + data[24 + offset].ToString("X2"))
                        );
                }
            }

            // Uses the LogFilePath setting, or the working directory when that setting is empty.
            string FilePath = Config.GetAppSetting("LogFilePath");
            if (string.IsNullOrEmpty(FilePath))
                FilePath = Environment.CurrentDirectory;

            try
            {
                TorvoVel.BLL.Monitor.RecordBLL recBLL = new TorvoVel.BLL.Monitor.RecordBLL(0, "", FilePath);
                recBLL.SendActEvent += new SendActDelegate(SendActEvent);
                var s = TorvoVel.Common.StringHelper.ByteArraryToString(data);
                recBLL.GetDownloadRecords(s, device.DeviceNo, 0);
            }
            catch (System.Exception ex)
            {
                this.AppendMessage("ClsPush.Saving Normal Record Success in GetDownloadRecords..." + ex.ToString());
            }
        }
        delegate void StringArgReturningVoidDelegate(string text);
        /// <summary>
        /// Called from a worker thread, it re-runs itself on the text box's UI thread through
        /// Invoke, which waits for completion. Only that UI-thread run writes to the box and the
        /// file, each line prefixed by getCurrTimeInStr.
        /// </summary>
        private void AppendMessage(string message)
        {
            if (this.txtMessage == null)//in the push service, there is no textbox passsed in, so return
                return;

            if (this.txtMessage.InvokeRequired)
            {
                StringArgReturningVoidDelegate d = new StringArgReturningVoidDelegate(this.AppendMessage);
                this.txtMessage.Invoke(d, new object[] { message });
            }
            else
            {
                this.txtMessage.AppendText(string.Format("{0}\r\n {1}", this.getCurrTimeInStr().ToString(), message));

                if (this.swTextFileOutput != null && message != null)
                {
                    this.swTextFileOutput.WriteLine(string.Format("{0}\r\n {1}", this.getCurrTimeInStr().ToString(), message));
                    this.swTextFileOutput.Flush();
                }
            }
        }
        /// <summary>
        /// With a log file open, the message is written there once here and again by AppendMessage
        /// when a text box is set.
        /// </summary>
        private void showMessage(string msg)
        {
            if (swTextFileOutput != null)
                swTextFileOutput.WriteLine("\t\t\t\t" + DateTime.Now.ToShortDateString() + " " + DateTime.Now.ToShortTimeString() + "   " + msg);
            this.AppendMessage(msg);
        }
        /// <summary>
        /// Waits TimeoutBeforeStart first, then loops until endListen is set. Each pass blocks up
        /// to 30 seconds in Receive, handles the datagram on this thread and pauses 10 ms. Timeouts
        /// are not reported; other errors are shown and the loop continues. While SocketClient is
        /// null the loop only sleeps.
        /// </summary>
        public void listen()
        {
            byte[] data;
            Thread.Sleep(this._genearalParam.TimeoutBeforeStart);
            for (var successAttempts = 0; ; )
            {
                if (endListen)
                    break;
                try
                {
                    //wait for message
                    if (SocketClient != null)
                    {
                        SocketClient.Client.ReceiveTimeout = 30000;

                        IPEndPoint remoteEP = this.epSender as IPEndPoint;
                        data = SocketClient.Receive(ref remoteEP);
                        // The sender replaces epSender, and the next Receive starts from that
                        // endpoint.
                        this.epSender = remoteEP;
                        // A datagram that arrives after endListen was set is discarded.
                        if (endListen)
                            break;

                        this.OnReceive(data);
                        successAttempts++;
                        showMessage("\t\t\t\t" + "Receiving sucessfully for " + successAttempts + " times...");
                    }

                }
                catch (Exception ex)
                {
                    if (!ex.Message.Contains("timed out"))
                        showMessage("\t\t\t\t" + " " + ex.ToString());
                }
                Thread.Sleep(10);
            }

            // Errors while closing the socket and the log file after the loop are ignored.
            try
            {
                this.SocketClient.Close();
                if (this.swTextFileOutput != null)
                    this.swTextFileOutput.Close();
            }
            catch
            { }
        }
        #endregion xLink
    }
}
