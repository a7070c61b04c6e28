/*
 * Parses a received byte frame into header fields and a packet status, copies parsed frames, and
 * tracks completion of a background job that sends a personnel list to a device. The buffer
 * constructor does all of the parsing in one pass. It first tests bytes 3 and 4 for a short reply,
 * then rejects frames under 43 bytes, then fills fixed-offset header fields and classifies the
 * frame by its first four bytes. Callers construct with a buffer and then read the properties or
 * GetStatusReceivedPacket. SendPersToAllDevice keeps the inputs handed to it and raises its
 * isEndOperation flag when the worker completes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Net.Sockets;

using TorvoVel.Common;
using System.IO;

using TorvoVel.BLL.Cntrls;
using TorvoVel.BLL.Commands;
using TorvoVel.BLL.Communications;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    #region clsFrameAnalyse
    /// <summary>
    /// Built either empty, for DeepCopy, or from a buffer. Header properties stay null until the
    /// buffer constructor fills them.
    /// </summary>
    public class clsFrameAnalyse : IDisposable
    {
        #region Constants
        private const byte cmEOfCmd = 255;
        private const byte cmPrtStr = 1;	// Data Type: 1-Byte Count & text
        private const byte cmPrSril = 2;	// Data Type: Serial Number
        private const byte cmPrtTime = 3;	// Data Type: Time Hour Minute Sec
        private const byte cmPrtDate = 4;	// Data Type: DD-MM-YY
        private const byte cmPrtVade = 5;	// Data Type: Time Begin 4 Bytes End Time 4 Bytes
        private const byte cmPrtCard = 6;	// Data Type: CardNr
        private const byte cmPrtFood = 7;	// Data Type: FoodCode , Description
        private const byte cmPrtYear = 8;	// Data Type: Year
        private const byte cmPrtMon = 9;	// Data Type: Mon
        private const byte cmPrtDay = 10;	// Data Type: Day
        private const byte cmPrtDowk = 11;	// Data Type: Day of Week Sat . . . Mon
        private const byte cmPrtDsr1 = 12;	// Data Type: Text 1, Column + Row
        private const byte cmPrtDsr2 = 13;	// Data Type: Text 2, Column + Row
        private const byte cmPrtDsr3 = 14;	// Data Type: Text 3, Column + Row
        private const byte cmPrtDsr4 = 15;	// Data Type: Text 4, Column + Row
        private const byte cmPrtSys = 17;	// Data Type: System Number
        private const byte cmIfGuest = 18;	// if Guest Card (-1 ignored!)
        private const byte cmIfTekrar = 19;	// if Tekrar OK (-1 ignored!)
        private const byte cmIfVade = 23;	// if VaDe OK (-1 ignored!)
        private const byte cmOnDPrn = 39;	// On 40 bytes to LCD
        private const byte cmLcStr = 40;	// LCD string
        private const byte cmLcClr = 41;	// Clear LCD the entire screen
        private const byte cmLcMenu = 42;	// Menu Command
        private const byte cmOnBeep = 43;	// On Beep
        private const byte cmOnSave = 44;	// Save Record to File and open barrier
        private const byte cmOnRely = 45;	// Control Pins Off and On
        private const byte cmOnDely = 46;	// Time in Centsec To Wait
        private const byte cmOnCard = 47;	// Flag ,StartLocation ,Count
        private const byte cmOnPend = 48;	// Enabel Pending
        private const byte cmMacro = 49;	// File Name [ begin 2 bytes, count 1 byte, Position Nr 2 Byte, Label String ]
        private const byte cmSendAck = 50;	// Dont use
        private const byte TerminateMonitoring = 0;
        private const byte StartMonitoring = 1;
        private const byte Scan = 2;
        #endregion
        #region Fields
        private Utilities utilities = new Utilities();
        /// <summary>
        /// Built by the parsing constructor as 16 bytes: 10 02, then buffer bytes 0 to 6 at
        /// positions 3 to 9, FF padding, and 10 03 at positions 14 and 15. The status tests read
        /// positions 3 to 6.
        /// </summary>
        private byte[] _CMD;
        private string _CMDReceived;
        private byte[] _SysNo;		// 4Bytes , System Code
        private byte[] _GateNo;		// 2Bytes , Gate No
        private byte[] _Date;		// 4Bytes , Date
        private byte[] _Time;		// 4Bytes
        private byte _Almosanna;	// 1Bytes , FF , 00
        private byte _Flags;		// 1Bytes , Flag FF Save , 00 NoSave
        private byte _IOCode;		// 1Bytes , 37,38,39,30
        private byte[] _RecordN;	// 2Bytes
        private byte[] _CardNo;		// 4Bytes
        /// <summary>
        /// Set to 0 by the parsing constructor and not changed there.
        /// </summary>
        private byte _HeaderLength;
        private Int32 _Len;
        private Int32 _DataLength;
        private byte[] _Aliving;
        private byte[] _Buffer;
        private byte _FrameNr;
        private ClsEnum.enumStatusReceivedPacket _StatusReceivedPacket;
        /// <summary>
        /// Six bytes taken from buffer offsets 31 to 36.
        /// </summary>
        private byte[] _LastCardNr;
        private byte _LastFrameNr;
        private byte[] _Timeout;
        private byte _Retry;
        private byte _RetryAlive;
        private byte _TimeoutAlive;

        /// <summary>
        /// EndHeaderIndex is 33 while header reads run to offset 42; the data bounds reuse it as
        /// their end.
        /// </summary>
        private Int32 StartHeaderIndex;
        private Int32 EndHeaderIndex;
        private Int32 StartDataIndex;
        private Int32 EndDataIndex;

        /// <summary>
        /// Set only by the two constructors that take no frame buffer; the parsing constructor
        /// leaves them null.
        /// </summary>
        private byte[] DestinationAddress;
        private byte[] SourceAddress;
        private string CMDNr;

        /// <summary>
        /// Within this class it is only read and written by DeepCopy.
        /// </summary>
        public byte[] MsgAckEspect;
        #endregion
        #region Properties
        public byte[] CMD
        {
            get
            {
                return this._CMD;
            }
            set
            {
                this._CMD = value;
            }
        }
        public string CMDReceived
        {
            get
            {
                return this._CMDReceived;
            }
            set
            {
                this._CMDReceived = value;
            }
        }
        public byte[] SysNo
        {
            get
            {
                return this._SysNo;
            }
            set
            {
                this._SysNo = value;
            }
        }
        public byte[] GateNo
        {
            get
            {
                return this._GateNo;
            }
            set
            {
                this._GateNo = value;
            }
        }
        public byte[] Date
        {
            get
            {
                return this._Date;
            }
            set
            {
                this._Date = value;
            }
        }
        public byte[] Time
        {
            get
            {
                return this._Time;
            }
            set
            {
                this._Time = value;
            }
        }
        public byte Almosanna
        {
            get
            {
                return this._Almosanna;
            }
            set
            {
                this._Almosanna = value;
            }
        }
        public byte Flags
        {
            get
            {
                return this._Flags;
            }
            set
            {
                this._Flags = value;
            }
        }
        public byte IOCode
        {
            get
            {
                return this._IOCode;
            }
            set
            {
                this._IOCode = value;
            }
        }
        public byte[] RecordN
        {
            get
            {
                return this._RecordN;
            }
            set
            {
                this._RecordN = value;
            }
        }
        public byte[] CardNo
        {
            get
            {
                return this._CardNo;
            }
            set
            {
                this._CardNo = value;
            }
        }
        public byte HeaderLength
        {
            get
            {
                return this._HeaderLength;
            }
            set
            {
                this._HeaderLength = value;
            }
        }
        public Int32 Len
        {
            get
            {
                return this._Len;
            }
            set
            {
                this._Len = value;
            }
        }
        public Int32 DataLength
        {
            get
            {
                return this._DataLength;
            }
            set
            {
                this._DataLength = value;
            }
        }
        /// <summary>
        /// Read-only; within this class the backing field is assigned only by DeepCopy.
        /// </summary>
        public byte[] Aliving
        {
            get
            {
                return this._Aliving;
            }
        }
        public byte[] Buffer
        {
            get
            {
                return this._Buffer;
            }
            set
            {
                this._Buffer = value;
            }
        }
        public byte FrameNr
        {
            get
            {
                return this._FrameNr;
            }
            set
            {
                this._FrameNr = value;
            }
        }
        public ClsEnum.enumStatusReceivedPacket StatusReceivedPacket
        {
            get
            {
                return this._StatusReceivedPacket;
            }
            set
            {
                this._StatusReceivedPacket = value;
            }
        }
        public byte[] LastCardNr
        {
            get
            {
                return this._LastCardNr;
            }
            set
            {
                this._LastCardNr = value;
            }
        }
        public byte LastFrameNr
        {
            get
            {
                return this._LastFrameNr;
            }
            set
            {
                this._LastFrameNr = value;
            }
        }
        public byte[] Timeout
        {
            get
            {
                return this._Timeout;
            }
            set
            {
                this._Timeout = value;
            }
        }
        public byte Retry
        {
            get
            {
                return this._Retry;
            }
            set
            {
                this._Retry = value;
            }
        }
        public byte RetryAlive
        {
            get
            {
                return this._RetryAlive;
            }
            set
            {
                this._RetryAlive = value;
            }
        }
        public byte TimeoutAlive
        {
            get
            {
                return this._TimeoutAlive;
            }
            set
            {
                this._TimeoutAlive = value;
            }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// flagOK is set true for a parsed frame and false for one shorter than 43 bytes that is no
        /// short reply. A buffer too short for the status and short-reply reads throws instead.
        /// </summary>
        public clsFrameAnalyse(byte[] buffer, ref bool flagOK)
        {
            // Runs a full garbage collection on every frame parsed, so its cost grows with the
            // number of frames.
            GC.Collect();

            this._HeaderLength = 0;
            this._DataLength = 0;
            this._Buffer = buffer;

            // Read before any length check: a buffer under 3 bytes throws here, and a null buffer
            // throws a NullReferenceException.
            this._FrameNr = this._Buffer[2];

            this._Len = buffer.Length;

            // This short-reply test uses bytes 3 and 4, unlike the later status tests, which use
            // bytes 0 to 3. It reads up to byte 11, so a matching buffer needs 12 bytes. It
            // returns with flagOK true even if neither marker matches, leaving the status at the
            // enum default and CMD and all header arrays null.
            if (this._Buffer[3] == 0xff && this._Buffer[4] == 0x00)
            {
                flagOK = true;
                // Each char is compared with the byte's numeric value, so this matches bytes 0x3A
                // 0x49 0x4F.
                if (this._Buffer[9] == ':' && _Buffer[10] == 'I' && _Buffer[11] == 'O')
                {
                    this._StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.IO;
                }
                if (this._Buffer[9] == '@' && _Buffer[10] == '1' && _Buffer[11] == '6')
                {
                    this._StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.ACK16;
                }
                return;
            }

            // Command
            this._CMD = new byte[16];
            // FF fills every position that the start, end and copied bytes do not overwrite.
            for (int i = 0; i < 16; i++)
            {
                this._CMD[i] = 0xFF;
            }
            this._CMD[0] = 0x10;
            this._CMD[1] = 0x02;
            this._CMD[16 - 2] = 0x10;
            this._CMD[16 - 1] = 0x03;

            // The header fields below run to byte 42, so a frame of 42 bytes or less is rejected;
            // 43 bytes is the least that passes.
            if (this._Len - 7 < 36)
            {
                // A rejected frame still has CMD built, but every header array stays null.
                flagOK = false;
                return;
            }

            // Puts buffer bytes 0 to 6 at CMD positions 3 to 9, so CMD[3] is buffer[0].
            for (int i = 0; i < 7; i++)
            {
                this._CMD[i + 3] = buffer[i];
            }

            // Header fields are read from buffer offsets 7 to 42.
            this.StartHeaderIndex = 7;
            this.EndHeaderIndex = 33;

            // SysNo
            this._SysNo = new byte[4];
            // Offsets read: SysNo 7 to 10, GateNo 11 to 12, Date 13 to 16, Time 17 to 20,
            // Almosanna 21, Flags 22, IOCode 23, RecordN 24 to 25.
            for (int i = 0; i < 4; i++)
            {
                this._SysNo[i] = buffer[this.StartHeaderIndex + i];
            }
            // gate No
            this._GateNo = new byte[2];
            for (int i = 0; i < 2; i++)
            {
                this._GateNo[i] = buffer[this.StartHeaderIndex + 4 + i];
            }
            // Date
            this._Date = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                this._Date[i] = buffer[this.StartHeaderIndex + 6 + i];
            }
            // Time
            this._Time = new byte[4];
            for (int i = 0; i < 4; i++)
            {
                this._Time[i] = buffer[this.StartHeaderIndex + 10 + i];
            }
            // Almosanna
            this._Almosanna = buffer[this.StartHeaderIndex + 14];
            // Flags
            this._Flags = buffer[this.StartHeaderIndex + 15];
            // IOCode
            this._IOCode = buffer[this.StartHeaderIndex + 16];
            // RecordNr
            this._RecordN = new byte[2];
            for (int i = 0; i < 2; i++)
            {
                this._RecordN[i] = buffer[this.StartHeaderIndex + 17 + i];
            }
            // CardNr
            this._CardNo = new byte[4];
            // CardNo starts at offset 27, so byte 26 is not read. Later fields: LastFrameNr 37,
            // Timeout 38 to 39, Retry 40, RetryAlive 41, TimeoutAlive 42.
            for (int i = 0; i < 4; i++)
            {
                this._CardNo[i] = buffer[this.StartHeaderIndex + 20 + i];
            }
            // LastCardNr
            this._LastCardNr = new byte[6];
            for (int i = 0; i < 6; i++)
            {
                this._LastCardNr[i] = buffer[this.StartHeaderIndex + 24 + i];
            }
            // LastFrameNr
            this._LastFrameNr = buffer[this.StartHeaderIndex + 30];
            // Timeout
            this._Timeout = new byte[2];
            for (int i = 0; i < 2; i++)
            {
                this._Timeout[i] = buffer[this.StartHeaderIndex + 31 + i];
            }
            // Retry
            this._Retry = buffer[this.StartHeaderIndex + 33];
            // RetryAlive
            this._RetryAlive = buffer[this.StartHeaderIndex + 34];
            // TimeOutAlive
            this._TimeoutAlive = buffer[this.StartHeaderIndex + 35];
            // Set before classification, so every frame of 43 bytes or more is flagged OK, whether
            // or not a status matches.
            flagOK = true;
            // IO Eror:
            //  10 02 01 FF 00 07 14 63 66 03 00 00 10 02 00 F0 03 00 26 
            // 
            if (this._CMD[3] == 0xFF && this._CMD[4] == 0x00)
            {
                this._StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.IO;
                return;
            }
            else
            {
                if (this._CMD[3] == 0xFF && this._CMD[4] == 0x14)
                {
                    this._StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.NoData;
                    return;
                }
                else
                {
                    if (this._CMD[3] == 0xFF && this._CMD[4] == 0x12)
                    {
                        this._StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.TimeOffsetDay;
                        return;
                    }
                    else
                    {
                        // No order conflict with the earlier tests: they need byte 1 to be 00, 14
                        // or 12, while this one needs FF.
                        if (this._CMD[3] == 0xFF && this._CMD[4] == 0xFF && this._CMD[5] == 0x36 && this._CMD[6] == 0x00)
                        {
                            this._StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.Nonce;
                            return;
                        }
                    }
                }
            }
            // Data
            if (this._Len - 7 > 16)
            {
                this.StartDataIndex = 24;
                this.EndDataIndex = this.EndHeaderIndex;

                this._DataLength = this.EndDataIndex - this.StartDataIndex;
            }
            return;
        }
        /// <summary>
        /// Header arrays stay null; only the addresses and the UnKnown status are set.
        /// </summary>
        public clsFrameAnalyse()
        {
            this.DestinationAddress = new byte[4] { 0xFF, 0x00, 0x00, 0x00 };
            this.SourceAddress = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

            this.StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.UnKnown;
        }
        /// <summary>
        /// Sets the same fixed addresses and UnKnown status as the parameterless constructor.
        /// </summary>
        public clsFrameAnalyse(byte[] DeviceNr)
        {
            this.DestinationAddress = new byte[4] { 0xFF, 0x00, 0x00, 0x00 };
            this.SourceAddress = new byte[4] { 0x00, 0x00, 0x00, 0x00 };

            this.StatusReceivedPacket = ClsEnum.enumStatusReceivedPacket.UnKnown;
        }
        #endregion

        #region IsSpectValid
        /// <summary>
        /// Returns true for any input and leaves Count_Carr_Var unchanged.
        /// </summary>
        public bool IsSpectValid(byte[] frameReceived, ref Int32 Count_Carr_Var)
        {
            return true;
        }


        #endregion

        #region MakeCreatePacket
        //	1	10 02 	{Start Of Frame}
        //	2	00h - FFh	{Frame Number 0 to 255}
        //	3	01 	{ Card Access Control= 1}
        //	4	Len of all command( command + data	{Length Command Packet}
        //	5	00h - FFh	{ 42 cmds + 20 cmds }
        //	6	xx, xx, yy, yy	{param}
        //	7	E0	{if Card Read OK= No Parameter}
        //	8	12, 13, 14, 15	
        //	{ if need to save in file  text , data paramters else reset}
        //	9	10 03	{End Of Frame}
        //	10	checksum()	{ Checksum 1 Byte , ADD FROM START OF FRAME TO END OF FRAME 
        //  - 0x2A(ASTERIX=42)}
        public byte[] MakeCreatePacket(ClsEnum.enumStatusCardNr status)
        {
            return null;
        }

        #endregion

        #region GetStatusReceivedPacket
        /// <summary>
        /// After a buffer parse this is the enum default unless a marker matched; the two
        /// constructors without a frame set UnKnown.
        /// </summary>
        public ClsEnum.enumStatusReceivedPacket GetStatusReceivedPacket()
        {
            return this._StatusReceivedPacket;
        }

        #endregion

        #region GetAckCmd16
        public byte[] GetAckCmd16()
        {
            return null;
        }
        #endregion

        #region DeepCopy
        /// <summary>
        /// The copy shares the same byte arrays as the source, so a later change to other.CardNo[0]
        /// also shows in the copy. FrameNr, Buffer, Flags, IOCode, status and the retry and timeout
        /// fields are not copied; the copy's status is UnKnown from the parameterless constructor.
        /// </summary>
        public static clsFrameAnalyse DeepCopy(clsFrameAnalyse other)
        {

            try
            {

                clsFrameAnalyse retVal;
                retVal = new clsFrameAnalyse();

                retVal.CardNo = other._CardNo;
                retVal.MsgAckEspect = other.MsgAckEspect;
                retVal._Aliving = other._Aliving;


                retVal.CMD = other._CMD;

                retVal.CMDReceived = other._CMDReceived;


                retVal.DataLength = other._DataLength;
                retVal.Date = other._Date;
                retVal.GateNo = other._GateNo;
                retVal.HeaderLength = other._HeaderLength;
                retVal.Len = other._Len;


                retVal.RecordN = other._RecordN;
                retVal.SysNo = other._SysNo;
                retVal.Time = other._Time;
                return retVal;
            }
            catch (Exception ex)
            {
                // A null source throws on its first field access and ends here, so the method
                // returns null instead of throwing.
                return null;
            }

        }
        #endregion
        #region IDisposable Members

        private byte[] GetCheckSum(byte[] frameReceived, int StartIndex, int EndIndex)
        {
            return null;
        }

        private byte[] CreateMsg(byte[] frameReceived, int lenCarr, byte[] cmd, byte sysID, byte frameNo, byte[] destinationAddress, byte[] sourceAddress, byte[] len, byte CarrValue, byte[] data, bool hasData)
        {
            return null;
        }
        private byte[] GetMyCheckSum(byte[] yourArray, int firstIndex, int lastIndex)
        {
            return null;
        }


        public void Dispose()
        {
        }

        #endregion

    }
    #endregion

    /// <summary>
    /// Keeps a personnel list, a device, a card flag and a worker handed in by the caller.
    /// isEndOperation turns true only in bw_RunWorkerCompleted.
    /// </summary>
    public class SendPersToAllDevice
    {
        public bool isEndOperation = false;
        public string msgLog = string.Empty;
        public bool Cancel;
        public BackgroundWorker bw;
        private vwDevice deviceGlobal;
        private ZK oZK;
        private GeneralCommParameter g;
        private BackgroundWorker bgGlobal;
        private List<vwPersonnelsDevice> lstPersGlobal;
        private bool sendCardGlobal;

        /// <summary>
        /// bg comes by ref, but only the reference it holds at call time is stored; pointing the
        /// caller's variable at another worker later does not change bgGlobal. The public bw field
        /// is a separate slot that this constructor does not set.
        /// </summary>
        public SendPersToAllDevice(List<vwPersonnelsDevice> lstPers, vwDevice device, bool sendCard, ref BackgroundWorker bg)
        {
            bgGlobal = bg;
            lstPersGlobal = lstPers;
            sendCardGlobal = sendCard;
            deviceGlobal = device;   
        }

        /// <summary>
        /// Sets the flag whatever the event arguments say, so an errored or cancelled run also
        /// counts as ended.
        /// </summary>
        public virtual void bw_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            isEndOperation = true;
        }
    }
}
