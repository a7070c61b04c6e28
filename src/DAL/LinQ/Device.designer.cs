using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TorvoVel.DAL.LinQ
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Devices")]
	public partial class Device : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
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

		private System.Nullable<bool> _ViewInAutomatic = false;

		private System.Nullable<bool> _UsedService;

		private System.Nullable<int> _LastModifier;
		
		private System.Nullable<int> _PwPort;
		
		private System.Nullable<bool> _AutoPwPort;

		private string _OldDeviceKey;

		private string _OldDeviceKeyCreation;

		private bool _IsMonitoring;

		private bool _IsPush;

		private System.Nullable<byte> _OldDeviceKeyID;
		
		private EntitySet<AutoGetIOsDeviceList> _AutoGetIOsDeviceLists;
		
		private EntitySet<AllowedCard> _AllowedCards;
		
		private EntitySet<KeyCard> _KeyCards;
		
		private EntitySet<ShortKeyStatus> _ShortKeyStatus;
		
		private EntitySet<Group> _Groups;
		
		private EntitySet<PersonnelsDevice> _PersonnelsDevices;
		
		private EntitySet<EnablingTime> _EnablingTimes;
		
		private EntitySet<StampsGPRSIFace> _StampsGPRSIFaces;

		private EntityRef<Gate> _Gate;

		private EntitySet<Users_DeviceAccessLevel1> _Users_DeviceAccessLevel1s;

        #region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDeviceIDChanging(int value);
		partial void OnDeviceIDChanged();
		partial void OnDeviceNoChanging(int value);
		partial void OnDeviceNoChanged();
		partial void OnGateIDChanging(int value);
		partial void OnGateIDChanged();
		partial void OnInstallPlaceChanging(string value);
		partial void OnInstallPlaceChanged();
		partial void OnIPEthernetChanging(string value);
		partial void OnIPEthernetChanged();
		partial void OnChannelTypeChanging(System.Nullable<byte> value);
		partial void OnChannelTypeChanged();
		partial void OnBaudrateChanging(System.Nullable<byte> value);
		partial void OnBaudrateChanged();
		partial void OnSavePathChanging(string value);
		partial void OnSavePathChanged();
		partial void OnBlockLengthChanging(System.Nullable<int> value);
		partial void OnBlockLengthChanged();
		partial void OnMaxRetryChanging(System.Nullable<byte> value);
		partial void OnMaxRetryChanged();
		partial void OnTimeOutChanging(System.Nullable<int> value);
		partial void OnTimeOutChanged();
		partial void OnComPortChanging(System.Nullable<byte> value);
		partial void OnComPortChanged();
		partial void OnDeviceTypeChanging(System.Nullable<byte> value);
		partial void OnDeviceTypeChanged();
		partial void OnSystemTypeChanging(System.Nullable<byte> value);
		partial void OnSystemTypeChanged();
		partial void OnIsSaveImgInDBChanging(System.Nullable<bool> value);
		partial void OnIsSaveImgInDBChanged();
		partial void OnIsViaMasterChanging(System.Nullable<bool> value);
		partial void OnIsViaMasterChanged();
		partial void OnBaudAdjustChanging(System.Nullable<byte> value);
		partial void OnBaudAdjustChanged();
		partial void OnClearDataInGetIOsChanging(System.Nullable<bool> value);
		partial void OnClearDataInGetIOsChanged();
		partial void OnModemTypeChanging(System.Nullable<byte> value);
		partial void OnModemTypeChanged();
		partial void OnPhoneNumberChanging(string value);
		partial void OnPhoneNumberChanged();
		partial void OnPortNumberChanging(System.Nullable<int> value);
		partial void OnPortNumberChanged();
		partial void OnHasCameraChanging(System.Nullable<bool> value);
		partial void OnHasCameraChanged();
		partial void OnCameraTypeChanging(System.Nullable<byte> value);
		partial void OnCameraTypeChanged();
		partial void OnIPCameraChanging(string value);
		partial void OnIPCameraChanged();
		partial void OnServerModelTypeChanging(System.Nullable<byte> value);
		partial void OnServerModelTypeChanged();
		partial void OnUserNameCameraChanging(string value);
		partial void OnUserNameCameraChanged();
		partial void OnPasswordCameraChanging(string value);
		partial void OnPasswordCameraChanged();
		partial void OnExistTextFileChanging(System.Nullable<bool> value);
		partial void OnExistTextFileChanged();
		partial void OnFormatTextFileChanging(System.Nullable<byte> value);
		partial void OnFormatTextFileChanged();
		partial void OnSerialNumberChanging(string value);
		partial void OnSerialNumberChanged();
		partial void OnPasswordChanging(string value);
		partial void OnPasswordChanged();
		partial void OnSelectedChanging(System.Nullable<bool> value);
		partial void OnSelectedChanged();
		partial void OnIsAllowedChanging(byte value);
		partial void OnIsAllowedChanged();
		partial void OnFngTakerChanging(System.Nullable<bool> value);
		partial void OnFngTakerChanged();
		partial void OnFaceTakerChanging(System.Nullable<bool> value);
		partial void OnFaceTakerChanged();
		partial void OnUsedServiceChanging(System.Nullable<bool> value);
		partial void OnUsedServiceChanged();
		partial void OnViewInAutomaticChanging(System.Nullable<bool> value);
		partial void OnViewInAutomaticChanged();
		partial void OnLastModifierChanging(System.Nullable<int> value);
		partial void OnLastModifierChanged();
		partial void OnPwPortChanging(System.Nullable<int> value);
		partial void OnPwPortChanged();
		partial void OnAutoPwPortChanging(System.Nullable<bool> value);
		partial void OnAutoPwPortChanged();
		partial void OnOldDeviceKeyChanging(string value);
		partial void OnOldDeviceKeyChanged();
		partial void OnOldDeviceKeyCreationChanging(string value);
		partial void OnOldDeviceKeyCreationChanged();
		partial void OnIsMonitoringChanging(bool value);
		partial void OnIsMonitoringChanged();
		partial void OnIsPushChanging(bool value);
		partial void OnIsPushChanged();
		partial void OnOldDeviceKeyIDChanging(System.Nullable<byte> value);
		partial void OnOldDeviceKeyIDChanged();

        public Device()
		{
			this._AutoGetIOsDeviceLists = new EntitySet<AutoGetIOsDeviceList>(new Action<AutoGetIOsDeviceList>(this.attach_AutoGetIOsDeviceLists), new Action<AutoGetIOsDeviceList>(this.detach_AutoGetIOsDeviceLists));
			this._AllowedCards = new EntitySet<AllowedCard>(new Action<AllowedCard>(this.attach_AllowedCards), new Action<AllowedCard>(this.detach_AllowedCards));
			this._KeyCards = new EntitySet<KeyCard>(new Action<KeyCard>(this.attach_KeyCards), new Action<KeyCard>(this.detach_KeyCards));
			this._ShortKeyStatus = new EntitySet<ShortKeyStatus>(new Action<ShortKeyStatus>(this.attach_ShortKeyStatus), new Action<ShortKeyStatus>(this.detach_ShortKeyStatus));
			this._Groups = new EntitySet<Group>(new Action<Group>(this.attach_Groups), new Action<Group>(this.detach_Groups));
			this._PersonnelsDevices = new EntitySet<PersonnelsDevice>(new Action<PersonnelsDevice>(this.attach_PersonnelsDevices), new Action<PersonnelsDevice>(this.detach_PersonnelsDevices));
			this._EnablingTimes = new EntitySet<EnablingTime>(new Action<EnablingTime>(this.attach_EnablingTimes), new Action<EnablingTime>(this.detach_EnablingTimes));
			this._StampsGPRSIFaces = new EntitySet<StampsGPRSIFace>(new Action<StampsGPRSIFace>(this.attach_StampsGPRSIFaces), new Action<StampsGPRSIFace>(this.detach_StampsGPRSIFaces));
			this._Gate = default(EntityRef<Gate>);
			this._Users_DeviceAccessLevel1s = new EntitySet<Users_DeviceAccessLevel1>(new Action<Users_DeviceAccessLevel1>(this.attach_Users_DeviceAccessLevel1s), new Action<Users_DeviceAccessLevel1>(this.detach_Users_DeviceAccessLevel1s));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int DeviceID
		{
			get
			{
				return this._DeviceID;
			}
			set
			{
				if ((this._DeviceID != value))
				{
					this.OnDeviceIDChanging(value);
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
					this.OnDeviceIDChanged();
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
					this.OnDeviceNoChanging(value);
					this.SendPropertyChanging();
					this._DeviceNo = value;
					this.SendPropertyChanged("DeviceNo");
					this.OnDeviceNoChanged();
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
					this.OnGateIDChanging(value);
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
					this.OnGateIDChanged();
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
				if ((this._InstallPlace != value))
				{
					this.OnInstallPlaceChanging(value);
					this.SendPropertyChanging();
					this._InstallPlace = value;
					this.SendPropertyChanged("InstallPlace");
					this.OnInstallPlaceChanged();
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
					this.OnIPEthernetChanging(value);
					this.SendPropertyChanging();
					this._IPEthernet = value;
					this.SendPropertyChanged("IPEthernet");
					this.OnIPEthernetChanged();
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
				if ((this._ChannelType != value))
				{
					this.OnChannelTypeChanging(value);
					this.SendPropertyChanging();
					this._ChannelType = value;
					this.SendPropertyChanged("ChannelType");
					this.OnChannelTypeChanged();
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
					this.OnBaudrateChanging(value);
					this.SendPropertyChanging();
					this._Baudrate = value;
					this.SendPropertyChanged("Baudrate");
					this.OnBaudrateChanged();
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
					this.OnSavePathChanging(value);
					this.SendPropertyChanging();
					this._SavePath = value;
					this.SendPropertyChanged("SavePath");
					this.OnSavePathChanged();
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
					this.OnBlockLengthChanging(value);
					this.SendPropertyChanging();
					this._BlockLength = value;
					this.SendPropertyChanged("BlockLength");
					this.OnBlockLengthChanged();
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
					this.OnMaxRetryChanging(value);
					this.SendPropertyChanging();
					this._MaxRetry = value;
					this.SendPropertyChanged("MaxRetry");
					this.OnMaxRetryChanged();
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
					this.OnTimeOutChanging(value);
					this.SendPropertyChanging();
					this._TimeOut = value;
					this.SendPropertyChanged("TimeOut");
					this.OnTimeOutChanged();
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
					this.OnComPortChanging(value);
					this.SendPropertyChanging();
					this._ComPort = value;
					this.SendPropertyChanged("ComPort");
					this.OnComPortChanged();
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
					this.OnDeviceTypeChanging(value);
					this.SendPropertyChanging();
					this._DeviceType = value;
					this.SendPropertyChanged("DeviceType");
					this.OnDeviceTypeChanged();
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
					this.OnSystemTypeChanging(value);
					this.SendPropertyChanging();
					this._SystemType = value;
					this.SendPropertyChanged("SystemType");
					this.OnSystemTypeChanged();
				}
			}
		}
		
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
					this.OnIsSaveImgInDBChanging(value);
					this.SendPropertyChanging();
					this._IsSaveImgInDB = value;
					this.SendPropertyChanged("IsSaveImgInDB");
					this.OnIsSaveImgInDBChanged();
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
					this.OnIsViaMasterChanging(value);
					this.SendPropertyChanging();
					this._IsViaMaster = value;
					this.SendPropertyChanged("IsViaMaster");
					this.OnIsViaMasterChanged();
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
					this.OnBaudAdjustChanging(value);
					this.SendPropertyChanging();
					this._BaudAdjust = value;
					this.SendPropertyChanged("BaudAdjust");
					this.OnBaudAdjustChanged();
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
					this.OnClearDataInGetIOsChanging(value);
					this.SendPropertyChanging();
					this._ClearDataInGetIOs = value;
					this.SendPropertyChanged("ClearDataInGetIOs");
					this.OnClearDataInGetIOsChanged();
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
					this.OnModemTypeChanging(value);
					this.SendPropertyChanging();
					this._ModemType = value;
					this.SendPropertyChanged("ModemType");
					this.OnModemTypeChanged();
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
					this.OnPhoneNumberChanging(value);
					this.SendPropertyChanging();
					this._PhoneNumber = value;
					this.SendPropertyChanged("PhoneNumber");
					this.OnPhoneNumberChanged();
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
					this.OnPortNumberChanging(value);
					this.SendPropertyChanging();
					this._PortNumber = value;
					this.SendPropertyChanged("PortNumber");
					this.OnPortNumberChanged();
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
					this.OnHasCameraChanging(value);
					this.SendPropertyChanging();
					this._HasCamera = value;
					this.SendPropertyChanged("HasCamera");
					this.OnHasCameraChanged();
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
					this.OnCameraTypeChanging(value);
					this.SendPropertyChanging();
					this._CameraType = value;
					this.SendPropertyChanged("CameraType");
					this.OnCameraTypeChanged();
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
					this.OnIPCameraChanging(value);
					this.SendPropertyChanging();
					this._IPCamera = value;
					this.SendPropertyChanged("IPCamera");
					this.OnIPCameraChanged();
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
					this.OnServerModelTypeChanging(value);
					this.SendPropertyChanging();
					this._ServerModelType = value;
					this.SendPropertyChanged("ServerModelType");
					this.OnServerModelTypeChanged();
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
					this.OnUserNameCameraChanging(value);
					this.SendPropertyChanging();
					this._UserNameCamera = value;
					this.SendPropertyChanged("UserNameCamera");
					this.OnUserNameCameraChanged();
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
					this.OnPasswordCameraChanging(value);
					this.SendPropertyChanging();
					this._PasswordCamera = value;
					this.SendPropertyChanged("PasswordCamera");
					this.OnPasswordCameraChanged();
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
					this.OnExistTextFileChanging(value);
					this.SendPropertyChanging();
					this._ExistTextFile = value;
					this.SendPropertyChanged("ExistTextFile");
					this.OnExistTextFileChanged();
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
					this.OnFormatTextFileChanging(value);
					this.SendPropertyChanging();
					this._FormatTextFile = value;
					this.SendPropertyChanged("FormatTextFile");
					this.OnFormatTextFileChanged();
				}
			}
		}
		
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
					this.OnSerialNumberChanging(value);
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
					this.OnSerialNumberChanged();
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
					this.OnPasswordChanging(value);
					this.SendPropertyChanging();
					this._Password = value;
					this.SendPropertyChanged("Password");
					this.OnPasswordChanged();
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
					this.OnSelectedChanging(value);
					this.SendPropertyChanging();
					this._Selected = value;
					this.SendPropertyChanged("Selected");
					this.OnSelectedChanged();
				}
			}
		}
		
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
					this.OnIsAllowedChanging(value);
					this.SendPropertyChanging();
					this._IsAllowed = value;
					this.SendPropertyChanged("IsAllowed");
					this.OnIsAllowedChanged();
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
					this.OnFngTakerChanging(value);
					this.SendPropertyChanging();
					this._FngTaker = value;
					this.SendPropertyChanged("FngTaker");
					this.OnFngTakerChanged();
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
					this.OnFaceTakerChanging(value);
					this.SendPropertyChanging();
					this._FaceTaker = value;
					this.SendPropertyChanged("FaceTaker");
					this.OnFaceTakerChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UsedService", DbType="Bit")]
		public System.Nullable<bool> UsedService
		{
			get
			{
				return this._UsedService;
			}
			set
			{
				if ((this._UsedService != value))
				{
					this.OnUsedServiceChanging(value);
					this.SendPropertyChanging();
					this._UsedService = value;
					this.SendPropertyChanged("UsedService");
					this.OnUsedServiceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViewInAutomatic", DbType="Bit NOT NULL")]
		public System.Nullable<bool> ViewInAutomatic
		{
			get
			{
				return this._ViewInAutomatic;
			}
			set
			{
				if ((this._ViewInAutomatic != value))
				{
					this.OnViewInAutomaticChanging(value);
					this.SendPropertyChanging();
					this._ViewInAutomatic = value;
					this.SendPropertyChanged("ViewInAutomatic");
					this.OnViewInAutomaticChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LastModifier", DbType="Int")]
		public System.Nullable<int> LastModifier
		{
			get
			{
				return this._LastModifier;
			}
			set
			{
				if ((this._LastModifier != value))
				{
					this.OnLastModifierChanging(value);
					this.SendPropertyChanging();
					this._LastModifier = value;
					this.SendPropertyChanged("LastModifier");
					this.OnLastModifierChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PwPort", DbType="Int")]
		public System.Nullable<int> PwPort
		{
			get
			{
				return this._PwPort;
			}
			set
			{
				if ((this._PwPort != value))
				{
					this.OnPwPortChanging(value);
					this.SendPropertyChanging();
					this._PwPort = value;
					this.SendPropertyChanged("PwPort");
					this.OnPwPortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoPwPort", DbType="Bit")]
		public System.Nullable<bool> AutoPwPort
		{
			get
			{
				return this._AutoPwPort;
			}
			set
			{
				if ((this._AutoPwPort != value))
				{
					this.OnAutoPwPortChanging(value);
					this.SendPropertyChanging();
					this._AutoPwPort = value;
					this.SendPropertyChanged("AutoPwPort");
					this.OnAutoPwPortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDeviceKey", DbType="NVarChar(100)")]
		public string OldDeviceKey
		{
			get
			{
				return this._OldDeviceKey;
			}
			set
			{
				if ((this._OldDeviceKey != value))
				{
					this.OnOldDeviceKeyChanging(value);
					this.SendPropertyChanging();
					this._OldDeviceKey = value;
					this.SendPropertyChanged("OldDeviceKey");
					this.OnOldDeviceKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDeviceKeyCreation", DbType="NVarChar(8)")]
		public string OldDeviceKeyCreation
		{
			get
			{
				return this._OldDeviceKeyCreation;
			}
			set
			{
				if ((this._OldDeviceKeyCreation != value))
				{
					this.OnOldDeviceKeyCreationChanging(value);
					this.SendPropertyChanging();
					this._OldDeviceKeyCreation = value;
					this.SendPropertyChanged("OldDeviceKeyCreation");
					this.OnOldDeviceKeyCreationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsMonitoring", DbType="Bit NOT NULL")]
		public bool IsMonitoring
		{
			get
			{
				return this._IsMonitoring;
			}
			set
			{
				if ((this._IsMonitoring != value))
				{
					this.OnIsMonitoringChanging(value);
					this.SendPropertyChanging();
					this._IsMonitoring = value;
					this.SendPropertyChanged("IsMonitoring");
					this.OnIsMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPush", DbType="Bit NOT NULL")]
		public bool IsPush
		{
			get
			{
				return this._IsPush;
			}
			set
			{
				if ((this._IsPush != value))
				{
					this.OnIsPushChanging(value);
					this.SendPropertyChanging();
					this._IsPush = value;
					this.SendPropertyChanged("IsPush");
					this.OnIsPushChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldDeviceKeyID", DbType="TinyInt")]
		public System.Nullable<byte> OldDeviceKeyID
		{
			get
			{
				return this._OldDeviceKeyID;
			}
			set
			{
				if ((this._OldDeviceKeyID != value))
				{
					this.OnOldDeviceKeyIDChanging(value);
					this.SendPropertyChanging();
					this._OldDeviceKeyID = value;
					this.SendPropertyChanged("OldDeviceKeyID");
					this.OnOldDeviceKeyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_AutoGetIOsDeviceList", Storage="_AutoGetIOsDeviceLists", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<AutoGetIOsDeviceList> AutoGetIOsDeviceLists
		{
			get
			{
				return this._AutoGetIOsDeviceLists;
			}
			set
			{
				this._AutoGetIOsDeviceLists.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_AllowedCard", Storage="_AllowedCards", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<AllowedCard> AllowedCards
		{
			get
			{
				return this._AllowedCards;
			}
			set
			{
				this._AllowedCards.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_KeyCard", Storage="_KeyCards", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<KeyCard> KeyCards
		{
			get
			{
				return this._KeyCards;
			}
			set
			{
				this._KeyCards.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_ShortKeyStatus", Storage="_ShortKeyStatus", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<ShortKeyStatus> ShortKeyStatus
		{
			get
			{
				return this._ShortKeyStatus;
			}
			set
			{
				this._ShortKeyStatus.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_Group", Storage="_Groups", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<Group> Groups
		{
			get
			{
				return this._Groups;
			}
			set
			{
				this._Groups.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_PersonnelsDevice", Storage="_PersonnelsDevices", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<PersonnelsDevice> PersonnelsDevices
		{
			get
			{
				return this._PersonnelsDevices;
			}
			set
			{
				this._PersonnelsDevices.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_EnablingTime", Storage="_EnablingTimes", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<EnablingTime> EnablingTimes
		{
			get
			{
				return this._EnablingTimes;
			}
			set
			{
				this._EnablingTimes.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_StampsGPRSIFace", Storage="_StampsGPRSIFaces", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<StampsGPRSIFace> StampsGPRSIFaces
		{
			get
			{
				return this._StampsGPRSIFaces;
			}
			set
			{
				this._StampsGPRSIFaces.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gate_Device", Storage="_Gate", ThisKey="GateID", OtherKey="GateID", IsForeignKey=true)]
		public Gate Gate
		{
			get
			{
				return this._Gate.Entity;
			}
			set
			{
				Gate previousValue = this._Gate.Entity;
				if (((previousValue != value) || (this._Gate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Gate.Entity = null;
						previousValue.Devices.Remove(this);
					}
					this._Gate.Entity = value;
					if ((value != null))
					{
						value.Devices.Add(this);
						this._GateID = value.GateID;
					}
					else
					{
						this._GateID = default(int);
					}
					this.SendPropertyChanged("Gate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_Users_DeviceAccessLevel1", Storage="_Users_DeviceAccessLevel1s", ThisKey="DeviceID", OtherKey="DeviceID")]
		public EntitySet<Users_DeviceAccessLevel1> Users_DeviceAccessLevel1s
		{
			get
			{
				return this._Users_DeviceAccessLevel1s;
			}
			set
			{
				this._Users_DeviceAccessLevel1s.Assign(value);
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_AutoGetIOsDeviceLists(AutoGetIOsDeviceList entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_AutoGetIOsDeviceLists(AutoGetIOsDeviceList entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_AllowedCards(AllowedCard entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_AllowedCards(AllowedCard entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_KeyCards(KeyCard entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_KeyCards(KeyCard entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_ShortKeyStatus(ShortKeyStatus entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_ShortKeyStatus(ShortKeyStatus entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_Groups(Group entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_Groups(Group entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_PersonnelsDevices(PersonnelsDevice entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_PersonnelsDevices(PersonnelsDevice entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_EnablingTimes(EnablingTime entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_EnablingTimes(EnablingTime entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_StampsGPRSIFaces(StampsGPRSIFace entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_StampsGPRSIFaces(StampsGPRSIFace entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
		
		private void attach_Users_DeviceAccessLevel1s(Users_DeviceAccessLevel1 entity)
		{
			this.SendPropertyChanging();
			entity.Device = this;
		}
		
		private void detach_Users_DeviceAccessLevel1s(Users_DeviceAccessLevel1 entity)
		{
			this.SendPropertyChanging();
			entity.Device = null;
		}
        #endregion


        public string ComPortName
        {
            get
            {
                string reVal = "";
                if (this.ComPort != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.ComPort, "ComPort");
                    }
                }
                return reVal;
            }
        }

        public string SystemTypeName
        {
            get
            {
                string reVal = "";
                if (this.SystemType != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.SystemType, "SystemType");
                    }
                }
                return reVal;
            }
        }

        public string BaudrateName
        {
            get
            {
                string reVal = "";
                if (this.Baudrate != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.Baudrate, "Baudrate");
                    }
                }
                return reVal;
            }
        }

        public string DeviceTypeName
        {
            get
            {
                string reVal = "";
                if (this.DeviceType != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.DeviceType, "DeviceType");
                    }
                }
                return reVal;
            }
        }

        public string ChannelTypeName
        {
            get
            {
                string reVal = "";
                if (this.ChannelType != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.ChannelType, "ChannelType");
                    }
                }
                return reVal;
            }
        }

        public string FormatTextFileName
        {
            get
            {
                string reVal = "";
                if (this.FormatTextFile != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.FormatTextFile, "FormatTextFile");
                    }
                }
                return reVal;
            }
        }

        public string BaudAdjustName
        {
            get
            {
                string reVal = "";
                if (this.BaudAdjust != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.BaudAdjust, "BaudAdjust");
                    }
                }
                return reVal;
            }
        }

        public string ModemTypeName
        {
            get
            {
                string reVal = "";
                if (this.ModemType != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.ModemType, "ModemType");
                    }
                }
                return reVal;
            }
        }

        public string GateName
        {
            get
            {
                string reVal = "";
                if (this.GateID != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Gate_GetNameByID(this.GateID);
                    }
                }
                return reVal;
            }
        }

        public int GateNumber
        {
            get
            {
                int reVal = 0;
                if (this.GateID != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Gate_GetGateNumberByID(this.GateID);
                    }
                }
                return reVal;
            }
        }

        public string CameraTypeName
        {
            get
            {
                string reVal = "";
                if (this.CameraType != null)
                {
                    using (PWComLinqDataContext db = new PWComLinqDataContext())
                    {
                        reVal = db.Constants_GetNameByID(this.CameraType, "CameraType");
                    }
                }
                return reVal;
            }
        }
    }
}
