/*
 * Polls a UDP port for frames from push-mode devices, finds the configured device whose number
 * matches the sender's device ID, records a communication window in stored parameters and brings
 * that device online in the xLink library with its IP and port 2000. listen loops until off_Push
 * sets the class's static endListen flag, and on every pass it reloads dicDeviceInPush for
 * OnReceive to use. The remaining methods validate and build frames, acknowledge new-record
 * frames, and read stored records from the library before handing them on and deleting them from
 * the device. Messages go to a TextBox through its UI thread or to SendMsgActEvent subscribers.
 */
using TorvoVel.BLL.Monitor;
using TorvoVel.BLL.Push;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using xLink;
using xLink.NetTypes;

namespace TorvoVel.BLL.Push
{
    public partial class ClsPush_Copy
    {
        #region "Const"
        public UdpClient SocketClient;
        public EndPoint epSender;
        //***** Message
        public event SendActDelegate SendMsgActEvent;
        private ushort _pcPort;
        private string localIP;

        // **** COMMAND CODES
        const byte CMD_FOODS_QUERY = 0x44;
        const byte CMD_GET_ONLINE_RECORD = 0x45;
        const byte CMD_SEND_RECORDS = 0x46;

        // **** PARAM FILE        
        byte[] gprs;

        // ################################################
        // *** Frame construct/parse declaration
        byte lines;
        byte[] frmHdr;
        /// <summary>
        /// Payload read by send_records_ack and Make_records_ack; those reads need at least 30
        /// bytes.
        /// </summary>
        byte[] frmData;
        short dataLen;
        /// <summary>
        /// Scratch buffer that check_frame refills with the four IP bytes before reading them as an
        /// integer.
        /// </summary>
        byte[] ip;

        // ********++****** Private Variables : DECLARATION
        xLinkClass _dll;
        TorvoVel.BLL.Communications.DLL_xLink o_xlink;
        LogBLL _logBll;
        Utilities _uti;

        /// <summary>
        /// Static, so it is shared by every ClsPush_Copy instance; listen clears it at the start
        /// and off_Push sets it to stop the loop.
        /// </summary>
        public static bool endListen = false;

        /// <summary>
        /// Supplies the listening port and ComputerNo_Push for listen and Save_CMD_SEND_RECORDS.
        /// </summary>
        GeneralCommParameter _genearalParam;
        #endregion

        #region "Property"
        // ############# On\OFF_Push
        public UInt16 Intervals_SendRecs_Push { get; set; }
        public UInt16 Retry_SendRecs_Push { get; set; }

        internal Utilities Uti
        {
            get { return _uti; }
            set { _uti = value; }
        }
        public string LocalIP
        {
            get { return localIP; }
        }
        public LogBLL LogBll
        {
            get { return _logBll; }
        }
        #endregion

        /// <summary>
        /// Calls subscribers only if there are any; they always receive an empty string as the IP
        /// argument.
        /// </summary>
        private void SendActEvent(object sender, byte[] ack, String IP, String msg)
        {
            if (SendMsgActEvent != null)
            {
                SendMsgActEvent(sender, ack, "", msg);
            }
        }
        /// <summary>
        /// Stores the message box and creates the Utilities instance that off_Push, the frame
        /// helpers and listen all rely on.
        /// </summary>
        public ClsPush_Copy(TextBox txtMessage)
        {
            this.txtMessage = txtMessage;
            _uti = new Utilities();
        }
        #region Message
        public TextBox txtMessage;

        /// <summary>
        /// Marshals onto the UI thread when the caller is on another thread; exceptions are caught
        /// and dropped.
        /// </summary>
        private void AppendMessage(string message)
        {
            try
            {
                if (this.txtMessage.InvokeRequired)
                    this.txtMessage.Invoke(new Action(() =>
                    this.txtMessage.AppendText(message)));
                else
                    this.txtMessage.AppendText(message);
            }
            catch (Exception ex)
            {

            }
        }
        /// <summary>
        /// Same marshalling with a newline added, but exceptions propagate to the caller.
        /// </summary>
        private void showMessage(String msg)
        {
            if (this.txtMessage.InvokeRequired)
                this.txtMessage.Invoke(new Action(() =>
                this.txtMessage.AppendText(msg + Environment.NewLine)));
            else
                this.txtMessage.AppendText(msg + Environment.NewLine);
        }
        #endregion
        /// <summary>
        /// Sets the stop flag and marks the status as 0 with the current end time; listen leaves on
        /// its next pass.
        /// </summary>
        public void off_Push()
        {
            endListen = true;
            _uti.SetComparams_val("CommuStatus", "0");
            _uti.SetComparams_val("CommuStatus_EndTime", DateTime.Now.ToString());
        }

        // ################################################
        //                 FRAME CONSTRUCT
        #region "FRAME CONSTRUCT"
        public UInt16 GetFreePort()
        {
            // Counts up from the configured port and returns the first one without an active UDP
            // listener; with 6000 taken and 6001 free it returns 6001. There is no upper bound,
            // and a UInt16 wraps from 65535 to 0.
            UInt16 pcPort = (UInt16)GeneralCommParameter.GetComputerUDPPort();
            do
            {
                // total open ports in this computer
                var lsIPs_active = System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties().GetActiveUdpListeners();
                // check, whether local port is in use => if yes, try another port
                if (lsIPs_active.Where(p => p.Port == pcPort).Count() > 0)
                    pcPort++;
                else
                    return pcPort;
            } while (true);
        }
        /// <summary>
        /// Checks an online frame and fills pars: fewer than 16 bytes gives -10, a checksum
        /// mismatch gives -11, and success gives +1. Byte 15 must equal the low byte of byte 12
        /// plus byte 13, so 0x25 and 0x30 need 0x55.
        /// </summary>
        private short check_frame(byte[] rxBuf, ref ONLINE_FRAME_PARAMS pars)
        {
            // *********    INPUT: SIZE RANGE CHECK
            /// ** ONLINE FRAME 20 bytes ///
            if (rxBuf.Length < 16)
            {
                return -10;
            }

            // *******   CHECK SUM => 13: do kosong 14: sum 15: 0xFE :: SEND
            byte chksum = (byte)(rxBuf[12] + rxBuf[13]);
            if (chksum != rxBuf[15])
            {
                return -11;
            }

            // *****    EXTEND FRAME BYTE: rxBuf[14]
            byte Extbyte = rxBuf[14];
            // The mask tests bit 0 first and is shifted to bit 1 on the second pass; passes 2 to 7
            // do nothing.
            byte tmp = 0x01; // IsbitSet template
            // bit.0 for c# -	the equal 
            for (byte i = 0x00; i < 8; i = (byte)(i + 1))
            {
                switch (i)
                {
                    case 0x00:
                        // bDataRequest is 1 exactly when bit 0 of byte 14 is set.
                        pars.bDataRequest = (byte)((Extbyte & tmp) == 0x01 ? 0x01 : 0x00);
                        break;
                    case 0x01:
                        tmp = (byte)(0x1 << i); // 1~7 bit
                        // Bit 1 set gives COMMON_USE and clear gives GROUP_CONDITIONED; byte 14 =
                        // 0x02 yields bDataRequest 0 with COMMON_USE.
                        pars.bExtend_ID = (byte)((Extbyte & tmp) == tmp 
                                                                    ? (byte)ExtType.TEXT_LIBRARY_FILE.COMMON_USE
                                                                    : (byte)ExtType.TEXT_LIBRARY_FILE.GROUP_CONDITIONED);
                        break;
                    default:
                        break;
                }
            }

            // *******   DECONSTRUCT CONTENT
            /// ::: DEV ID
            pars.dwDevID = (UInt32)_uti.ConvertByte2UInt(rxBuf, 0x00, 2);
                        
            /// ::: IP ADDRESS
            ip = new byte[4];

            // Bytes 4 to 7 are reversed here and reversed again after the copy, so ip keeps the
            // frame order, for example C0 A8 00 01 stays C0 A8 00 01.
            byte[] ip_tmp = new byte[4];
            ip_tmp[0] = rxBuf[7];
            ip_tmp[1] = rxBuf[6];
            ip_tmp[2] = rxBuf[5];
            ip_tmp[3] = rxBuf[4];
            IPAddress loaclIP = new IPAddress(ip_tmp);
            System.Buffer.BlockCopy(ip_tmp, 0, ip, 0x00, 4);
            Array.Reverse(ip);
            // Read in machine byte order: on little-endian hardware C0 A8 00 01 becomes
            // 0x0100A8C0.
            pars.ulPC_IP = (UInt32)BitConverter.ToInt32(ip, 0);

            /// ::: PORT		            
            pars.uPC_Port = (UInt16)_uti.ConvertByte2UInt(rxBuf, 2, 2);

            return +1;
        }
        /// <summary>
        /// Same size and checksum rule, but the failure codes are -12 and -13 and success returns
        /// 0, so results of the two overloads are not interchangeable. On success cmd receives byte
        /// 8.
        /// </summary>
        private short check_frame(byte[] rxBuf, ref byte cmd)
        {
            // SIZE
            if (rxBuf.Length < 16)
            {
                return -12;
            }
	        // CHECK SUM		
            byte chksum = (byte)(rxBuf[12] + rxBuf[13]);
            if (chksum != rxBuf[15])
            {
                return -13;
            }

	        // COMMAND
	        cmd = rxBuf[8];
	        return 0;
        }
        /// <summary>
        /// Writes a 10-byte header (0x43 0x43, two length bytes, then the first six data bytes) and
        /// then dataLen bytes of data from offset 6. For dataLen 4, data needs 10 bytes and txBuf
        /// 14, and 14 is returned; shorter arrays make BlockCopy throw. A zero length returns 0
        /// without writing.
        /// </summary>
        public UInt16 make_frame(UInt16 dataLen, byte[] data, ref byte[] txBuf)
        {
            if (dataLen <= 0)
                return 0;

            frmHdr = new byte[10];
            frmHdr[0] = 0x43;
            frmHdr[1] = 0x43;
            // The length bytes come from the value after SwapUInt16, high byte first.
            UInt16 itmp = this.Uti.SwapUInt16((UInt16)dataLen); // set high end
            frmHdr[2] = (byte)((itmp & 0xFF00) >> 8);
            frmHdr[3] = (byte)(itmp & 0x00FF);

            Buffer.BlockCopy(data, 0, frmHdr, 0x04, 6);

            /// ::: FRAME WRITE IN BUFFER
            if (dataLen > 0)
            {
                Buffer.BlockCopy(frmHdr, 0x00, txBuf, 0x00, 10);
            }
            // The payload goes right after the header, at txBuf offset 10.
            Buffer.BlockCopy(data, 0x06, txBuf, 0x0A, dataLen);
            return (UInt16)(dataLen + 10);
        }
        #endregion

        // ################################################
        //              RESPONSE FUNCTION
        #region "RESPONSE FUNCTION"
        /* 
        1.  If the USB disk isn’t plugged in when transmitting the N1 command, the device will 
            have responded that the USB isn’t plugged in to the software.These commands need 
            to be repeatedly sent. After USB is plugged in, the device will store in the usb the 
            transmitted new records. The software remains active. If the 
            N1 command has been cancelled but there are still newly recorded data on the 
            device and software, once the user exits and runs the software again there will be 
            greater synchronization than this. 
        2.  Automatically continuous record delivery without automatically adjusted time, firstly 
            correct the local time. On the interface of the software, first click Time Adjustment (set 
            N6), then click Read Dynamic Data(set N1), if the system prompts to clear, clear; if the 
            system cannot automatically adjust the network, first click Upload to the Web.       
        ***  Client operation  :127000:127000:P2:T0,0,12:D2000-10-18 16:37:42,2,253,2,0,非指静脉开门,N0;          
        ***  Server response   :S2:C0;
        *  delay sec 
        *  sec <= 0, suspend OFF_PUSH
        */
	    void send_records_ack(Device device)
        {
	        // Builds the four-byte acknowledgement, loads 16 bytes of frmData from offset 10 into
	        // the library's static transmit buffer, then sends to the device; a -1 result reports
	        // a send error and returns before the success message.
	        String msg = "";
	        byte[] ack = Make_records_ack(frmData);
            byte lenRecord = 8;
            // 2 × 8 = 16 bytes, so frmData needs 26 bytes or more here.
            byte lenRecs = (byte)(lenRecord *2);
            byte[] buffer = new byte[lenRecs];
            Buffer.BlockCopy(frmData, 10, buffer, 0x00, lenRecs);

            // Static library buffer shared by all devices; it is filled just before the transmit
            // call that follows.
            xLinkClass.NetTypes.COM_SoftTransmit.Buffer = buffer;

	        int p = _dll.COM_TransmitDataS(device.DeviceNo, this.Uti.ConvertByteArray2CharArray(ack), (uint)ack.Length);
	        if (p == -1)
	        {
		        msg = "Send_Account*_ACK: Send error";
                this.SendActEvent(this, null, localIP, msg);
		        return;
	        }

	        msg = "Send ack successfully." + Environment.NewLine + "Analog Success Send Credit Card Verification Has Been Authorized.";
            this.SendActEvent(this,null, localIP, msg);            
        }
	    /// <summary>
	    /// Reads, from offset 8, six date bytes, ten user-code bytes and six single-byte fields, so
	    /// frmdata must hold 30 bytes. Only RecordType reaches the reply, which is always
	    /// RecordType, 0x01, 0x0D, 0x00.
	    /// </summary>
	    byte[] Make_records_ack(byte[] frmdata)
        {
		    // Records CMD_SEND_RECORDS: Transaction Record]
		    // उपभोगी खाता सूची निकालें		
		    // Date Time UserID  DiscountRate ServeTimes1 ServeTimes2 AllDiscountTimes DiscountType    

		    /*
			    idx de finition   8  20100619005544   2099914409 02 002 00 0202 01010001
			    [0-15] RecordID:		20999144090200200002020101
			    [16-21] transactionTime:	20100619005544
			    [22-31] userCode:		2099914409
			    [32-33] RecordType		02 => 02: consuming state, NOT change data
			    [34-36] DiscountRate		002 => 1.02:  0x45*0.1/100 => 0x45*0.001
			    [37-38] ServeTimes1		00  => eat away 0 restaurant
			    [39-40] ServeTimes2		00  => eat away 0 restaurant
			    [41-44] AllDiscountTimes  	0202=>   OT_TIMES(2) + SUM(1, 2), eat away total 3restaurant
			    [45] DiscountType		01	=>01:MONEY, 02:PASSAGE, 03:HOLIDAY
			    [46] MealType			01	=>01:
			    [47-51] ..	robot add
			    [52-5] MenuName 6	付款卡
            */

            int idx = 8;
            byte[] transDate = new byte[6];
            Buffer.BlockCopy(frmdata, idx, transDate, 0x00, 6);
            // Bytes are printed as hex digit pairs after 20, so 24 01 31 12 00 00 gives
            // 20240131120000.
            String strDatetime = "20" + BitConverter.ToString(transDate).Replace("-", "");
            
            DateTime datetime;
            // On a string TryParse cannot read, datetime stays at its default and no exception is
            // raised.
            DateTime.TryParse(strDatetime, out datetime);
            idx += 6;

            byte[] UserCode = new byte[10];
            Buffer.BlockCopy(frmdata, idx, UserCode, 0x00, 10);
            Array.Reverse(UserCode);
            idx = idx + 10;

            Console.WriteLine("convert to decimal from hex: " + UserCode.ToString());

            byte RecordType = frmdata[(idx)++];
            // The byte's hex text is parsed as decimal: 0x99 gives "99", and since 99 ≤ 100 it
            // becomes "100". A byte such as 0x3F gives "3F", and Convert.ToInt32 throws
            // FormatException.
            String DiscountRate = BitConverter.ToString(new byte[] { frmdata[(idx)++] }).Replace("-", "");
            if (Convert.ToInt32(DiscountRate) <= 100)
                DiscountRate = Convert.ToString(Convert.ToInt32(DiscountRate) + 1);
            
            byte ServeTimes1 = frmdata[(idx)++];
            byte ServeTimes2 = frmdata[(idx)++];

            byte AllDiscountTimes = frmdata[(idx)++];
            byte DiscountType = frmdata[(idx)++];
                        
            return new byte[] { RecordType, 0x01, 0x0D, 0x00 };
        }
        #endregion
        
        /// <summary>
        /// Always returns ERR_SUCCESS.
        /// </summary>
        private PwEnums.ClsEnum.Result on_Push_Mode(vwDevice device)
		{
			return PwEnums.ClsEnum.Result.ERR_SUCCESS;
		}
        /// <summary>
        /// Always returns ERR_SUCCESS, so the -147 and -148 branches in listen never send.
        /// </summary>
        private PwEnums.ClsEnum.Result off_Push_Mode(vwDevice device)
        {
            return PwEnums.ClsEnum.Result.ERR_SUCCESS;
        }

        /// <summary>
        /// The device number is header byte 0x81 minus one, so frmHdr must hold 130 bytes, and
        /// dicDeviceInPush must already be loaded by listen or Where throws ArgumentNullException.
        /// An unknown device returns early; status 9 triggers on_Push_Mode first. Only
        /// MSG_NEW_RECORD, read from data bytes 6 and 7, is processed.
        /// </summary>
        private void OnReceive(byte[] frmHdr, byte[] frmData)
        {
            int idx = _uti.ConvertByte2Int(frmHdr, 0x81, 1) - 1;
            vwDevice device = dicDeviceInPush.Where(p => p.Value.DeviceNo == idx).FirstOrDefault().Value;
            if (device == null)  // NOT FOUND
                return;
            else
            {
                if (device.OnlineStatus == 9) //closed
                    if (this.on_Push_Mode(device) != PwEnums.ClsEnum.Result.ERR_SUCCESS)
                        return;
            }

            int msgID = _uti.ConvertByte2Int(frmData, 0x06, 2);
            switch (msgID)
            {
                // ****** NEW RECORD
                case (int)PwEnums.ClsEnum.MsgId.MSG_NEW_RECORD:
                    {
                        // NEW RECORD: $ basic data struct set array [doc\online_frame_protocol.txt]
                        short rc = _uti.DeConstrutNewRecoFrame(frmData, frmData.Length, device.DeviceNo, true);
                        // The decode result is shown before the check, so rejected frames with
                        // negative codes are visible too.
                        showMessage("7777 devuser rc:" + rc);
                        if (rc < 0)
                            return;

                        //*******  ASK FOR RECORD DATAs
                        CurrPushSet.SetCurrVal(device.DeviceNo, (int)PwEnums.ClsEnum.MsgId.MSG_NEW_RECORD, "");
                        // Runs after the current push state is stored, so that state stays even if
                        // the acknowledgement fails.
                        send_records_ack(device);
                    }
                    break;
            }
        }

        #region "Current Data"
        public string getCurrDateInStr()
        {
            return DateTime.Now.Date.ToString("yyyy-MM-dd");
        }
        public string getCurrTimeInStr()
        {
            return DateTime.Now.ToString("HH:mm:ss");
        }
        /// <summary>
        /// Creates FilePath if it is missing, otherwise posts a message; it always returns true and
        /// creates no file.
        /// </summary>
        public bool CreateFile(string FilePath, string FileName)
        {
            if (!(System.IO.Directory.Exists(FilePath)))
                System.IO.Directory.CreateDirectory(FilePath);
            else
                showMessage(@"Folder already exists!");
            return true;
        }
        #endregion
        /// <summary>
        /// The low three bits of header[4] are a count flag: 0 skips everything, 7 stands for a
        /// single record, and any other value reads the byte count from header bytes 8 and 9.
        /// Records are fetched only for flag 7 or a byte count of at least 52.
        /// </summary>
        private void Save_CMD_SEND_RECORDS(byte[] header, byte[] data, vwDevice device)
        {
            int devNo = device.DeviceNo;
            // For header[4] = 0x0A the flag is 0x0A & 0x07 = 2.
            byte recs = (byte)(header[4] & 0x07); //***** 0000 -> [123] 000 -> [4] 0

            // *******  CONSUMING RECORD: transaction DETAIL
            if (recs != 0)
            {
                int totalBytes = 0;
                if (recs == 0x07)
                    recs = 1;
                else
                    //　****** get consuming record
                    totalBytes = _uti.ConvertByte2UInt(header, 0x08, 2); // header's length
                if ((header[4] & 0x07) == 0x07 || totalBytes >= 52)
                {
                    byte recIndex = 0;
                    // A single call with index 100 reads the current record count into recIndex.
                    // There is no retry, so whatever count is available now is processed, and a
                    // count of 0 skips the loop below.
                    _dll.NET_GetIN_OUT_record(_genearalParam.ComputerNo_Push, 100, ref recIndex);

                    byte[] rec = new byte[52];                           
                    //recIndex: current total
                    for (byte i = 0; i < recIndex; i++)
                    {
                        // Each record lands in the library's static ALL_DATA array at index i.
                        _dll.NET_GetIN_OUT_record(_genearalParam.ComputerNo_Push, i, ref xLinkClass.NetTypes.IN_OUT_RECORD_TYPE.ALL_DATA[i]);
                    }
                                  
                    // Records are handed on first; the device's records are then deleted using the
                    // same count just read.
                    Save_CMD_SEND_RECORDS_(xLinkClass.NetTypes.IN_OUT_RECORD_TYPE.ALL_DATA, recIndex, device);

                    // FORMAT RECORD
                    _dll.COM_DelDevICRecord(_genearalParam.ComputerNo_Push, recIndex);
                }
            }
        }
      
        #region ************LISTEN**********
        /// <summary>
        /// Keyed by device number; listen rebuilds it on every pass and OnReceive reads it.
        /// </summary>
        private Dictionary<Int32, vwDevice> dicDeviceInPush;
        #region Listen
        ReadBonesAndConvert r;
        private UdpClient newsock;

        private StreamWriter swTextFileOutput;
        /// <summary>
        /// Blocks the calling thread until endListen is set. Each pass reloads the device list,
        /// reads a datagram only when Available is positive so that the flag is still checked, then
        /// sleeps 1 ms. Matched frames stamp the status parameters and register the device's IP and
        /// port 2000; failures return negative codes through SendErr. Exceptions are not caught,
        /// but the finally block still runs.
        /// </summary>
        public void listen()
        {
            endListen = false;
            _dll = new xLinkClass();
            _dll.ReadIni();
            try
            {
                //***** 1. Creates a socket from the IPv4 address family stating that it will be used for datagram UDP packets.                  
                newsock = new UdpClient(_genearalParam.CP_ComputerPort_Push);

                //***** 2.Allow the program to run continuously while the user hasn't wanted to terminate
                // Note : The code [while (exitFlag == false)] must be before the below code [send] as to avoid missing any code
                IPEndPoint sender = new IPEndPoint(IPAddress.Any, _genearalParam.CP_ComputerPort_Push);
                r = new ReadBonesAndConvert();
                byte[] data = new byte[20];

                while (!endListen)
                {
                    // ***** 属性 ADD
                    Constructor o_frm = new Constructor(); 
                    dicDeviceInPush = o_frm.Get_DeviceInPush(PwEnums.ClsEnum.DEVICE_CMPORT.xLink);

                    UInt16 recvLen = 0;
                    if (newsock.Available > 0)
                    {   
                        short rc = 0; 
                        data = newsock.Receive(ref sender);

                        // rc comes from a library constant; if it is negative, that code is sent
                        // back and the datagram is ignored.
                        rc = (short)xLinkClass.NetTypes.EmRcc.EM_RECODE_NEW; // PC Return code process
                        if (rc < 0)		// xLink Returned code, negative only
                        {
                            SendErr(devBrdType, (short)rc); // Send error code to device							
                            continue;
                        }
                        recvLen = (ushort)data.Length; 

                        // *******  1. FRAME spliter, .recFlag: #{1;0},  #: success, 0: else
                        Request.CommReceivedEvent(data, sender.Address.ToString(), sender.Port.ToString());
                        // The raw bytes are raised through CommReceivedEvent first, then parsed
                        // into a Message whose recFlag selects the branch below.
                        Message o_msg = Request.parseBytes(data, sender.Address.ToString(), sender.Port.ToString()); 

                        // *******  2. FRAME PARSE
                        String devMsg = _logBll.GET_DEVICE_INFO(o_msg);
                        if (o_msg.recFlag == 1)
                        {
                            byte commNo = (byte)1; bool isFound = false;
                            vwDevice dev = new vwDevice();
                            // Searches device numbers 1 to 99 for an exact, untrimmed match
                            // between DevNumber and the frame's device ID, so padding spaces in
                            // either value prevent a match. After 99, a message is posted and the
                            // datagram is dropped.
                            while (isFound == false)
                            {
                                dev = new vwDevice(); showMessage("dev:" + dev.DeviceNo.ToString());
                                dev = dicDeviceInPush.Where(k => k.Value.DeviceNo == commNo).FirstOrDefault().Value;
                                if (dev != null)
                                {
                                    if (o_msg.devID.ToString() == dev.DevNumber)
                                    {
                                        isFound = true;
                                        break;
                                    }
                                    else commNo += 1;
                                } else commNo += 1;

                                if (commNo > 99) // 0~99
                                {
                                    SendActEvent(this, null, localIP, "Device OnlineStatus = 0 " + sender.Address.ToString() + Environment.NewLine);
                                    break;
                                }
                            }

                            if (commNo > 99)
                                continue;

                            // Stores a 30-minute window: a start of 08:15 gives an end of 08:45.
                            DateTime pDate = Convert.ToDateTime(_uti.GetDateTime()); DateTime peDate = pDate.AddMinutes(30);
                            _uti.SetComparams_val("CommuStatus_StartTime", pDate.ToString());
                            _uti.SetComparams_val("CommuStatus_EndTime", peDate.ToString());                            
                            _uti.SetComparams_val("CommuStatus", "1");
                                                        
                            // (character number):8\0000,Equipment number,A number for the newly added devices
                            // (example):8\0000,1001,A1001  1001 is equipment number							
                            int deviceNo = commNo;
                            if (commNo >= 0) //(character number):8\0000,Equipment area,B each device physically connected to the current serial device
                            {
                                // Uses commNo as the dictionary key, which must equal the DeviceNo
                                // matched above; a missing key throws KeyNotFoundException.
                                dev = dicDeviceInPush[commNo];
                                // INPUT_A devices pass straight through; OUTPUT_S and OUTPUT_M
                                // devices have push mode switched off first, and a failure sends
                                // -147 or -148 and drops the datagram.
                                switch (dev.DataAttr1)
                                {
                                    case (int)PwEnums.ClsEnum.ATTR1.INPUT_A:
                                        break;
                                    case (int)PwEnums.ClsEnum.ATTR1.OUTPUT_S:
                                        if (off_Push_Mode(dev) != PwEnums.ClsEnum.Result.ERR_SUCCESS)
                                        {
                                            rc = -147;
                                            SendErr(o_msg.devBrdType, (short)rc);
                                            continue;
                                        }
                                        break;
                                    case (int)PwEnums.ClsEnum.ATTR1.OUTPUT_M:
                                        if (off_Push_Mode(dev) != PwEnums.ClsEnum.Result.ERR_SUCCESS)
                                        {
                                            rc = -148;
                                            SendErr(o_msg.devBrdType, (short)rc);
                                            continue;
                                        }
                                        break;
                                    default:
                                        break;
                                }

                                // A post number is not found in computer.
                                if (dev == null)
                                {   
                                    rc = -150;
                                    SendErr(o_msg.devBrdType, (short)rc);
                                    continue;
                                }

                                // the occurance only appears on PC-Server
                                if (commNo < 0xFF)
                                {    // language version							
                                    xLinkClass.COMM_PARAM sp = new xLinkClass.COMM_PARAM();
                                    // A non-zero SetOnline result sends -152 and skips this
                                    // datagram.
                                    if (_dll.SetOnline(commNo, ref sp) != 0)
                                    {   rc = -152;
                                        SendErr(o_msg.devBrdType, (short)rc);
                                        continue;
                                    }
                                }
                                else
                                {   
                                    rc = -153;
                                    SendErr(o_msg.devBrdType, (short)rc);
                                    continue;
                                }

                                // FOR Meal(FOODS) ADD											
                                // SAVE							
                                devMsg = _logBll.GET_DEVICE_INFO(PwEnums.FRAME_DECONSTRUCT.M_INFO, o_msg, commNo);

                                //   Same PORT, different IP, and first find ok
                                int devIP = (int)_uti.IPToUInt32(o_msg.devIP.ToString());

                                // SET IP & PORT in DLL                                
                                _dll.GetSetDeviceIP((byte)commNo, (UInt32)devIP);
                                // Always port 2000, regardless of the datagram's source port.
                                _dll.GetSetDevicePort((byte)commNo, 2000); // Set up device default listening port - 2000
                            }
                        }
                        else
                            showMessage(devMsg);
                    }
                    // Keeps the polling loop from occupying a core while no data arrives.
                    Thread.Sleep(0x01);
                }
            }
            finally
            {
                // Clears auto-sending and resets the status only when it was set; the socket is
                // closed on every exit.
                if (CurrPushSet.IsAutoSending)
                {
                    CurrPushSet.IsAutoSending = false;
                    _uti.SetComparams_val("CommuStatus", "0");
                    _uti.SetComparams_val("CommuStatus_EndTime", DateTime.Now.ToString());
                }
                newsock.Close();                
            }            
        }
        #endregion
        #endregion
    }
}
