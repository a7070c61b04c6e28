/*
 * Defines row types for the results of three stored procedures: one returns a single device record
 * with its gate columns, and two return log rows for devices and for persons. Each type is a plain
 * holder whose public properties carry a ColumnAttribute that ties them to a result column. LINQ
 * to SQL builds one instance per returned row and fills it through the private field named in
 * Storage. Application code then reads the properties and, when it writes one, the setter stores
 * the value only if it differs from the current one. No type holds shared state or requires any
 * order of calls.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	public partial class spGetDeviceWithIDResult
	{
		
		/// <summary>
		/// Each private field is the Storage target of one property, so when LINQ to SQL reads a
		/// row it writes the column value straight into this field rather than calling the property
		/// setter.
		/// </summary>
		private int _DeviceID;
		
		private int _DeviceNo;
		
		private int _GateID;
		
		private string _InstallPlace;
		
		private string _IPEthernet;
		
		private System.Nullable<byte> _ChannelType;
		
		private System.Nullable<byte> _Baudrate;
		
		private string _SavePath;
		
		private System.Nullable<int> _BlockLength;
		
		private System.Nullable<byte> _MaxRetry;
		
		private System.Nullable<int> _TimeOut;
		
		private System.Nullable<byte> _ComPort;
		
		private System.Nullable<byte> _DeviceType;
		
		private System.Nullable<byte> _SystemType;
		
		private System.Nullable<bool> _IsSaveImgInDB;
		
		private System.Nullable<bool> _IsViaMaster;
		
		private System.Nullable<byte> _BaudAdjust;
		
		private System.Nullable<bool> _ClearDataInGetIOs;
		
		private System.Nullable<byte> _ModemType;
		
		private string _PhoneNumber;
		
		private System.Nullable<int> _PortNumber;
		
		private System.Nullable<bool> _HasCamera;
		
		private System.Nullable<byte> _CameraType;
		
		private string _IPCamera;
		
		private System.Nullable<byte> _ServerModelType;
		
		private string _UserNameCamera;
		
		private string _PasswordCamera;
		
		private System.Nullable<bool> _ExistTextFile;
		
		private System.Nullable<byte> _FormatTextFile;
		
		private string _SerialNumber;
		
		private string _Password;
		
		private System.Nullable<bool> _Selected;
		
		private byte _IsAllowed;
		
		private System.Nullable<bool> _FngTaker;
		
		private System.Nullable<bool> _FaceTaker;
		
		private System.Nullable<bool> _UsedService;
		
		private bool _ViewInAutomatic;
		
		private int _LastModifier;
		
		private int _GateID1;
		
		private string _GateName;
		
		private int _GateNumber;
		
		/// <summary>
		/// Materialization needs a parameterless constructor; it leaves every field at its default
		/// (0, null or false) until the row's columns are written into the fields.
		/// </summary>
		public spGetDeviceWithIDResult()
		{
		}
		
		/// <summary>
		/// No Name is given, so the result column is matched by the property name; renaming
		/// DeviceID, or any other mapped property, breaks the link to the procedure's column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="Int NOT NULL")]
		public int DeviceID
		{
			get
			{
				return this._DeviceID;
			}
			// Runs only when application code assigns the property, since row loading writes
			// _DeviceID directly; assigning the value already held leaves the field untouched.
			set
			{
				if ((this._DeviceID != value))
				{
					this._DeviceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="Int NOT NULL")]
		public int DeviceNo
		{
			get
			{
				return this._DeviceNo;
			}
			set
			{
				if ((this._DeviceNo != value))
				{
					this._DeviceNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL")]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
				if ((this._GateID != value))
				{
					this._GateID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InstallPlace", DbType="NVarChar(50)")]
		public string InstallPlace
		{
			get
			{
				return this._InstallPlace;
			}
			set
			{
				// For strings, != compares content rather than references, so assigning a
				// different string object with the same characters does not replace the stored
				// one.
				if ((this._InstallPlace != value))
				{
					this._InstallPlace = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPEthernet", DbType="NVarChar(30)")]
		public string IPEthernet
		{
			get
			{
				return this._IPEthernet;
			}
			set
			{
				if ((this._IPEthernet != value))
				{
					this._IPEthernet = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelType", DbType="TinyInt")]
		public System.Nullable<byte> ChannelType
		{
			get
			{
				return this._ChannelType;
			}
			set
			{
				// The lifted != on byte? handles null on either side: null over 3 differs and is
				// stored, while null over null compares equal and is skipped.
				if ((this._ChannelType != value))
				{
					this._ChannelType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Baudrate", DbType="TinyInt")]
		public System.Nullable<byte> Baudrate
		{
			get
			{
				return this._Baudrate;
			}
			set
			{
				if ((this._Baudrate != value))
				{
					this._Baudrate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SavePath", DbType="NVarChar(250)")]
		public string SavePath
		{
			get
			{
				return this._SavePath;
			}
			set
			{
				if ((this._SavePath != value))
				{
					this._SavePath = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockLength", DbType="Int")]
		public System.Nullable<int> BlockLength
		{
			get
			{
				return this._BlockLength;
			}
			set
			{
				if ((this._BlockLength != value))
				{
					this._BlockLength = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRetry", DbType="TinyInt")]
		public System.Nullable<byte> MaxRetry
		{
			get
			{
				return this._MaxRetry;
			}
			set
			{
				if ((this._MaxRetry != value))
				{
					this._MaxRetry = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeOut", DbType="Int")]
		public System.Nullable<int> TimeOut
		{
			get
			{
				return this._TimeOut;
			}
			set
			{
				if ((this._TimeOut != value))
				{
					this._TimeOut = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComPort", DbType="TinyInt")]
		public System.Nullable<byte> ComPort
		{
			get
			{
				return this._ComPort;
			}
			set
			{
				if ((this._ComPort != value))
				{
					this._ComPort = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceType", DbType="TinyInt")]
		public System.Nullable<byte> DeviceType
		{
			get
			{
				return this._DeviceType;
			}
			set
			{
				if ((this._DeviceType != value))
				{
					this._DeviceType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemType", DbType="TinyInt")]
		public System.Nullable<byte> SystemType
		{
			get
			{
				return this._SystemType;
			}
			set
			{
				if ((this._SystemType != value))
				{
					this._SystemType = value;
				}
			}
		}
		
		/// <summary>
		/// A nullable Bit has three states, so callers must treat null separately; for example,
		/// `IsSaveImgInDB == true` is false for both false and null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsSaveImgInDB", DbType="Bit")]
		public System.Nullable<bool> IsSaveImgInDB
		{
			get
			{
				return this._IsSaveImgInDB;
			}
			set
			{
				if ((this._IsSaveImgInDB != value))
				{
					this._IsSaveImgInDB = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsViaMaster", DbType="Bit")]
		public System.Nullable<bool> IsViaMaster
		{
			get
			{
				return this._IsViaMaster;
			}
			set
			{
				if ((this._IsViaMaster != value))
				{
					this._IsViaMaster = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaudAdjust", DbType="TinyInt")]
		public System.Nullable<byte> BaudAdjust
		{
			get
			{
				return this._BaudAdjust;
			}
			set
			{
				if ((this._BaudAdjust != value))
				{
					this._BaudAdjust = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearDataInGetIOs", DbType="Bit")]
		public System.Nullable<bool> ClearDataInGetIOs
		{
			get
			{
				return this._ClearDataInGetIOs;
			}
			set
			{
				if ((this._ClearDataInGetIOs != value))
				{
					this._ClearDataInGetIOs = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModemType", DbType="TinyInt")]
		public System.Nullable<byte> ModemType
		{
			get
			{
				return this._ModemType;
			}
			set
			{
				if ((this._ModemType != value))
				{
					this._ModemType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhoneNumber", DbType="NVarChar(50)")]
		public string PhoneNumber
		{
			get
			{
				return this._PhoneNumber;
			}
			set
			{
				if ((this._PhoneNumber != value))
				{
					this._PhoneNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortNumber", DbType="Int")]
		public System.Nullable<int> PortNumber
		{
			get
			{
				return this._PortNumber;
			}
			set
			{
				if ((this._PortNumber != value))
				{
					this._PortNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasCamera", DbType="Bit")]
		public System.Nullable<bool> HasCamera
		{
			get
			{
				return this._HasCamera;
			}
			set
			{
				if ((this._HasCamera != value))
				{
					this._HasCamera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CameraType", DbType="TinyInt")]
		public System.Nullable<byte> CameraType
		{
			get
			{
				return this._CameraType;
			}
			set
			{
				if ((this._CameraType != value))
				{
					this._CameraType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPCamera", DbType="NVarChar(30)")]
		public string IPCamera
		{
			get
			{
				return this._IPCamera;
			}
			set
			{
				if ((this._IPCamera != value))
				{
					this._IPCamera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerModelType", DbType="TinyInt")]
		public System.Nullable<byte> ServerModelType
		{
			get
			{
				return this._ServerModelType;
			}
			set
			{
				if ((this._ServerModelType != value))
				{
					this._ServerModelType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserNameCamera", DbType="NVarChar(50)")]
		public string UserNameCamera
		{
			get
			{
				return this._UserNameCamera;
			}
			set
			{
				if ((this._UserNameCamera != value))
				{
					this._UserNameCamera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordCamera", DbType="NVarChar(50)")]
		public string PasswordCamera
		{
			get
			{
				return this._PasswordCamera;
			}
			set
			{
				if ((this._PasswordCamera != value))
				{
					this._PasswordCamera = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExistTextFile", DbType="Bit")]
		public System.Nullable<bool> ExistTextFile
		{
			get
			{
				return this._ExistTextFile;
			}
			set
			{
				if ((this._ExistTextFile != value))
				{
					this._ExistTextFile = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatTextFile", DbType="TinyInt")]
		public System.Nullable<byte> FormatTextFile
		{
			get
			{
				return this._FormatTextFile;
			}
			set
			{
				if ((this._FormatTextFile != value))
				{
					this._FormatTextFile = value;
				}
			}
		}
		
		/// <summary>
		/// Mapped as VarChar, which is not Unicode, unlike the NVarChar text columns around it;
		/// characters outside the database code page will not come back unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="VarChar(50)")]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				if ((this._SerialNumber != value))
				{
					this._SerialNumber = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(100)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Selected", DbType="Bit")]
		public System.Nullable<bool> Selected
		{
			get
			{
				return this._Selected;
			}
			set
			{
				if ((this._Selected != value))
				{
					this._Selected = value;
				}
			}
		}
		
		/// <summary>
		/// Declared TinyInt NOT NULL, so it maps to a plain byte with range 0 to 255. Unlike the
		/// nullable TinyInt columns, it cannot express a missing value and defaults to 0 before the
		/// row is read.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAllowed", DbType="TinyInt NOT NULL")]
		public byte IsAllowed
		{
			get
			{
				return this._IsAllowed;
			}
			set
			{
				if ((this._IsAllowed != value))
				{
					this._IsAllowed = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FngTaker", DbType="Bit")]
		public System.Nullable<bool> FngTaker
		{
			get
			{
				return this._FngTaker;
			}
			set
			{
				if ((this._FngTaker != value))
				{
					this._FngTaker = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceTaker", DbType="Bit")]
		public System.Nullable<bool> FaceTaker
		{
			get
			{
				return this._FaceTaker;
			}
			set
			{
				if ((this._FaceTaker != value))
				{
					this._FaceTaker = value;
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a loaded row always gives true or false here,
		/// unlike the Bit? columns above, which can be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewInAutomatic", DbType="Bit NOT NULL")]
		public bool ViewInAutomatic
		{
			get
			{
				return this._ViewInAutomatic;
			}
			set
			{
				if ((this._ViewInAutomatic != value))
				{
					this._ViewInAutomatic = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so it is a plain int; a fresh instance that has not been filled from a row
		/// reads 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifier", DbType="Int NOT NULL")]
		public int LastModifier
		{
			get
			{
				return this._LastModifier;
			}
			set
			{
				if ((this._LastModifier != value))
				{
					this._LastModifier = value;
				}
			}
		}
		
		/// <summary>
		/// Bound to its own result column named GateID1 and held separately from _GateID; the two
		/// are read and set independently, and nothing here keeps them equal.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID1", DbType="Int NOT NULL")]
		public int GateID1
		{
			get
			{
				return this._GateID1;
			}
			set
			{
				if ((this._GateID1 != value))
				{
					this._GateID1 = value;
				}
			}
		}
		
		/// <summary>
		/// The column is declared NVarChar(25); the DbType describes the database side only, and
		/// the setter does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateName", DbType="NVarChar(25)")]
		public string GateName
		{
			get
			{
				return this._GateName;
			}
			set
			{
				if ((this._GateName != value))
				{
					this._GateName = value;
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so a row must supply a value; this property and GateID1 are the only
		/// integer gate columns after GateID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateNumber", DbType="Int NOT NULL")]
		public int GateNumber
		{
			get
			{
				return this._GateNumber;
			}
			set
			{
				if ((this._GateNumber != value))
				{
					this._GateNumber = value;
				}
			}
		}
	}
	
	public partial class spLOGS_GetDevicesLogsResult
	{
		
		/// <summary>
		/// The date and the time arrive as separate text columns rather than as a DateTime, so any
		/// comparison or sort on them is a string comparison unless the caller parses them.
		/// </summary>
		private string _logDate;
		
		private string _logTime;
		
		private string _DeviceNo;
		
		private System.Nullable<int> _opType;
		
		private string _UserName;
		
		private string _OPTYPEE;
		
		private string _logFullDesc;
		
		/// <summary>
		/// Every column in this type is nullable on the CLR side, so a new or unfilled instance has
		/// null in every property.
		/// </summary>
		public spLOGS_GetDevicesLogsResult()
		{
		}
		
		/// <summary>
		/// Declared NVarChar(10) and kept as text; nothing here parses or validates its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logDate", DbType="NVarChar(10)")]
		public string logDate
		{
			get
			{
				return this._logDate;
			}
			set
			{
				if ((this._logDate != value))
				{
					this._logDate = value;
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar(8) and kept apart from logDate, so combining date and time is left to
		/// the caller.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logTime", DbType="NVarChar(8)")]
		public string logTime
		{
			get
			{
				return this._logTime;
			}
			set
			{
				if ((this._logTime != value))
				{
					this._logTime = value;
				}
			}
		}
		
		/// <summary>
		/// Here DeviceNo is NChar(5) text, while spGetDeviceWithIDResult.DeviceNo is an int. NChar
		/// is fixed-length, so SQL Server pads shorter values with trailing spaces: a device number
		/// 12 arrives as "12   ". It must be trimmed and parsed before it is compared with the
		/// integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="NChar(5)")]
		public string DeviceNo
		{
			get
			{
				return this._DeviceNo;
			}
			set
			{
				if ((this._DeviceNo != value))
				{
					this._DeviceNo = value;
				}
			}
		}
		
		/// <summary>
		/// An integer code that may be null. It is held separately from the OPTYPEE text column,
		/// and nothing here keeps the two consistent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opType", DbType="Int")]
		public System.Nullable<int> opType
		{
			get
			{
				return this._opType;
			}
			set
			{
				if ((this._opType != value))
				{
					this._opType = value;
				}
			}
		}
		
		/// <summary>
		/// Declared NVarChar(20); whatever text the procedure returns is stored as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(20)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OPTYPEE", DbType="NVarChar(50)")]
		public string OPTYPEE
		{
			get
			{
				return this._OPTYPEE;
			}
			set
			{
				if ((this._OPTYPEE != value))
				{
					this._OPTYPEE = value;
				}
			}
		}
		
		/// <summary>
		/// VarChar(8000) is non-Unicode text of up to 8000 bytes, unlike the NVarChar columns in
		/// this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logFullDesc", DbType="VarChar(8000)")]
		public string logFullDesc
		{
			get
			{
				return this._logFullDesc;
			}
			set
			{
				if ((this._logFullDesc != value))
				{
					this._logFullDesc = value;
				}
			}
		}
	}
	
	public partial class spLOGS_GetPersesLogsResult
	{
		
		/// <summary>
		/// Same column set as the device log type, except that EmpNo replaces DeviceNo and there is
		/// no opType column, so code that handles both log kinds cannot share one type.
		/// </summary>
		private string _logDate;
		
		private string _logTime;
		
		private string _EmpNo;
		
		private string _UserName;
		
		private string _OPTYPEE;
		
		private string _logFullDesc;
		
		/// <summary>
		/// The parameterless constructor lets LINQ to SQL create one instance per returned log row
		/// before it writes the fields.
		/// </summary>
		public spLOGS_GetPersesLogsResult()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logDate", DbType="NVarChar(10)")]
		public string logDate
		{
			get
			{
				return this._logDate;
			}
			set
			{
				if ((this._logDate != value))
				{
					this._logDate = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logTime", DbType="NVarChar(8)")]
		public string logTime
		{
			get
			{
				return this._logTime;
			}
			set
			{
				if ((this._logTime != value))
				{
					this._logTime = value;
				}
			}
		}
		
		/// <summary>
		/// NChar(5) is fixed-length, so SQL Server pads shorter values with trailing spaces: a
		/// number "7" comes back as "7    ". Trim it before comparing it or using it as a key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="NChar(5)")]
		public string EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
				if ((this._EmpNo != value))
				{
					this._EmpNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(20)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if ((this._UserName != value))
				{
					this._UserName = value;
				}
			}
		}
		
		/// <summary>
		/// Text column held as is; it sits alongside UserName and the log text, and no numeric code
		/// column comes with it in this type.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OPTYPEE", DbType="NVarChar(50)")]
		public string OPTYPEE
		{
			get
			{
				return this._OPTYPEE;
			}
			set
			{
				if ((this._OPTYPEE != value))
				{
					this._OPTYPEE = value;
				}
			}
		}
		
		/// <summary>
		/// Non-Unicode text of up to 8000 bytes, as in the device log type; the setter compares
		/// content, so assigning the same text again changes nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logFullDesc", DbType="VarChar(8000)")]
		public string logFullDesc
		{
			get
			{
				return this._logFullDesc;
			}
			set
			{
				if ((this._logFullDesc != value))
				{
					this._logFullDesc = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
