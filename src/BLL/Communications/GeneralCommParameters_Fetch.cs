/*
 * Holds general communication parameters as one struct of public fields with no behavior. Every
 * assignment copies all of them, and a default instance has null strings, zero numbers and false
 * flags.
 */
using System;

namespace TorvoVel.BLL.Communications
{
    public struct GeneralCommParameters_Fetch
    {
        public System.DateTime DateFromRecovery;
        public System.DateTime DateToRecovery;
        public short ValidDays;
        public string SavePath;
        /// <summary>
        /// The strings with an Output suffix are stored as given, and nothing in the struct opens,
        /// joins or checks them.
        /// </summary>
        public string ServerNameOutput;
        public string UserNameOutput;
        public string PasswordOutput;
        public string DatabaseNameOutput;
        public string TableNameOutput;
        public string FieldDateOutput;
        public string FieldTimeOutput;
        public string FieldEmpNoOutput;
        public string FieldStatusOutput;
        public string FieldDeviceNoOutput;
        public string DateFormDayLight;
        public string DateToDayLight;
        public string PathTextFileOutput;
        public string IPValid;
        public string TextFileName;
        public string FieldWorkCode;
        public byte DateChange;
        public byte FormatTextFile;
        public byte BaudAdjust;
        public byte ComPort;
        public byte DateTypeCoolDisk;
        public byte OutputType;
        public byte DateFormatOutput;
        public byte IOModeIndex;
        public bool AutoHandy;
        /// <summary>
        /// These bool flags match, one for one, the 26 byte flag fields of Log_TransferInfo_Fetch.
        /// Other settings such as IsViaMaster and ExistTextFile are mixed in among them.
        /// </summary>
        public bool SendDateTime;
        public bool GetRecords;
        public bool GetMemoryImage;
        public bool TestLink;
        public bool GetRecovery;
        public bool SendKeyCards;
        public bool SendTitles;
        public bool SendGroups;
        public bool SendAllowed;
        public bool ClearAllowed;
        public bool SendWoFinger;
        public bool ClearWoFinger;
        public bool SendAlarms;
        public bool SendActives;
        public bool SendPassword;
        public bool SendIOMode;
        public bool SendDayLight;
        public bool GetWoFinger;
        public bool ClearActives;
        public bool ClearAlarms;
        public bool IsViaMaster;
        public bool ExistTextFile;
        public bool ClearDataInGetIOs;
        public bool IsDisconnectGPRS;
        public bool SendInactivatedIface;
        public bool SendActivatedIface;
        public bool HasZaltaVel;
        public bool SendFingerprint;
        public bool GetFingerprint;
        public bool AppendIOxFile;
        public bool DeleteFingerprint;
        public bool DeleteAllFingerprint;
        public bool CheckPersonControlsOnMonitoring;
        public bool DeviceAuthentication;
        public bool CardNoAndPersNoIsEqual;
        public bool ChangeCardToPers;
        /// <summary>
        /// StartTime, EndTime and Interval are TimeSpans, kept separate from the DateTime
        /// DateCurrent below.
        /// </summary>
        public System.TimeSpan StartTime;
        public System.TimeSpan EndTime;
        public System.TimeSpan Interval;
        public System.DateTime DateCurrent;
        /// <summary>
        /// There are two separate record limits, one with the Auto suffix and one with the Handy
        /// suffix, and the struct relates neither of them to the other.
        /// </summary>
        public int Max_GetRecord_Auto;
        public int Max_GetRecord_Handy;
        public int PortNumber;
        /// <summary>
        /// SendSettings is a flag like the command flags above, but Log_TransferInfo_Fetch has no
        /// field of that name.
        /// </summary>
        public bool SendSettings;

        // The GeneralCommParameter columns GeneralOperationDAL.GetGeneralCommParameters reads: who
        // made and last changed the row and when, the computer's number and name, its TCP port,
        // connection and wait times, the screen reset time, how often personnel are sent, and
        // whether and where files are saved by hand.
        public DateTime crDt;
        public string crNam;
        public DateTime LMdDt;
        public string LMdNam;
        public byte Nr;
        public string Nam;
        public int TCPPort;
        public short ConTim;
        public byte WTimC;
        public int aMScrResetT;
        public byte PersSenFreq;
        public bool ManualSaving;
        public string SavingPath;
    }
}
