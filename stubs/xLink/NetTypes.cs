// Stand-in for the vendor xLink library's types (namespaces xLink and xLink.NetTypes): the structs
// and enums TorvoVel names, plus the plain record types the stand-in xLinkClass (xLinkClass.cs)
// keeps per device. Field names of the project-named types are the ones the callers use.
using System;

namespace xLink
{
    public static class xLinkLibEnum
    {
        public enum BauRate { _9600 = 9600, _19200 = 19200, _38400 = 38400, _115200 = 115200 }
    }
}

namespace xLink.NetTypes
{
    /// <summary>Return codes of xLinkClass methods (as short): 0 = done, negative = error.</summary>
    public enum Result : short
    {
        Succeed = 0,
        Failed = -1,
        NotOpen = -2,     // no open connection with that comm number
        Refused = -3,     // the address is not on this machine, or cannot be read
        NotFound = -4,    // no such person / photo / record
        Exists = -5,
    }

    public enum DevCommDevices { DCD_ETHERNET }

    public enum Modes { DM_NORMAL = 0, DM_GET_ONLINE_RECORD = 1, DM_DISABLED = 2 }

    public static class ExtType
    {
        public enum TEXT_LIBRARY_FILE : byte { COMMON_USE = 0, GROUP_CONDITIONED = 1 }
    }

    /// <summary>Log codes the stand-in device writes into its own log (LOG_RECORD_TYPE.LogCode).</summary>
    public enum LOG_CODE : ushort
    {
        TimeSet = 1, AlarmsSet, DisablingSet, TitlesSet, GroupsSet, KeyCardsSet, AllowedCardsSet,
        UserSet, UserRemoved, PhotoSet, PhotoErased, RecordsCleared, SettingsSet, LogCleared
    }

    public struct ONLINE_FRAME_PARAMS
    {
        public byte bDataRequest;
        public byte bExtend_ID;
        public uint dwDevID;
        public uint ulPC_IP;
        public ushort uPC_Port;
        public ushort ResultCode;
        public byte Lines;
        public uint unixTime;
    }

    /// <summary>One in/out (punch) record held by a device.</summary>
    public struct IN_OUT_RECORD_TYPE
    {
        public byte Empty;            // 1 = unused slot
        public byte[] txBuf;          // raw frame bytes, when the record came from one
        public uint User_ID;          // card / user number
        public byte In_out_or_door;   // 0 = consuming head, 1 = controller
        public byte In1Out2;
        public short State;
        public byte Types;
        public byte TypeFlag;
        public byte Reason;
        public DateTime Time;
        public int SerialKey;
        public int KeyPassword;
        public byte GateNumber;
        public byte ControllerID;
        public byte InMode;
        public byte TenKeyPassword;
        public byte InOut;            // 1 = in, 2 = out, 0 = auto
        public int FingerPrint;
    }

    /// <summary>One alarm (or disabling) slot: day of week, start (minutes from midnight), length.</summary>
    public struct ALARM_RECORD_TYPE
    {
        public byte DayOfWeek;
        public ushort Start;
        public ushort Length;
    }

    /// <summary>
    /// One entry of a device's own log. Date = {day, month, year high byte, year low byte},
    /// Time = {hour, minute}, CardNr = 8 ASCII digits.
    /// </summary>
    public struct LOG_RECORD_TYPE
    {
        public byte[] Date;
        public byte[] Time;
        public byte[] CardNr;
        public byte LogType;
        public ushort LogCode;
    }

    /// <summary>Title key (text library entry).</summary>
    public struct TITLE_RECORD_TYPE
    {
        public byte KeyNo;
        public string Text;
        public bool Active;
        public string StartTime;
        public string EndTime;
    }

    public struct GROUP_RECORD_TYPE
    {
        public short GroupNo;
        public string Name;
    }

    public struct KEY_CARD_RECORD_TYPE
    {
        public short KeyNo;
        public int CardNo;
        public bool KeyAct;
        public bool KeyPsw;
        public bool CardPsw;
        public string Name;
    }

    /// <summary>A person held by a device. Fingers[n] is the template of finger n (null = none).</summary>
    public struct USER_RECORD_TYPE
    {
        public uint UserId;
        public uint CardNo;
        public string Name;
        public string StaffNo;
        public string Password;
        public byte Status;
        public string PunchTimeCode;
        public byte[][] Fingers;
    }

    /// <summary>One photo held by a device.</summary>
    public struct PHOTO_LOG_TYPE
    {
        public uint PersonId;
        public string FileName;
        public DateTime Time;
        public int Size;
    }

    /// <summary>What a test link reads from a device.</summary>
    public struct DEVICE_INFO_TYPE
    {
        public string Address;
        public string Serial;
        public DateTime Time;
        public int Users;
        public int Records;
        public int Photos;
        public int Mode;
    }

    /// <summary>A card that opens without a finger: card, its password, slot index, flags and the person's number.</summary>
    public struct WOFNG_RECORD_TYPE
    {
        public uint CardNo;
        public int Password;
        public short Index;
        public short Flags;
        public uint EmpNo;
    }
}
