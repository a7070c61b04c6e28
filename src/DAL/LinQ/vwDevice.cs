/*
 * Holds one row of the dbo.vwDevices view as LINQ to SQL reads it. Each ColumnAttribute binds a
 * property to a view column, and where the attribute names a Storage field, the mapper fills that
 * private field directly. Around the mapped columns, the class adds unmapped members of three
 * kinds. Some are values derived on each read from SystemType, IPEthernet, PwPort and ComPort.
 * Some are aliases that forward to mapped properties, so different screens can read one row under
 * the names they expect. The rest are flags the program sets on the row in memory. The derived
 * members keep no state of their own and recompute from the mapped values every time.
 */
namespace TorvoVel.DAL.LinQ;

[global::System.Data.Linq.Mapping.TableAttribute(Name ="dbo.vwDevices")]
public class vwDevice
{
	/// <summary>
	/// Backing fields for the mapped columns. Each Storage string in the attributes below names one
	/// of these fields by its exact text, so renaming a field without changing that string breaks
	/// the mapping for its column.
	/// </summary>
	private int? _GateID;
	private int? _GateNo;
	/// <summary>
	/// DeviceID and DeviceNo are the only non-nullable value fields, matching their Int NOT NULL
	/// columns. Every other value column is nullable, so a missing value in the view reaches
	/// callers as null rather than 0 or false.
	/// </summary>
	private int _DeviceID;
	private int _DeviceNo;
	private string _InstallPlace;
	private string _IPEthernet;
	private byte? _ChannelType;
	private byte? _Baudrate;
	private string _SavePath;
	private int? _BlockLength;
	private byte? _MaxRetry;
	private int? _TimeOut;
	private byte? _DeviceType;
	private byte? _ComPort;
	private byte? _SystemType;
	/// <summary>
	/// Bit columns map to bool?, so each flag has three states. A caller testing one must treat
	/// null apart from false, as deviceState does by comparing IsDownLoad with true.
	/// </summary>
	private bool? _IsSaveImgInDB;
	private bool? _IsViaMaster;
	private byte? _ModemType;
	private string _PhoneNumber;
	private bool? _ClearDataInGetIOs;
	private int? _PortNumber;
	private bool? _HasCamera;
	private byte? _CameraType;
	private string _IPCamera;
	private string _UserNameCamera;
	private byte? _ServerModelType;
	private string _PasswordCamera;
	private bool? _ExistTextFile;
	private byte? _FormatTextFile;
	private byte? _BaudAdjust;
	private bool? _FngTaker;
	private bool? _FaceTaker;
	private string _Password;
	private string _SerialNumber;
	private string _GateName;
	private int? _PwPort;
	private byte? _OldDeviceKeyID;
	private string _OldDeviceKeyCreation;
	private string _OldDeviceKey;
	private string _DeviceKey;
	private string _DeviceKeyCreationDate;
	private byte? _DeviceKeyID;
	private bool? _ViewInAutomatic;
	private bool? _IsPush;
	private bool? _IsMonitoring;

	/// <summary>
	/// LINQ to SQL creates each row through this parameterless constructor before it fills the
	/// fields, so the constructor must stay parameterless.
	/// </summary>
	public vwDevice()
	{
	}

	/// <summary>
	/// With Storage set, the mapper reads and writes _GateID itself rather than calling this
	/// setter. Any logic added to a setter like this one would therefore not run while rows are
	/// loaded.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_GateID", DbType="Int")]
	public int? GateID
	{
		get
		{
			return this._GateID;
		}
		set
		{
			this._GateID = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_GateNo", DbType="Int")]
	public int? GateNo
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

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_DeviceID", DbType="Int NOT NULL")]
	public int DeviceID
	{
		get
		{
			return this._DeviceID;
		}
		set
		{
			this._DeviceID = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_DeviceNo", DbType="Int NOT NULL")]
	public int DeviceNo
	{
		get
		{
			return this._DeviceNo;
		}
		set
		{
			this._DeviceNo = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_InstallPlace", DbType="NVarChar(50)")]
	public string InstallPlace
	{
		get
		{
			return this._InstallPlace;
		}
		set
		{
			this._InstallPlace = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_IPEthernet", DbType="NVarChar(30)")]
	public string IPEthernet
	{
		get
		{
			return this._IPEthernet;
		}
		set
		{
			this._IPEthernet = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ChannelType", DbType="TinyInt")]
	public byte? ChannelType
	{
		get
		{
			return this._ChannelType;
		}
		set
		{
			this._ChannelType = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_Baudrate", DbType="TinyInt")]
	public byte? Baudrate
	{
		get
		{
			return this._Baudrate;
		}
		set
		{
			this._Baudrate = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_SavePath", DbType="NVarChar(250)")]
	public string SavePath
	{
		get
		{
			return this._SavePath;
		}
		set
		{
			this._SavePath = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_BlockLength", DbType="Int")]
	public int? BlockLength
	{
		get
		{
			return this._BlockLength;
		}
		set
		{
			this._BlockLength = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_MaxRetry", DbType="TinyInt")]
	public byte? MaxRetry
	{
		get
		{
			return this._MaxRetry;
		}
		set
		{
			this._MaxRetry = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_TimeOut", DbType="Int")]
	public int? TimeOut
	{
		get
		{
			return this._TimeOut;
		}
		set
		{
			this._TimeOut = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_DeviceType", DbType="TinyInt")]
	public byte? DeviceType
	{
		get
		{
			return this._DeviceType;
		}
		set
		{
			this._DeviceType = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ComPort", DbType="TinyInt")]
	public byte? ComPort
	{
		get
		{
			return this._ComPort;
		}
		set
		{
			this._ComPort = value;
		}
	}

	/// <summary>
	/// SystemType is a TinyInt, so it is 0 to 255 when set. OnlineMethodType,
	/// ExportServiceTypeCaption and deviceModel all derive from it.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_SystemType", DbType="TinyInt")]
	public byte? SystemType
	{
		get
		{
			return this._SystemType;
		}
		set
		{
			this._SystemType = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_IsSaveImgInDB", DbType="Bit")]
	public bool? IsSaveImgInDB
	{
		get
		{
			return this._IsSaveImgInDB;
		}
		set
		{
			this._IsSaveImgInDB = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_IsViaMaster", DbType="Bit")]
	public bool? IsViaMaster
	{
		get
		{
			return this._IsViaMaster;
		}
		set
		{
			this._IsViaMaster = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ModemType", DbType="TinyInt")]
	public byte? ModemType
	{
		get
		{
			return this._ModemType;
		}
		set
		{
			this._ModemType = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_PhoneNumber", DbType="NVarChar(50)")]
	public string PhoneNumber
	{
		get
		{
			return this._PhoneNumber;
		}
		set
		{
			this._PhoneNumber = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ClearDataInGetIOs", DbType="Bit")]
	public bool? ClearDataInGetIOs
	{
		get
		{
			return this._ClearDataInGetIOs;
		}
		set
		{
			this._ClearDataInGetIOs = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_PortNumber", DbType="Int")]
	public int? PortNumber
	{
		get
		{
			return this._PortNumber;
		}
		set
		{
			this._PortNumber = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_HasCamera", DbType="Bit")]
	public bool? HasCamera
	{
		get
		{
			return this._HasCamera;
		}
		set
		{
			this._HasCamera = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_CameraType", DbType="TinyInt")]
	public byte? CameraType
	{
		get
		{
			return this._CameraType;
		}
		set
		{
			this._CameraType = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_IPCamera", DbType="NVarChar(30)")]
	public string IPCamera
	{
		get
		{
			return this._IPCamera;
		}
		set
		{
			this._IPCamera = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_UserNameCamera", DbType="NVarChar(50)")]
	public string UserNameCamera
	{
		get
		{
			return this._UserNameCamera;
		}
		set
		{
			this._UserNameCamera = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ServerModelType", DbType="TinyInt")]
	public byte? ServerModelType
	{
		get
		{
			return this._ServerModelType;
		}
		set
		{
			this._ServerModelType = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_PasswordCamera", DbType="NVarChar(50)")]
	public string PasswordCamera
	{
		get
		{
			return this._PasswordCamera;
		}
		set
		{
			this._PasswordCamera = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ExistTextFile", DbType="Bit")]
	public bool? ExistTextFile
	{
		get
		{
			return this._ExistTextFile;
		}
		set
		{
			this._ExistTextFile = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_FormatTextFile", DbType="TinyInt")]
	public byte? FormatTextFile
	{
		get
		{
			return this._FormatTextFile;
		}
		set
		{
			this._FormatTextFile = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_BaudAdjust", DbType="TinyInt")]
	public byte? BaudAdjust
	{
		get
		{
			return this._BaudAdjust;
		}
		set
		{
			this._BaudAdjust = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_FngTaker", DbType="Bit")]
	public bool? FngTaker
	{
		get
		{
			return this._FngTaker;
		}
		set
		{
			this._FngTaker = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_FaceTaker", DbType="Bit")]
	public bool? FaceTaker
	{
		get
		{
			return this._FaceTaker;
		}
		set
		{
			this._FaceTaker = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_ViewInAutomatic", DbType="Bit")]
	public bool? ViewInAutomatic
	{
		get
		{
			return this._ViewInAutomatic;
		}
		set
		{
			this._ViewInAutomatic = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_IsPush", DbType="Bit")]
	public bool? IsPush
	{
		get
		{
			return this._IsPush;
		}
		set
		{
			this._IsPush = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_IsMonitoring", DbType="Bit")]
	public bool? IsMonitoring
	{
		get
		{
			return this._IsMonitoring;
		}
		set
		{
			this._IsMonitoring = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_Password", DbType="NVarChar(100)")]
	public string Password
	{
		get
		{
			return this._Password;
		}
		set
		{
			this._Password = value;
		}
	}

	/// <summary>
	/// SerialNumber is a non-Unicode VarChar(50), unlike the NVarChar text columns around it.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_SerialNumber", DbType="VarChar(50)")]
	public string SerialNumber
	{
		get
		{
			return this._SerialNumber;
		}
		set
		{
			this._SerialNumber = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_GateName", DbType="NVarChar(25)")]
	public string GateName
	{
		get
		{
			return this._GateName;
		}
		set
		{
			this._GateName = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_PwPort", DbType="Int")]
	public int? PwPort
	{
		get
		{
			return this._PwPort;
		}
		set
		{
			this._PwPort = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_OldDeviceKeyID", DbType="TinyInt")]
	public byte? OldDeviceKeyID
	{
		get
		{
			return this._OldDeviceKeyID;
		}
		set
		{
			this._OldDeviceKeyID = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_OldDeviceKeyCreation", DbType="NVarChar(8)")]
	public string OldDeviceKeyCreation
	{
		get
		{
			return this._OldDeviceKeyCreation;
		}
		set
		{
			this._OldDeviceKeyCreation = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_OldDeviceKey", DbType="NVarChar(100)")]
	public string OldDeviceKey
	{
		get
		{
			return this._OldDeviceKey;
		}
		set
		{
			this._OldDeviceKey = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_DeviceKey", DbType="NVarChar(100)")]
	public string DeviceKey
	{
		get
		{
			return this._DeviceKey;
		}
		set
		{
			this._DeviceKey = value;
		}
	}

	/// <summary>
	/// Char(10) is fixed length, so SQL Server pads a shorter stored value with trailing spaces. A
	/// string read here can carry those spaces and may need trimming before it is compared.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_DeviceKeyCreationDate", DbType="Char(10)")]
	public string DeviceKeyCreationDate
	{
		get
		{
			return this._DeviceKeyCreationDate;
		}
		set
		{
			this._DeviceKeyCreationDate = value;
		}
	}

	[global::System.Data.Linq.Mapping.ColumnAttribute(Storage ="_DeviceKeyID", DbType="TinyInt")]
	public byte? DeviceKeyID
	{
		get
		{
			return this._DeviceKeyID;
		}
		set
		{
			this._DeviceKeyID = value;
		}
	}

	/// <summary>
	/// These name properties carry no ColumnAttribute and have neither a setter nor an initializer,
	/// so nothing in this class gives them a value.
	/// </summary>
	public string ComPortName { get; }
	public string SystemTypeName { get; }
	public string BaudrateName { get; }
	public string DeviceTypeName { get; }
	public string ChannelTypeName { get; }
	public string FormatTextFileName { get; }
	public string BaudAdjustName { get; }
	public string ModemTypeName { get; }
	public string CameraTypeName { get; }

	// What JalroviaFunctions reads of a device row.
	/// <summary>
	/// The device's active flag as the Jalrovia side writes it ("am_yes" / "am_no"). The view has no
	/// such column, so it is null until the program sets it.
	/// </summary>
	public string IsActive { get; set; }

	// Device columns the alarm-times screen and AlarmDAL read: the KeyPw mode, the device's name and
	// its use type (EnumClass.FkDeviceType).
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name ="Mode", DbType="Int")]
	public int? Mode { get; set; }

	/// <summary>
	/// Name, unlike Storage, gives the view column directly. With no Storage, the mapper assigns
	/// DeviceName through the auto-property's setter.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name ="DeviceName", DbType="NVarChar(50)")]
	public string DeviceName { get; set; }

	/// <summary>
	/// FkDeviceTypeID is nullable, so a row with no use type reads as null, not as 0.
	/// </summary>
	[global::System.Data.Linq.Mapping.ColumnAttribute(Name ="FkDeviceTypeID", DbType="Int")]
	public int? FkDeviceTypeID { get; set; }

	// What the monitoring screen reads of a device row: how it goes online (by its system type),
	// its address under the names the ZK code uses, and the screen's own marks.
	/// <summary>0 = PW (xLink), 3 = Uniubi/PW18xx (HTTP), 4 = ZK (zkemkeeper).</summary>
	public int OnlineMethodType
	{
		// Reads SystemType, taking null as 0, and buckets it: 100 and above gives 3, 55 through 62
		// gives 4, and anything else gives 0. For example, 120 gives 3 and 58 gives 4, while 54,
		// 63 or a null SystemType give 0. The two ranges do not overlap, so the order of the tests
		// does not change the result.
		get
		{
			int t = SystemType ?? 0;
			if (t >= 100) return 3;
			if (t >= 55 && t <= 62) return 4;
			return 0;
		}
	}

	public string ExportServiceTypeCaption
	{
		// Maps the same three results to a caption: 3 gives "Uniubi", 4 gives "ZK", and 0 falls
		// through to "PW". It may evaluate OnlineMethodType twice, which gives the same answer
		// both times because that getter only reads SystemType.
		get { return OnlineMethodType == 3 ? "Uniubi" : OnlineMethodType == 4 ? "ZK" : "PW"; }
	}

	/// <summary>
	/// Description is a read-only alias, so edits to this text go through InstallPlace, which
	/// deviceName also returns.
	/// </summary>
	public string Description { get { return InstallPlace; } }

	/// <summary>
	/// Unlike Description, this alias has a setter that writes through to IPEthernet. Setting
	/// DeviceIP therefore also changes what deviceIP and LocalIP return.
	/// </summary>
	public string DeviceIP { get { return IPEthernet; } set { IPEthernet = value; } }

	/// <summary>
	/// Writes through to PwPort, the port that deviceIP appends. The separate PortNumber and
	/// ComPort columns are not touched.
	/// </summary>
	public int? DevicePort { get { return PwPort; } set { PwPort = value; } }

	/// <summary>The devices of this program are reached over the network.</summary>
	public string CommType { get { return "TCP/IP"; } }

	/// <summary>Ticked in the device grid.</summary>
	public bool? Selected { get; set; }

	/// <summary>True while the device is online (its records are being received).</summary>
	public bool? IsDownLoad { get; set; }

	// The names the PW monitoring code (BLL/Monitoring_NewMethod) reads a device row by.
	public class ConnectionKind
	{
		/// <summary>
		/// Holds the connection kind as text. deviceConnectionType below always fills it with
		/// "TCPIP".
		/// </summary>
		public string DeviceType { get; set; }
	}

	/// <summary>
	/// Lower-case aliases for the PW monitoring code. deviceNo returns DeviceNo, deviceName returns
	/// InstallPlace, and deviceModel returns SystemType with null read as 0, the same fallback
	/// OnlineMethodType uses.
	/// </summary>
	public int deviceNo { get { return DeviceNo; } }
	public string deviceName { get { return InstallPlace; } }
	public int deviceModel { get { return SystemType ?? 0; } }

	/// <summary>The address the device is reached at over the LAN or a VPN: ip[:port].</summary>
	public string deviceIP { get { return (IPEthernet ?? "").Trim() + (PwPort > 0 ? ":" + PwPort : ""); } }
	/// <summary>
	/// Returns the same string as deviceIP: IPEthernet with null read as empty and then trimmed,
	/// followed by a colon and the port only when PwPort is above 0. For example, " host " with
	/// PwPort 4370 gives "host:4370". A PwPort of 0 or null gives just "host", because the lifted
	/// comparison of null with 0 is false.
	/// </summary>
	public string LocalIP { get { return deviceIP; } }

	/// <summary>0 = LAN (ConnectionType).</summary>
	public string VPN { get { return "0"; } }
	/// <summary>
	/// Returns null when ComPort is null; otherwise it returns the port number as decimal text, so
	/// 3 gives "3".
	/// </summary>
	public string COM { get { return ComPort?.ToString(); } }
	/// <summary>
	/// Builds a new ConnectionKind on each read. A change made to its DeviceType is lost on the
	/// next read, and two reads never return the same reference.
	/// </summary>
	public ConnectionKind deviceConnectionType { get { return new ConnectionKind { DeviceType = "TCPIP" }; } }

	/// <summary>True while the device is online.</summary>
	public bool deviceState { get { return IsDownLoad == true; } set { IsDownLoad = value; } }
}
