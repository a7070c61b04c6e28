/*
 * Holds the command numbers, result-code limits and shared run state of the transfer form.
 * Operations whose command byte falls between const_SendDateTime and const_SendActivatedIface (1
 * to 22) fill the operation list. A device result counts as done when its code is at or above
 * FRAME_ACCEPT. rc_G, struct_Log_TransferInfoDetail and struct_Log_TransferInfoPWCom carry one
 * device's results from the device calls into the log writers. Devices are run one after another,
 * and each device's rows are written before the next device's results overwrite this state.
 */
using System.Windows.Forms;
using Janus.Windows.GridEX;
using DevComponents.DotNetBar;
using TorvoVel.UI.CommonForms;
using System.IO.Ports;
using System.Globalization;
using System.Threading;
using TorvoVel.BLL;
using System.Collections.Generic;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IoRecords;
using System.Threading.Tasks;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.IOrecords;
using TorvoVel.BLL.IOrecords.Convert.Model;
using AutoMapper;
using xLink;
using System.Net.Sockets;

namespace TorvoVel.UI.Forms
{
    public partial class frmTransferInformation : BaseForm
    {
        #region Constraints
        /// <summary>
        /// Lower end of the range that Initialization_Variables tests when it builds the operation
        /// list. Each enum value is cast to byte and kept when it lies in the range from this value
        /// to const_SendActivatedIface.
        /// </summary>
        private const byte const_SendDateTime = 1;
        private const byte const_GetRecords = 2;
        private const byte const_GetMemoryImage = 3;
        private const byte const_TestLink = 4;
        private const byte const_GetRecovery = 5;
        private const byte const_SendKeyCards = 6;
        private const byte const_SendTitles = 7;
        private const byte const_SendGroups = 8;
        private const byte const_SendAllowed = 9;
        private const byte const_ClearAllowed = 10;
        private const byte const_SendWoFinger = 11;
        private const byte const_ClearWoFinger = 12;
        private const byte const_SendAlarms = 13;
        private const byte const_SendActives = 14;
        private const byte const_SendPassword = 15;
        private const byte const_SendIOMode = 16;
        private const byte const_SendDayLight = 17;
        private const byte const_ClearActives = 18;
        private const byte const_ClearAlarms = 19;
        private const byte const_GetWoFinger = 20;
        private const byte const_SendInactivatedIface = 21;
        private const byte const_SendActivatedIface = 22;
        private const byte const_Count_Operation_iFace202 = 5;
        /// <summary>
        /// Device calls report 0 for success and negative codes such as -1 for failure. The form
        /// treats any RunStatus of 0 or more as "Done" and writes 1 (done) or 2 (failed) into the
        /// transfer log.
        /// </summary>
        const short FRAME_ACCEPT = 0;
        const short ERR_NOR_RECORDS = 2004;
        const short ERROR_NOR_Connect = 1000;
        /// <summary>
        /// The detail array is sized Count_Commands + 2, which is 23. It is indexed directly by
        /// command byte, so indexes 0 to 22 reach const_SendActivatedIface (22) without overflow.
        /// </summary>
        private const byte Count_Commands = 21;
        /// <summary>
        /// Holds the last description for each command, indexed by command byte.
        /// Insert_ToTable_Detail reads it back through Get_CommandNumber_OperationStatus.
        /// </summary>
        private TorvoVel.BLL.Communications.Log_TransferInfoDetail_Fetch[] struct_Log_TransferInfoDetail;
        private TorvoVel.BLL.Communications.Devices_Fetch specificationDevices;
        private TorvoVel.BLL.Communications.GeneralCommParameters_Fetch struct_GeneralCommParameters;
        private PersianCalendar pc_DateTime;
        private TorvoVel.BLL.Common_F Common_F1;
        public Dictionary<int, DLL_xLink> DicDLL_xLink;
        /// <summary>
        /// Last device status code, set when the xLink link opens and again for each result before
        /// its detail row is written. The detail row's RC and the Log_Comm row's LinkErrorNo both
        /// come from it.
        /// </summary>
        public short rc_G;
        /// <summary>
        /// Filled by DoOperation through reflection on field names. Set_struct_Log_TransferInfo
        /// then copies it, field by matching property, into a Log_TransferInfo row.
        /// </summary>
        private Log_TransferInfo_Fetch struct_Log_TransferInfoPWCom;
        /// <summary>
        /// Description for the next Log_Comm row, cut to 300 characters when saved.
        /// </summary>
        private string Log_Zalrara_G;
        bool selectedTestLink = false;
        byte selectedCountInstructionList = 0;
        List<Device> listDevices;
        private TorvoVel.Common.Utilities utilities;
        private int DeviceNumber;
        private int GateID;
        private int BlockLength;
        private int pcPortNumber;
        private int TimeOut;
        private int SerialNumber;
        private int GateNumber;
        private int DeviceID;
        private int pwPortNumber;
        private byte Baudrate;
        private byte BaudAdjust;
        private byte ChannelType;
        private byte ComPort;
        private byte DeviceType;
        private byte FormatTextFile;
        private byte MaxRetry;
        private byte SystemType;
        private byte ModemType;
        private byte CameraType;
        private byte ServerModelType;
        private bool ClearDataInGetIOs;
        private bool ExistTextFile;
        private bool IsSaveImgInDB;
        private bool IsViaMaster;
        private bool HasCamera;
        private string InstallPlace;
        private string IPEthernet;
        private string PhoneNumber;
        private string SavePath;
        private string Password;
        private string IPCamera;
        private string UserNameCamera;
        private string PasswordCamera;
        private string GateName;
        private string OldDeviceKey;
        private string OldDeviceKeyCreation;
        private GeneralOperationBll oGeneralOperationBll;
        /// <summary>
        /// Loaded once per execution by DoExecuteAsync. The device calls load it again themselves
        /// if it is still null.
        /// </summary>
        private GeneralCommParameter generalCommParameter;
        private List<Task> lstTasks = new List<Task>();
        private List<Task> lstTasks_ZK = new List<Task>();
        private List<Task> lstTasks_Uniubi = new List<Task>();
        private List<Device> LoseConnections = new List<Device>();
        private bool endExecutedOperations = false;
        private long Log_TransferInfoMasters_Count = 0;
        /// <summary>
        /// Filled by RefreshGrid in DeviceNo order and bound to the device grid.
        /// </summary>
        private List<vwDevice> lstDevices;
        private DLL_xLink Object_DLL_xLink;
        private AttendanceLog[] recs;
        private int sleepTime = 50;
        public string ColNameSelected;
        System.Threading.CancellationTokenSource tokenSource = new System.Threading.CancellationTokenSource();

        System.Threading.CancellationToken token;
        #endregion
    }
}
