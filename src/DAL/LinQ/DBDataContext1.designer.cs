#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	

	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwCountFingerprintTemplate")]
	public class vwCountFingerprintTemplate
	{
		private System.Nullable<int> _c;
		
		private double _EmpNo;
		
		private System.Nullable<double> _PersNo;
		
		private System.Nullable<int> _Privilege;
		
		private System.Nullable<int> _StatusType;
		
		private System.Nullable<bool> _Enabled;
		
		private System.Nullable<double> _SecNo;
		
		private string _SectionTitle;
		
		private string _FAMILY;
		
		private string _NAME;
		
		private int _DeviceID;
		
		private System.Nullable<byte> _FingerprintType;
		
		public vwCountFingerprintTemplate()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_c", DbType="Int")]
		public System.Nullable<int> c
		{
			get
			{
				return this._c;
			}
			set
			{
				if ((this._c != value))
				{
					this._c = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="Float NOT NULL")]
		public double EmpNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersNo", DbType="Float")]
		public System.Nullable<double> PersNo
		{
			get
			{
				return this._PersNo;
			}
			set
			{
				if ((this._PersNo != value))
				{
					this._PersNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Privilege", DbType="Int")]
		public System.Nullable<int> Privilege
		{
			get
			{
				return this._Privilege;
			}
			set
			{
				if ((this._Privilege != value))
				{
					this._Privilege = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusType", DbType="Int")]
		public System.Nullable<int> StatusType
		{
			get
			{
				return this._StatusType;
			}
			set
			{
				if ((this._StatusType != value))
				{
					this._StatusType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit")]
		public System.Nullable<bool> Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this._Enabled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecNo", DbType="Float")]
		public System.Nullable<double> SecNo
		{
			get
			{
				return this._SecNo;
			}
			set
			{
				if ((this._SecNo != value))
				{
					this._SecNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionTitle", DbType="NVarChar(4000)")]
		public string SectionTitle
		{
			get
			{
				return this._SectionTitle;
			}
			set
			{
				if ((this._SectionTitle != value))
				{
					this._SectionTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(4000)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
				if ((this._FAMILY != value))
				{
					this._FAMILY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(4000)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this._NAME = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="Int NOT NULL")]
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
					this._DeviceID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerprintType", DbType="TinyInt")]
		public System.Nullable<byte> FingerprintType
		{
			get
			{
				return this._FingerprintType;
			}
			set
			{
				if ((this._FingerprintType != value))
				{
					this._FingerprintType = value;
				}
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Log_TransferInfo")]
	public partial class Log_TransferInfo : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _DeviceNumber;
		
		private int _GateNumber;
		
		private System.DateTime _DateLog;
		
		private string _SerialNumber;
		
		private string _DateSolar;
		
		private string _DayOfWeek1;
		
		private System.TimeSpan _TimeLog;
		
		private System.Nullable<byte> _SendDateTime;
		
		private System.Nullable<byte> _GetRecords;
		
		private System.Nullable<byte> _GetMemoryImage;
		
		private System.Nullable<byte> _TestLink;
		
		private System.Nullable<byte> _GetRecovery;
		
		private System.Nullable<byte> _SendKeyCards;
		
		private System.Nullable<byte> _SendTitles;
		
		private System.Nullable<byte> _SendGroups;
		
		private System.Nullable<byte> _SendAllowed;
		
		private System.Nullable<byte> _ClearAllowed;
		
		private System.Nullable<byte> _SendWoFinger;
		
		private System.Nullable<byte> _ClearWoFinger;
		
		private System.Nullable<byte> _SendAlarms;
		
		private System.Nullable<byte> _SendActives;
		
		private System.Nullable<byte> _SendPassword;
		
		private System.Nullable<byte> _SendIOMode;
		
		private System.Nullable<byte> _SendDayLight;
		
		private System.Nullable<byte> _GetWoFinger;
		
		private System.Nullable<byte> _ClearAlarms;
		
		private System.Nullable<byte> _ClearActives;
		
		private System.Nullable<int> _GetRecords_Number;
		
		private System.Nullable<int> _GetMemoryImage_Number;
		
		private System.Nullable<int> _GetRecovery_Number;
		
		private System.Nullable<int> _GetWoFinger_Number;
		
		private System.Nullable<bool> _Selected;
		
		private string _UserName;
		
		private byte _GetFingerprint;
		
		private byte _SendFingerprint;
		
		private int _GetFingerprint_Number;
		
		private int _SendFingerprint_Number;
		
		private byte _DeleteFingerprint;
		
		private int _DeleteFingerprint_Number;
		
		private byte _DeleteAllFingerprint;
		
		private int _DeleteAllFingerprint_Number;

		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(System.Data.Linq.ChangeAction action);
		partial void OnCreated();
		partial void OnDeviceNumberChanging(int value);
		partial void OnDeviceNumberChanged();
		partial void OnGateNumberChanging(int value);
		partial void OnGateNumberChanged();
		partial void OnDateLogChanging(System.DateTime value);
		partial void OnDateLogChanged();
		partial void OnSerialNumberChanging(string value);
		partial void OnSerialNumberChanged();
		partial void OnDateSolarChanging(string value);
		partial void OnDateSolarChanged();
		partial void OnDayOfWeek1Changing(string value);
		partial void OnDayOfWeek1Changed();
		partial void OnTimeLogChanging(System.TimeSpan value);
		partial void OnTimeLogChanged();
		partial void OnSendDateTimeChanging(System.Nullable<byte> value);
		partial void OnSendDateTimeChanged();
		partial void OnGetRecordsChanging(System.Nullable<byte> value);
		partial void OnGetRecordsChanged();
		partial void OnGetMemoryImageChanging(System.Nullable<byte> value);
		partial void OnGetMemoryImageChanged();
		partial void OnTestLinkChanging(System.Nullable<byte> value);
		partial void OnTestLinkChanged();
		partial void OnGetRecoveryChanging(System.Nullable<byte> value);
		partial void OnGetRecoveryChanged();
		partial void OnSendKeyCardsChanging(System.Nullable<byte> value);
		partial void OnSendKeyCardsChanged();
		partial void OnSendTitlesChanging(System.Nullable<byte> value);
		partial void OnSendTitlesChanged();
		partial void OnSendGroupsChanging(System.Nullable<byte> value);
		partial void OnSendGroupsChanged();
		partial void OnSendAllowedChanging(System.Nullable<byte> value);
		partial void OnSendAllowedChanged();
		partial void OnClearAllowedChanging(System.Nullable<byte> value);
		partial void OnClearAllowedChanged();
		partial void OnSendWoFingerChanging(System.Nullable<byte> value);
		partial void OnSendWoFingerChanged();
		partial void OnClearWoFingerChanging(System.Nullable<byte> value);
		partial void OnClearWoFingerChanged();
		partial void OnSendAlarmsChanging(System.Nullable<byte> value);
		partial void OnSendAlarmsChanged();
		partial void OnSendActivesChanging(System.Nullable<byte> value);
		partial void OnSendActivesChanged();
		partial void OnSendPasswordChanging(System.Nullable<byte> value);
		partial void OnSendPasswordChanged();
		partial void OnSendIOModeChanging(System.Nullable<byte> value);
		partial void OnSendIOModeChanged();
		partial void OnSendDayLightChanging(System.Nullable<byte> value);
		partial void OnSendDayLightChanged();
		partial void OnGetWoFingerChanging(System.Nullable<byte> value);
		partial void OnGetWoFingerChanged();
		partial void OnClearAlarmsChanging(System.Nullable<byte> value);
		partial void OnClearAlarmsChanged();
		partial void OnClearActivesChanging(System.Nullable<byte> value);
		partial void OnClearActivesChanged();
		partial void OnGetRecords_NumberChanging(System.Nullable<int> value);
		partial void OnGetRecords_NumberChanged();
		partial void OnGetMemoryImage_NumberChanging(System.Nullable<int> value);
		partial void OnGetMemoryImage_NumberChanged();
		partial void OnGetRecovery_NumberChanging(System.Nullable<int> value);
		partial void OnGetRecovery_NumberChanged();
		partial void OnGetWoFinger_NumberChanging(System.Nullable<int> value);
		partial void OnGetWoFinger_NumberChanged();
		partial void OnSelectedChanging(System.Nullable<bool> value);
		partial void OnSelectedChanged();
		partial void OnUserNameChanging(string value);
		partial void OnUserNameChanged();
		partial void OnGetFingerprintChanging(byte value);
		partial void OnGetFingerprintChanged();
		partial void OnSendFingerprintChanging(byte value);
		partial void OnSendFingerprintChanged();
		partial void OnGetFingerprint_NumberChanging(int value);
		partial void OnGetFingerprint_NumberChanged();
		partial void OnSendFingerprint_NumberChanging(int value);
		partial void OnSendFingerprint_NumberChanged();
		partial void OnDeleteFingerprintChanging(byte value);
		partial void OnDeleteFingerprintChanged();
		partial void OnDeleteFingerprint_NumberChanging(int value);
		partial void OnDeleteFingerprint_NumberChanged();
		partial void OnDeleteAllFingerprintChanging(byte value);
		partial void OnDeleteAllFingerprintChanged();
		partial void OnDeleteAllFingerprint_NumberChanging(int value);
		partial void OnDeleteAllFingerprint_NumberChanged();
		#endregion
		
		public Log_TransferInfo()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNumber", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int DeviceNumber
		{
			get
			{
				return this._DeviceNumber;
			}
			set
			{
				if ((this._DeviceNumber != value))
				{
					this.OnDeviceNumberChanging(value);
					this.SendPropertyChanging();
					this._DeviceNumber = value;
					this.SendPropertyChanged("DeviceNumber");
					this.OnDeviceNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateNumber", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.OnGateNumberChanging(value);
					this.SendPropertyChanging();
					this._GateNumber = value;
					this.SendPropertyChanged("GateNumber");
					this.OnGateNumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLog", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public System.DateTime DateLog
		{
			get
			{
				return this._DateLog;
			}
			set
			{
				if ((this._DateLog != value))
				{
					this.OnDateLogChanging(value);
					this.SendPropertyChanging();
					this._DateLog = value;
					this.SendPropertyChanged("DateLog");
					this.OnDateLogChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSolar", DbType="NVarChar(10)")]
		public string DateSolar
		{
			get
			{
				return this._DateSolar;
			}
			set
			{
				if ((this._DateSolar != value))
				{
					this.OnDateSolarChanging(value);
					this.SendPropertyChanging();
					this._DateSolar = value;
					this.SendPropertyChanged("DateSolar");
					this.OnDateSolarChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1", DbType="NVarChar(10)")]
		public string DayOfWeek1
		{
			get
			{
				return this._DayOfWeek1;
			}
			set
			{
				if ((this._DayOfWeek1 != value))
				{
					this.OnDayOfWeek1Changing(value);
					this.SendPropertyChanging();
					this._DayOfWeek1 = value;
					this.SendPropertyChanged("DayOfWeek1");
					this.OnDayOfWeek1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeLog", DbType="Time NOT NULL")]
		public System.TimeSpan TimeLog
		{
			get
			{
				return this._TimeLog;
			}
			set
			{
				if ((this._TimeLog != value))
				{
					this.OnTimeLogChanging(value);
					this.SendPropertyChanging();
					this._TimeLog = value;
					this.SendPropertyChanged("TimeLog");
					this.OnTimeLogChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDateTime", DbType="TinyInt")]
		public System.Nullable<byte> SendDateTime
		{
			get
			{
				return this._SendDateTime;
			}
			set
			{
				if ((this._SendDateTime != value))
				{
					this.OnSendDateTimeChanging(value);
					this.SendPropertyChanging();
					this._SendDateTime = value;
					this.SendPropertyChanged("SendDateTime");
					this.OnSendDateTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetRecords", DbType="TinyInt")]
		public System.Nullable<byte> GetRecords
		{
			get
			{
				return this._GetRecords;
			}
			set
			{
				if ((this._GetRecords != value))
				{
					this.OnGetRecordsChanging(value);
					this.SendPropertyChanging();
					this._GetRecords = value;
					this.SendPropertyChanged("GetRecords");
					this.OnGetRecordsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetMemoryImage", DbType="TinyInt")]
		public System.Nullable<byte> GetMemoryImage
		{
			get
			{
				return this._GetMemoryImage;
			}
			set
			{
				if ((this._GetMemoryImage != value))
				{
					this.OnGetMemoryImageChanging(value);
					this.SendPropertyChanging();
					this._GetMemoryImage = value;
					this.SendPropertyChanged("GetMemoryImage");
					this.OnGetMemoryImageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestLink", DbType="TinyInt")]
		public System.Nullable<byte> TestLink
		{
			get
			{
				return this._TestLink;
			}
			set
			{
				if ((this._TestLink != value))
				{
					this.OnTestLinkChanging(value);
					this.SendPropertyChanging();
					this._TestLink = value;
					this.SendPropertyChanged("TestLink");
					this.OnTestLinkChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetRecovery", DbType="TinyInt")]
		public System.Nullable<byte> GetRecovery
		{
			get
			{
				return this._GetRecovery;
			}
			set
			{
				if ((this._GetRecovery != value))
				{
					this.OnGetRecoveryChanging(value);
					this.SendPropertyChanging();
					this._GetRecovery = value;
					this.SendPropertyChanged("GetRecovery");
					this.OnGetRecoveryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendKeyCards", DbType="TinyInt")]
		public System.Nullable<byte> SendKeyCards
		{
			get
			{
				return this._SendKeyCards;
			}
			set
			{
				if ((this._SendKeyCards != value))
				{
					this.OnSendKeyCardsChanging(value);
					this.SendPropertyChanging();
					this._SendKeyCards = value;
					this.SendPropertyChanged("SendKeyCards");
					this.OnSendKeyCardsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendTitles", DbType="TinyInt")]
		public System.Nullable<byte> SendTitles
		{
			get
			{
				return this._SendTitles;
			}
			set
			{
				if ((this._SendTitles != value))
				{
					this.OnSendTitlesChanging(value);
					this.SendPropertyChanging();
					this._SendTitles = value;
					this.SendPropertyChanged("SendTitles");
					this.OnSendTitlesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendGroups", DbType="TinyInt")]
		public System.Nullable<byte> SendGroups
		{
			get
			{
				return this._SendGroups;
			}
			set
			{
				if ((this._SendGroups != value))
				{
					this.OnSendGroupsChanging(value);
					this.SendPropertyChanging();
					this._SendGroups = value;
					this.SendPropertyChanged("SendGroups");
					this.OnSendGroupsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendAllowed", DbType="TinyInt")]
		public System.Nullable<byte> SendAllowed
		{
			get
			{
				return this._SendAllowed;
			}
			set
			{
				if ((this._SendAllowed != value))
				{
					this.OnSendAllowedChanging(value);
					this.SendPropertyChanging();
					this._SendAllowed = value;
					this.SendPropertyChanged("SendAllowed");
					this.OnSendAllowedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearAllowed", DbType="TinyInt")]
		public System.Nullable<byte> ClearAllowed
		{
			get
			{
				return this._ClearAllowed;
			}
			set
			{
				if ((this._ClearAllowed != value))
				{
					this.OnClearAllowedChanging(value);
					this.SendPropertyChanging();
					this._ClearAllowed = value;
					this.SendPropertyChanged("ClearAllowed");
					this.OnClearAllowedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendWoFinger", DbType="TinyInt")]
		public System.Nullable<byte> SendWoFinger
		{
			get
			{
				return this._SendWoFinger;
			}
			set
			{
				if ((this._SendWoFinger != value))
				{
					this.OnSendWoFingerChanging(value);
					this.SendPropertyChanging();
					this._SendWoFinger = value;
					this.SendPropertyChanged("SendWoFinger");
					this.OnSendWoFingerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearWoFinger", DbType="TinyInt")]
		public System.Nullable<byte> ClearWoFinger
		{
			get
			{
				return this._ClearWoFinger;
			}
			set
			{
				if ((this._ClearWoFinger != value))
				{
					this.OnClearWoFingerChanging(value);
					this.SendPropertyChanging();
					this._ClearWoFinger = value;
					this.SendPropertyChanged("ClearWoFinger");
					this.OnClearWoFingerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendAlarms", DbType="TinyInt")]
		public System.Nullable<byte> SendAlarms
		{
			get
			{
				return this._SendAlarms;
			}
			set
			{
				if ((this._SendAlarms != value))
				{
					this.OnSendAlarmsChanging(value);
					this.SendPropertyChanging();
					this._SendAlarms = value;
					this.SendPropertyChanged("SendAlarms");
					this.OnSendAlarmsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendActives", DbType="TinyInt")]
		public System.Nullable<byte> SendActives
		{
			get
			{
				return this._SendActives;
			}
			set
			{
				if ((this._SendActives != value))
				{
					this.OnSendActivesChanging(value);
					this.SendPropertyChanging();
					this._SendActives = value;
					this.SendPropertyChanged("SendActives");
					this.OnSendActivesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendPassword", DbType="TinyInt")]
		public System.Nullable<byte> SendPassword
		{
			get
			{
				return this._SendPassword;
			}
			set
			{
				if ((this._SendPassword != value))
				{
					this.OnSendPasswordChanging(value);
					this.SendPropertyChanging();
					this._SendPassword = value;
					this.SendPropertyChanged("SendPassword");
					this.OnSendPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendIOMode", DbType="TinyInt")]
		public System.Nullable<byte> SendIOMode
		{
			get
			{
				return this._SendIOMode;
			}
			set
			{
				if ((this._SendIOMode != value))
				{
					this.OnSendIOModeChanging(value);
					this.SendPropertyChanging();
					this._SendIOMode = value;
					this.SendPropertyChanged("SendIOMode");
					this.OnSendIOModeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDayLight", DbType="TinyInt")]
		public System.Nullable<byte> SendDayLight
		{
			get
			{
				return this._SendDayLight;
			}
			set
			{
				if ((this._SendDayLight != value))
				{
					this.OnSendDayLightChanging(value);
					this.SendPropertyChanging();
					this._SendDayLight = value;
					this.SendPropertyChanged("SendDayLight");
					this.OnSendDayLightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetWoFinger", DbType="TinyInt")]
		public System.Nullable<byte> GetWoFinger
		{
			get
			{
				return this._GetWoFinger;
			}
			set
			{
				if ((this._GetWoFinger != value))
				{
					this.OnGetWoFingerChanging(value);
					this.SendPropertyChanging();
					this._GetWoFinger = value;
					this.SendPropertyChanged("GetWoFinger");
					this.OnGetWoFingerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearAlarms", DbType="TinyInt")]
		public System.Nullable<byte> ClearAlarms
		{
			get
			{
				return this._ClearAlarms;
			}
			set
			{
				if ((this._ClearAlarms != value))
				{
					this.OnClearAlarmsChanging(value);
					this.SendPropertyChanging();
					this._ClearAlarms = value;
					this.SendPropertyChanged("ClearAlarms");
					this.OnClearAlarmsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearActives", DbType="TinyInt")]
		public System.Nullable<byte> ClearActives
		{
			get
			{
				return this._ClearActives;
			}
			set
			{
				if ((this._ClearActives != value))
				{
					this.OnClearActivesChanging(value);
					this.SendPropertyChanging();
					this._ClearActives = value;
					this.SendPropertyChanged("ClearActives");
					this.OnClearActivesChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetRecords_Number", DbType="Int")]
		public System.Nullable<int> GetRecords_Number
		{
			get
			{
				return this._GetRecords_Number;
			}
			set
			{
				if ((this._GetRecords_Number != value))
				{
					this.OnGetRecords_NumberChanging(value);
					this.SendPropertyChanging();
					this._GetRecords_Number = value;
					this.SendPropertyChanged("GetRecords_Number");
					this.OnGetRecords_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetMemoryImage_Number", DbType="Int")]
		public System.Nullable<int> GetMemoryImage_Number
		{
			get
			{
				return this._GetMemoryImage_Number;
			}
			set
			{
				if ((this._GetMemoryImage_Number != value))
				{
					this.OnGetMemoryImage_NumberChanging(value);
					this.SendPropertyChanging();
					this._GetMemoryImage_Number = value;
					this.SendPropertyChanged("GetMemoryImage_Number");
					this.OnGetMemoryImage_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetRecovery_Number", DbType="Int")]
		public System.Nullable<int> GetRecovery_Number
		{
			get
			{
				return this._GetRecovery_Number;
			}
			set
			{
				if ((this._GetRecovery_Number != value))
				{
					this.OnGetRecovery_NumberChanging(value);
					this.SendPropertyChanging();
					this._GetRecovery_Number = value;
					this.SendPropertyChanged("GetRecovery_Number");
					this.OnGetRecovery_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetWoFinger_Number", DbType="Int")]
		public System.Nullable<int> GetWoFinger_Number
		{
			get
			{
				return this._GetWoFinger_Number;
			}
			set
			{
				if ((this._GetWoFinger_Number != value))
				{
					this.OnGetWoFinger_NumberChanging(value);
					this.SendPropertyChanging();
					this._GetWoFinger_Number = value;
					this.SendPropertyChanged("GetWoFinger_Number");
					this.OnGetWoFinger_NumberChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50)")]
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
					this.OnUserNameChanging(value);
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
					this.OnUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetFingerprint", DbType="TinyInt NOT NULL")]
		public byte GetFingerprint
		{
			get
			{
				return this._GetFingerprint;
			}
			set
			{
				if ((this._GetFingerprint != value))
				{
					this.OnGetFingerprintChanging(value);
					this.SendPropertyChanging();
					this._GetFingerprint = value;
					this.SendPropertyChanged("GetFingerprint");
					this.OnGetFingerprintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendFingerprint", DbType="TinyInt NOT NULL")]
		public byte SendFingerprint
		{
			get
			{
				return this._SendFingerprint;
			}
			set
			{
				if ((this._SendFingerprint != value))
				{
					this.OnSendFingerprintChanging(value);
					this.SendPropertyChanging();
					this._SendFingerprint = value;
					this.SendPropertyChanged("SendFingerprint");
					this.OnSendFingerprintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetFingerprint_Number", DbType="Int NOT NULL")]
		public int GetFingerprint_Number
		{
			get
			{
				return this._GetFingerprint_Number;
			}
			set
			{
				if ((this._GetFingerprint_Number != value))
				{
					this.OnGetFingerprint_NumberChanging(value);
					this.SendPropertyChanging();
					this._GetFingerprint_Number = value;
					this.SendPropertyChanged("GetFingerprint_Number");
					this.OnGetFingerprint_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendFingerprint_Number", DbType="Int NOT NULL")]
		public int SendFingerprint_Number
		{
			get
			{
				return this._SendFingerprint_Number;
			}
			set
			{
				if ((this._SendFingerprint_Number != value))
				{
					this.OnSendFingerprint_NumberChanging(value);
					this.SendPropertyChanging();
					this._SendFingerprint_Number = value;
					this.SendPropertyChanged("SendFingerprint_Number");
					this.OnSendFingerprint_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFingerprint", DbType="TinyInt NOT NULL")]
		public byte DeleteFingerprint
		{
			get
			{
				return this._DeleteFingerprint;
			}
			set
			{
				if ((this._DeleteFingerprint != value))
				{
					this.OnDeleteFingerprintChanging(value);
					this.SendPropertyChanging();
					this._DeleteFingerprint = value;
					this.SendPropertyChanged("DeleteFingerprint");
					this.OnDeleteFingerprintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFingerprint_Number", DbType="Int NOT NULL")]
		public int DeleteFingerprint_Number
		{
			get
			{
				return this._DeleteFingerprint_Number;
			}
			set
			{
				if ((this._DeleteFingerprint_Number != value))
				{
					this.OnDeleteFingerprint_NumberChanging(value);
					this.SendPropertyChanging();
					this._DeleteFingerprint_Number = value;
					this.SendPropertyChanged("DeleteFingerprint_Number");
					this.OnDeleteFingerprint_NumberChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteAllFingerprint", DbType="TinyInt NOT NULL")]
		public byte DeleteAllFingerprint
		{
			get
			{
				return this._DeleteAllFingerprint;
			}
			set
			{
				if ((this._DeleteAllFingerprint != value))
				{
					this.OnDeleteAllFingerprintChanging(value);
					this.SendPropertyChanging();
					this._DeleteAllFingerprint = value;
					this.SendPropertyChanged("DeleteAllFingerprint");
					this.OnDeleteAllFingerprintChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteAllFingerprint_Number", DbType="Int NOT NULL")]
		public int DeleteAllFingerprint_Number
		{
			get
			{
				return this._DeleteAllFingerprint_Number;
			}
			set
			{
				if ((this._DeleteAllFingerprint_Number != value))
				{
					this.OnDeleteAllFingerprint_NumberChanging(value);
					this.SendPropertyChanging();
					this._DeleteAllFingerprint_Number = value;
					this.SendPropertyChanged("DeleteAllFingerprint_Number");
					this.OnDeleteAllFingerprint_NumberChanged();
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() {
				if ((this.PropertyChanging != null)) {
						this.PropertyChanging(this, emptyChangingEventArgs);
				}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) {
				if ((this.PropertyChanged != null)) {
						this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
				}
		}
	}
}
#pragma warning restore 1591
