using System;

namespace TorvoVel.BLL.IOrecords.Convert.Model
{
    /// <summary>
    /// One device log entry held in public fields.
    /// </summary>
    public class AttendanceLog
    {
        /// <summary>
        /// uint holds card numbers from 0 to 4294967295.
        /// </summary>
        public uint cardNo;
        public byte flags;
        public byte almosana;
        public byte ioType;
        public byte ss;
        public byte mn;
        public byte hh;
        public short y;
        public byte m;
        public byte d;
        /// <summary>
        /// ushort, so device numbers above 65535 cannot be stored.
        /// </summary>
        public ushort deviceNo;
        public byte RecognitionResult;

        // What a Uniubi terminal's record carries besides the device log fields (ApiConnect.GetRecordXlinkFormat
        // fills them): verify type, person, device, factor and the log's state.
        public byte vtype;
        public bool ValueCheck;
        public PersonTemp Person;
        public DeviceTemp Device;
        public FactorTemp Factor;
        public FactorTemp Factor_Secondary;
        public FactorAttendanceStatus factor;
        public FactorAttendanceStatus x;
        public DeviceLogKindTemp DeviceLogKind;
        public DeviceLogKindTemp DeviceLogKind_Secondary;
        public SeflRecogniseTemp SeflRecognise;
        public PlateNumberTemp PlateNumber;
        public TorvoVel.Models.clsStructs.VerifyType vt;
        public int vincludeid;
        public TorvoVel.Models.clsStructs.GenStatus GStatus1;
        public TorvoVel.Models.clsStructs.GenStatus GStatus2;
        public TorvoVel.Models.clsStructs.EditState EditState;
        public bool flgFaceCard;
        public int? UserGroupLogId;
        public int? UserGroupLogIdSecondary;
        public int imageAboutLogId;
        public int imgWarning;
        public int imageAboutLogIdSecondary;
        public int imgWarningSecondary;
        public string SerrialNumber;
        public DateTime? EventTime;
        public bool muster;
        public bool needfullsync;
        public int cDec;
        public string DescriptionWarning;
        public Guid? DeviceGuid;
        public int FixId;
        public string DetailData;
        public bool ModeFilter;
        public string cRch;
        public int CheckPortalLogId;
        public int CheckPortalLogStatus;

        /// <summary>A Uniubi record with these device log fields.</summary>
        public AttendanceLog ToUniubiLog(uint cardNo, byte hh, byte mn, byte ss, short y, byte m, byte d, byte recognitionResult, byte ioType, ushort deviceNo)
        {
            return new UniubiLog(cardNo, hh, mn, ss, y, m, d, recognitionResult, ioType, deviceNo);
        }

        /// <summary>The device number (ZK SDK name).</summary>
        public int dwTMachineNumber { get { return deviceNo; } }

        /// <summary>The person's card (ZK SDK names).</summary>
        public uint Enrollno { get { return cardNo; } }
        public uint dwEnrollNumber { get { return cardNo; } }

        // The record's parts as the record converters read them.
        /// <summary>The (Gregorian) record time as "yyyy/MM/dd HH:mm:ss".</summary>
        public string RecordDate => new DateTime(y, m, d, hh, mn, ss).ToString("yyyy/MM/dd HH:mm:ss", System.Globalization.CultureInfo.InvariantCulture);

        public uint NOEmp1 => cardNo;

        public short Direction => ioType;

        public short WorkCode => flags;

        /// <summary>Minutes from midnight.</summary>
        public int DHM => hh * 60 + mn;
    }

    /// <summary>A record read from a Uniubi terminal (over its API or from its flash export).</summary>
    public class UniubiLog : AttendanceLog
    {
        public UniubiLog(uint cardNo, byte hh, byte mn, byte ss, short y, byte m, byte d, byte recognitionResult, byte ioType, ushort deviceNo)
            : this(cardNo, hh, mn, ss, y, m, d, ioType, deviceNo)
        {
            RecognitionResult = recognitionResult;
        }

        protected UniubiLog(uint cardNo, byte hh, byte mn, byte ss, short y, byte m, byte d, byte ioType, ushort deviceNo)
        {
            this.cardNo = cardNo; this.hh = hh; this.mn = mn; this.ss = ss; this.y = y; this.m = m; this.d = d;
            this.ioType = ioType; this.deviceNo = deviceNo;
        }
    }

    /// <summary>A record from a Uface3 terminal's CSV export: no recognition result, so it counts as recognised.</summary>
    public class Uface3_Log : UniubiLog
    {
        public Uface3_Log(uint cardNo, byte hh, byte mn, byte ss, short y, byte m, byte d, byte ioType, ushort deviceNo)
            : base(cardNo, hh, mn, ss, y, m, d, ioType, deviceNo)
        {
            RecognitionResult = 1;
        }
    }

    public enum FactorAttendanceStatus { IdentityVerified }

    public class PersonTemp
    {
        public int id, PersonId, PostId, BuildingId, OrgUnitId, WageId, EmploymentTypeId, SectionId, WarningGroupId, yearly, monthly;
        public bool IsRemove, IsInOrganization;
        public string Resource, Name, LastName, FatherName, PictureFileName, DocWarning, Prefix, PrefixJobName, RenderJobName, UnitJobName, summary;
    }

    public class DeviceTemp
    {
        public int id;
        public string IP_Address, Detail;
    }

    public class FactorTemp
    {
        public int id;
        public string FactorName, Class;
        public bool ByPassType, ShowInReportSelect;
    }

    public class DeviceLogKindTemp
    {
        public string Title;
        public int VaLue;
        public DateTime? Time;
    }

    public class SeflRecogniseTemp
    {
        public bool IsSelfRecognize;
        public PersonTemp Person;
    }

    public class PlateNumberTemp
    {
        public DateTime? DateTime;
        public byte[] Picture;
        public DeviceLogKindTemp DeviceLogKind;
    }
}

namespace TorvoVel.Models
{
    /// <summary>The log states the Uniubi records are given.</summary>
    public static class clsStructs
    {
        public enum VerifyType { pv104_Finger1 }
        public enum GenStatus { gsWrite }
        public enum EditState { edNothing }
    }
}
