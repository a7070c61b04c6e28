#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GeneralCommParameters")]
	public partial class GeneralCommParameter : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private System.Nullable<bool> _AutoHandy;
		
		private System.Nullable<bool> _SendDateTime;
		
		private System.Nullable<bool> _GetRecords;
		
		private System.Nullable<bool> _GetMemoryImage;
		
		private System.Nullable<bool> _TestLink;
		
		private System.Nullable<bool> _GetRecovery;
		
		private System.Nullable<bool> _SendKeyCards;
		
		private System.Nullable<bool> _SendTitles;
		
		private System.Nullable<bool> _SendGroups;
		
		private System.Nullable<bool> _SendAllowed;
		
		private System.Nullable<bool> _ClearAllowed;
		
		private System.Nullable<bool> _SendWoFinger;
		
		private System.Nullable<bool> _ClearWoFinger;
		
		private System.Nullable<bool> _SendAlarms;
		
		private System.Nullable<bool> _ClearAlarms;
		
		private System.Nullable<bool> _SendActives;
		
		private System.Nullable<bool> _ClearActives;
		
		private System.Nullable<bool> _SendPassword;
		
		private System.Nullable<bool> _SendIOMode;
		
		private System.Nullable<bool> _SendDayLight;
		
		private System.Nullable<bool> _GetWoFinger;
		
		private System.Nullable<System.TimeSpan> _StartTime;
		
		private System.Nullable<System.TimeSpan> _EndTime;
		
		private System.Nullable<System.DateTime> _DateCurrent;
		
		private System.Nullable<byte> _DateChange;
		
		private System.Nullable<int> _Max_GetRecord_Auto;
		
		private System.Nullable<int> _Max_GetRecord_Handy;
		
		private System.Nullable<byte> _FormatTextFile;
		
		private System.Nullable<bool> _IsViaMaster;
		
		private System.Nullable<byte> _BaudAdjust;
		
		private System.Nullable<bool> _ExistTextFile;
		
		private System.Nullable<bool> _ClearDataInGetIOs;
		
		private string _SavePath;
		
		private System.Nullable<byte> _ComPort;
		
		private System.Nullable<int> _PortNumber;
		
		private System.Nullable<bool> _IsDisconnectGPRS;
		
		private string _IPValid;
		
		private System.Nullable<int> _TimeOut;
		
		private System.Nullable<int> _AliveRetry;
		
		private System.Nullable<int> _Retry;
		
		private System.Nullable<int> _TimeoutAlive;
		
		private System.Nullable<bool> _DisplayCardsThatDoNotExistInDB;
		
		private System.Nullable<bool> _ShowPic;
		
		private System.Nullable<bool> _PutCounter;
		
		private System.Nullable<bool> _MonitoringRecordsStorage;
		
		private System.Nullable<int> _RefreshTime;
		
		private System.Nullable<bool> _OnlineControl;
		
		private System.Nullable<short> _RunStatus;
		
		private System.Nullable<short> _RepeatCardTime;
		
		private System.Nullable<byte> _DateTypeCoolDisk;
		
		private string _ServerNameOutput;
		
		private string _UserNameOutput;
		
		private string _PasswordOutput;
		
		private string _DatabaseNameOutput;
		
		private string _TableNameOutput;

		private string _IIS_IP_Server;
		
		private string _FieldDateOutput;
		
		private string _FieldTimeOutput;
		
		private string _FieldEmpNoOutput;
		
		private string _FieldStatusOutput;
		
		private string _FieldDeviceNoOutput;
		
		private System.Nullable<byte> _OutputType;
		
		private System.Nullable<byte> _DateFormatOutput;
		
		private System.Nullable<System.DateTime> _DateFromRecovery;
		
		private System.Nullable<System.DateTime> _DateToRecovery;
		
		private System.Nullable<short> _ValidDays;
		
		private string _DateFormDayLight;
		
		private string _DateToDayLight;
		
		private System.Nullable<byte> _IOModeIndex;
		
		private string _PathTextFileOutput;
		
		private System.Nullable<bool> _HasZaltaVel;
		
		private string _YHat;
		
		private System.Nullable<bool> _SendFingerprint;
		
		private System.Nullable<bool> _GetFingerprint;
		
		private System.Nullable<System.TimeSpan> _Interval;
		
		private System.Nullable<bool> _DeleteFingerprint;
		
		private System.Nullable<bool> _DeleteAllFingerprint;
		
		private bool _AppendIOxFile;
		
		private System.Nullable<byte> _FpCount;
		
		private string _CardNumFormat;
		
		private string _DateFormat;
		
		private string _TimeFormat;
		
		private string _DeviceFormat;
		
		private string _StatusFormat;
		
		private string _TextFileName;
		
		private bool _checkPersonControlsOnMonitoring;
		
		private string _PathGetPhotoFromZKDevice;
		
		private string _PathSendPhotoToZKDevice;
		
		private string _PathSavePhotos;
		
		private bool _TextFileHasPWFormat;
		
		private string _CompanyName;
		
		private System.Nullable<bool> _AutoMonitoring;
		
		private System.Nullable<short> _Retry_SendRecs;
		
		private System.Nullable<short> _Intervals_SendRecs;
		
		private System.Nullable<bool> _SendRecAfterSuccess_NewMonitoring;
		
		private System.Nullable<bool> _QueryFromPc_NewMonitoring;
		
		private System.Nullable<bool> _SendRecsSecs_NewMonitoring;
		
		private System.Nullable<int> _Retry_NewMonitoring;
		
		private System.Nullable<int> _Timeout_NewMonitoring;
		
		private string _ServerPortsForMonitoring;
		
		private string _ServerIPForMonitoring;
		
		private string _DeviceKey;
		
		private string _DeviceKeyCreationDate;
		
		private System.Nullable<byte> _DeviceKeyID;
		
		private System.Nullable<bool> _DeviceAuthentication;
		
		private System.Nullable<bool> _SendSetting;
		
		private System.Nullable<bool> _Zalvatro;
		
		private System.Nullable<bool> _IsShowZKWorkCodeInTxtFile;
		
		private System.Nullable<bool> _ChangeCardToPers;
		
		private System.Nullable<bool> _CardNoAndPersNoIsEqual;
		
		private string _FieldWorkCodeOutput;
		
		private string _DP_AppSerial;
		
		#region Extensibility Method Definitions
		partial void OnLoaded();
		partial void OnValidate(ChangeAction action);
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnAutoHandyChanging(System.Nullable<bool> value);
		partial void OnAutoHandyChanged();
		partial void OnSendDateTimeChanging(System.Nullable<bool> value);
		partial void OnSendDateTimeChanged();
		partial void OnGetRecordsChanging(System.Nullable<bool> value);
		partial void OnGetRecordsChanged();
		partial void OnGetMemoryImageChanging(System.Nullable<bool> value);
		partial void OnGetMemoryImageChanged();
		partial void OnTestLinkChanging(System.Nullable<bool> value);
		partial void OnTestLinkChanged();
		partial void OnGetRecoveryChanging(System.Nullable<bool> value);
		partial void OnGetRecoveryChanged();
		partial void OnSendKeyCardsChanging(System.Nullable<bool> value);
		partial void OnSendKeyCardsChanged();
		partial void OnSendTitlesChanging(System.Nullable<bool> value);
		partial void OnSendTitlesChanged();
		partial void OnSendGroupsChanging(System.Nullable<bool> value);
		partial void OnSendGroupsChanged();
		partial void OnSendAllowedChanging(System.Nullable<bool> value);
		partial void OnSendAllowedChanged();
		partial void OnClearAllowedChanging(System.Nullable<bool> value);
		partial void OnClearAllowedChanged();
		partial void OnSendWoFingerChanging(System.Nullable<bool> value);
		partial void OnSendWoFingerChanged();
		partial void OnClearWoFingerChanging(System.Nullable<bool> value);
		partial void OnClearWoFingerChanged();
		partial void OnSendAlarmsChanging(System.Nullable<bool> value);
		partial void OnSendAlarmsChanged();
		partial void OnClearAlarmsChanging(System.Nullable<bool> value);
		partial void OnClearAlarmsChanged();
		partial void OnSendActivesChanging(System.Nullable<bool> value);
		partial void OnSendActivesChanged();
		partial void OnClearActivesChanging(System.Nullable<bool> value);
		partial void OnClearActivesChanged();
		partial void OnSendPasswordChanging(System.Nullable<bool> value);
		partial void OnSendPasswordChanged();
		partial void OnSendIOModeChanging(System.Nullable<bool> value);
		partial void OnSendIOModeChanged();
		partial void OnSendDayLightChanging(System.Nullable<bool> value);
		partial void OnSendDayLightChanged();
		partial void OnGetWoFingerChanging(System.Nullable<bool> value);
		partial void OnGetWoFingerChanged();
		partial void OnStartTimeChanging(System.Nullable<System.TimeSpan> value);
		partial void OnStartTimeChanged();
		partial void OnEndTimeChanging(System.Nullable<System.TimeSpan> value);
		partial void OnEndTimeChanged();
		partial void OnDateCurrentChanging(System.Nullable<System.DateTime> value);
		partial void OnDateCurrentChanged();
		partial void OnDateChangeChanging(System.Nullable<byte> value);
		partial void OnDateChangeChanged();
		partial void OnMax_GetRecord_AutoChanging(System.Nullable<int> value);
		partial void OnMax_GetRecord_AutoChanged();
		partial void OnMax_GetRecord_HandyChanging(System.Nullable<int> value);
		partial void OnMax_GetRecord_HandyChanged();
		partial void OnFormatTextFileChanging(System.Nullable<byte> value);
		partial void OnFormatTextFileChanged();
		partial void OnIsViaMasterChanging(System.Nullable<bool> value);
		partial void OnIsViaMasterChanged();
		partial void OnBaudAdjustChanging(System.Nullable<byte> value);
		partial void OnBaudAdjustChanged();
		partial void OnExistTextFileChanging(System.Nullable<bool> value);
		partial void OnExistTextFileChanged();
		partial void OnClearDataInGetIOsChanging(System.Nullable<bool> value);
		partial void OnClearDataInGetIOsChanged();
		partial void OnSavePathChanging(string value);
		partial void OnSavePathChanged();
		partial void OnComPortChanging(System.Nullable<byte> value);
		partial void OnComPortChanged();
		partial void OnPortNumberChanging(System.Nullable<int> value);
		partial void OnPortNumberChanged();
		partial void OnIsDisconnectGPRSChanging(System.Nullable<bool> value);
		partial void OnIsDisconnectGPRSChanged();
		partial void OnIPValidChanging(string value);
		partial void OnIPValidChanged();
		partial void OnTimeOutChanging(System.Nullable<int> value);
		partial void OnTimeOutChanged();
		partial void OnAliveRetryChanging(System.Nullable<int> value);
		partial void OnAliveRetryChanged();
		partial void OnRetryChanging(System.Nullable<int> value);
		partial void OnRetryChanged();
		partial void OnTimeoutAliveChanging(System.Nullable<int> value);
		partial void OnTimeoutAliveChanged();
		partial void OnDisplayCardsThatDoNotExistInDBChanging(System.Nullable<bool> value);
		partial void OnDisplayCardsThatDoNotExistInDBChanged();
		partial void OnShowPicChanging(System.Nullable<bool> value);
		partial void OnShowPicChanged();
		partial void OnPutCounterChanging(System.Nullable<bool> value);
		partial void OnPutCounterChanged();
		partial void OnMonitoringRecordsStorageChanging(System.Nullable<bool> value);
		partial void OnMonitoringRecordsStorageChanged();
		partial void OnRefreshTimeChanging(System.Nullable<int> value);
		partial void OnRefreshTimeChanged();
		partial void OnOnlineControlChanging(System.Nullable<bool> value);
		partial void OnOnlineControlChanged();
		partial void OnRunStatusChanging(System.Nullable<short> value);
		partial void OnRunStatusChanged();
		partial void OnRepeatCardTimeChanging(System.Nullable<short> value);
		partial void OnRepeatCardTimeChanged();
		partial void OnDateTypeCoolDiskChanging(System.Nullable<byte> value);
		partial void OnDateTypeCoolDiskChanged();
		partial void OnServerNameOutputChanging(string value);
		partial void OnServerNameOutputChanged();
		partial void OnUserNameOutputChanging(string value);
		partial void OnUserNameOutputChanged();
		partial void OnPasswordOutputChanging(string value);
		partial void OnPasswordOutputChanged();
		partial void OnDatabaseNameOutputChanging(string value);
		partial void OnDatabaseNameOutputChanged();
		partial void OnTableNameOutputChanging(string value);
		partial void OnTableNameOutputChanged();
		partial void OnIIS_IP_ServerChanging(string value);
		partial void OnIIS_IP_ServerChanged();
		partial void OnFieldDateOutputChanging(string value);
		partial void OnFieldDateOutputChanged();
		partial void OnFieldTimeOutputChanging(string value);
		partial void OnFieldTimeOutputChanged();
		partial void OnFieldEmpNoOutputChanging(string value);
		partial void OnFieldEmpNoOutputChanged();
		partial void OnFieldStatusOutputChanging(string value);
		partial void OnFieldStatusOutputChanged();
		partial void OnFieldDeviceNoOutputChanging(string value);
		partial void OnFieldDeviceNoOutputChanged();
		partial void OnOutputTypeChanging(System.Nullable<byte> value);
		partial void OnOutputTypeChanged();
		partial void OnDateFormatOutputChanging(System.Nullable<byte> value);
		partial void OnDateFormatOutputChanged();
		partial void OnDateFromRecoveryChanging(System.Nullable<System.DateTime> value);
		partial void OnDateFromRecoveryChanged();
		partial void OnDateToRecoveryChanging(System.Nullable<System.DateTime> value);
		partial void OnDateToRecoveryChanged();
		partial void OnValidDaysChanging(System.Nullable<short> value);
		partial void OnValidDaysChanged();
		partial void OnDateFormDayLightChanging(string value);
		partial void OnDateFormDayLightChanged();
		partial void OnDateToDayLightChanging(string value);
		partial void OnDateToDayLightChanged();
		partial void OnIOModeIndexChanging(System.Nullable<byte> value);
		partial void OnIOModeIndexChanged();
		partial void OnPathTextFileOutputChanging(string value);
		partial void OnPathTextFileOutputChanged();
		partial void OnHasZaltaVelChanging(System.Nullable<bool> value);
		partial void OnHasZaltaVelChanged();
		partial void OnYHatChanging(string value);
		partial void OnYHatChanged();
		partial void OnSendFingerprintChanging(System.Nullable<bool> value);
		partial void OnSendFingerprintChanged();
		partial void OnGetFingerprintChanging(System.Nullable<bool> value);
		partial void OnGetFingerprintChanged();
		partial void OnIntervalChanging(System.Nullable<System.TimeSpan> value);
		partial void OnIntervalChanged();
		partial void OnDeleteFingerprintChanging(System.Nullable<bool> value);
		partial void OnDeleteFingerprintChanged();
		partial void OnDeleteAllFingerprintChanging(System.Nullable<bool> value);
		partial void OnDeleteAllFingerprintChanged();
		partial void OnAppendIOxFileChanging(bool value);
		partial void OnAppendIOxFileChanged();
		partial void OnFpCountChanging(System.Nullable<byte> value);
		partial void OnFpCountChanged();
		partial void OnCardNumFormatChanging(string value);
		partial void OnCardNumFormatChanged();
		partial void OnDateFormatChanging(string value);
		partial void OnDateFormatChanged();
		partial void OnTimeFormatChanging(string value);
		partial void OnTimeFormatChanged();
		partial void OnDeviceFormatChanging(string value);
		partial void OnDeviceFormatChanged();
		partial void OnStatusFormatChanging(string value);
		partial void OnStatusFormatChanged();
		partial void OnTextFileNameChanging(string value);
		partial void OnTextFileNameChanged();
		partial void OncheckPersonControlsOnMonitoringChanging(bool value);
		partial void OncheckPersonControlsOnMonitoringChanged();
		partial void OnPathGetPhotoFromZKDeviceChanging(string value);
		partial void OnPathGetPhotoFromZKDeviceChanged();
		partial void OnPathSendPhotoToZKDeviceChanging(string value);
		partial void OnPathSendPhotoToZKDeviceChanged();
		partial void OnPathSavePhotosChanging(string value);
		partial void OnPathSavePhotosChanged();
		partial void OnTextFileHasPWFormatChanging(bool value);
		partial void OnTextFileHasPWFormatChanged();
		partial void OnCompanyNameChanging(string value);
		partial void OnCompanyNameChanged();
		partial void OnAutoMonitoringChanging(System.Nullable<bool> value);
		partial void OnAutoMonitoringChanged();
		partial void OnRetry_SendRecsChanging(System.Nullable<short> value);
		partial void OnRetry_SendRecsChanged();
		partial void OnIntervals_SendRecsChanging(System.Nullable<short> value);
		partial void OnIntervals_SendRecsChanged();
		partial void OnSendRecAfterSuccess_NewMonitoringChanging(System.Nullable<bool> value);
		partial void OnSendRecAfterSuccess_NewMonitoringChanged();
		partial void OnQueryFromPc_NewMonitoringChanging(System.Nullable<bool> value);
		partial void OnQueryFromPc_NewMonitoringChanged();
		partial void OnSendRecsSecs_NewMonitoringChanging(System.Nullable<bool> value);
		partial void OnSendRecsSecs_NewMonitoringChanged();
		partial void OnRetry_NewMonitoringChanging(System.Nullable<int> value);
		partial void OnRetry_NewMonitoringChanged();
		partial void OnTimeout_NewMonitoringChanging(System.Nullable<int> value);
		partial void OnTimeout_NewMonitoringChanged();
		partial void OnServerPortsForMonitoringChanging(string value);
		partial void OnServerPortsForMonitoringChanged();
		partial void OnServerIPForMonitoringChanging(string value);
		partial void OnServerIPForMonitoringChanged();
		partial void OnDeviceKeyChanging(string value);
		partial void OnDeviceKeyChanged();
		partial void OnDeviceKeyCreationDateChanging(string value);
		partial void OnDeviceKeyCreationDateChanged();
		partial void OnDeviceKeyIDChanging(System.Nullable<byte> value);
		partial void OnDeviceKeyIDChanged();
		partial void OnDeviceAuthenticationChanging(System.Nullable<bool> value);
		partial void OnDeviceAuthenticationChanged();
		partial void OnSendSettingChanging(System.Nullable<bool> value);
		partial void OnSendSettingChanged();
		partial void OnZalvatroChanging(System.Nullable<bool> value);
		partial void OnZalvatroChanged();
		partial void OnIsShowZKWorkCodeInTxtFileChanging(System.Nullable<bool> value);
		partial void OnIsShowZKWorkCodeInTxtFileChanged();
		partial void OnChangeCardToPersChanging(System.Nullable<bool> value);
		partial void OnChangeCardToPersChanged();
		partial void OnCardNoAndPersNoIsEqualChanging(System.Nullable<bool> value);
		partial void OnCardNoAndPersNoIsEqualChanged();
		partial void OnFieldWorkCodeOutputChanging(string value);
		partial void OnFieldWorkCodeOutputChanged();
		partial void OnDP_AppSerialChanging(string value);
		partial void OnDP_AppSerialChanged();
		#endregion
		
		public GeneralCommParameter()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoHandy", DbType="Bit")]
		public System.Nullable<bool> AutoHandy
		{
			get
			{
				return this._AutoHandy;
			}
			set
			{
				if ((this._AutoHandy != value))
				{
					this.OnAutoHandyChanging(value);
					this.SendPropertyChanging();
					this._AutoHandy = value;
					this.SendPropertyChanged("AutoHandy");
					this.OnAutoHandyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDateTime", DbType="Bit")]
		public System.Nullable<bool> SendDateTime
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetRecords", DbType="Bit")]
		public System.Nullable<bool> GetRecords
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetMemoryImage", DbType="Bit")]
		public System.Nullable<bool> GetMemoryImage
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TestLink", DbType="Bit")]
		public System.Nullable<bool> TestLink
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetRecovery", DbType="Bit")]
		public System.Nullable<bool> GetRecovery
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendKeyCards", DbType="Bit")]
		public System.Nullable<bool> SendKeyCards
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendTitles", DbType="Bit")]
		public System.Nullable<bool> SendTitles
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendGroups", DbType="Bit")]
		public System.Nullable<bool> SendGroups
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendAllowed", DbType="Bit")]
		public System.Nullable<bool> SendAllowed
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearAllowed", DbType="Bit")]
		public System.Nullable<bool> ClearAllowed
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendWoFinger", DbType="Bit")]
		public System.Nullable<bool> SendWoFinger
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearWoFinger", DbType="Bit")]
		public System.Nullable<bool> ClearWoFinger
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendAlarms", DbType="Bit")]
		public System.Nullable<bool> SendAlarms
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearAlarms", DbType="Bit")]
		public System.Nullable<bool> ClearAlarms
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendActives", DbType="Bit")]
		public System.Nullable<bool> SendActives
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClearActives", DbType="Bit")]
		public System.Nullable<bool> ClearActives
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendPassword", DbType="Bit")]
		public System.Nullable<bool> SendPassword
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendIOMode", DbType="Bit")]
		public System.Nullable<bool> SendIOMode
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendDayLight", DbType="Bit")]
		public System.Nullable<bool> SendDayLight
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetWoFinger", DbType="Bit")]
		public System.Nullable<bool> GetWoFinger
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartTime", DbType="Time")]
		public System.Nullable<System.TimeSpan> StartTime
		{
			get
			{
				return this._StartTime;
			}
			set
			{
				if ((this._StartTime != value))
				{
					this.OnStartTimeChanging(value);
					this.SendPropertyChanging();
					this._StartTime = value;
					this.SendPropertyChanged("StartTime");
					this.OnStartTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndTime", DbType="Time")]
		public System.Nullable<System.TimeSpan> EndTime
		{
			get
			{
				return this._EndTime;
			}
			set
			{
				if ((this._EndTime != value))
				{
					this.OnEndTimeChanging(value);
					this.SendPropertyChanging();
					this._EndTime = value;
					this.SendPropertyChanged("EndTime");
					this.OnEndTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateCurrent", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateCurrent
		{
			get
			{
				return this._DateCurrent;
			}
			set
			{
				if ((this._DateCurrent != value))
				{
					this.OnDateCurrentChanging(value);
					this.SendPropertyChanging();
					this._DateCurrent = value;
					this.SendPropertyChanged("DateCurrent");
					this.OnDateCurrentChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateChange", DbType="TinyInt")]
		public System.Nullable<byte> DateChange
		{
			get
			{
				return this._DateChange;
			}
			set
			{
				if ((this._DateChange != value))
				{
					this.OnDateChangeChanging(value);
					this.SendPropertyChanging();
					this._DateChange = value;
					this.SendPropertyChanged("DateChange");
					this.OnDateChangeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_GetRecord_Auto", DbType="Int")]
		public System.Nullable<int> Max_GetRecord_Auto
		{
			get
			{
				return this._Max_GetRecord_Auto;
			}
			set
			{
				if ((this._Max_GetRecord_Auto != value))
				{
					this.OnMax_GetRecord_AutoChanging(value);
					this.SendPropertyChanging();
					this._Max_GetRecord_Auto = value;
					this.SendPropertyChanged("Max_GetRecord_Auto");
					this.OnMax_GetRecord_AutoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Max_GetRecord_Handy", DbType="Int")]
		public System.Nullable<int> Max_GetRecord_Handy
		{
			get
			{
				return this._Max_GetRecord_Handy;
			}
			set
			{
				if ((this._Max_GetRecord_Handy != value))
				{
					this.OnMax_GetRecord_HandyChanging(value);
					this.SendPropertyChanging();
					this._Max_GetRecord_Handy = value;
					this.SendPropertyChanged("Max_GetRecord_Handy");
					this.OnMax_GetRecord_HandyChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsDisconnectGPRS", DbType="Bit")]
		public System.Nullable<bool> IsDisconnectGPRS
		{
			get
			{
				return this._IsDisconnectGPRS;
			}
			set
			{
				if ((this._IsDisconnectGPRS != value))
				{
					this.OnIsDisconnectGPRSChanging(value);
					this.SendPropertyChanging();
					this._IsDisconnectGPRS = value;
					this.SendPropertyChanged("IsDisconnectGPRS");
					this.OnIsDisconnectGPRSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPValid", DbType="NVarChar(15)")]
		public string IPValid
		{
			get
			{
				return this._IPValid;
			}
			set
			{
				if ((this._IPValid != value))
				{
					this.OnIPValidChanging(value);
					this.SendPropertyChanging();
					this._IPValid = value;
					this.SendPropertyChanged("IPValid");
					this.OnIPValidChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AliveRetry", DbType="Int")]
		public System.Nullable<int> AliveRetry
		{
			get
			{
				return this._AliveRetry;
			}
			set
			{
				if ((this._AliveRetry != value))
				{
					this.OnAliveRetryChanging(value);
					this.SendPropertyChanging();
					this._AliveRetry = value;
					this.SendPropertyChanged("AliveRetry");
					this.OnAliveRetryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Retry", DbType="Int")]
		public System.Nullable<int> Retry
		{
			get
			{
				return this._Retry;
			}
			set
			{
				if ((this._Retry != value))
				{
					this.OnRetryChanging(value);
					this.SendPropertyChanging();
					this._Retry = value;
					this.SendPropertyChanged("Retry");
					this.OnRetryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeoutAlive", DbType="Int")]
		public System.Nullable<int> TimeoutAlive
		{
			get
			{
				return this._TimeoutAlive;
			}
			set
			{
				if ((this._TimeoutAlive != value))
				{
					this.OnTimeoutAliveChanging(value);
					this.SendPropertyChanging();
					this._TimeoutAlive = value;
					this.SendPropertyChanged("TimeoutAlive");
					this.OnTimeoutAliveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DisplayCardsThatDoNotExistInDB", DbType="Bit")]
		public System.Nullable<bool> DisplayCardsThatDoNotExistInDB
		{
			get
			{
				return this._DisplayCardsThatDoNotExistInDB;
			}
			set
			{
				if ((this._DisplayCardsThatDoNotExistInDB != value))
				{
					this.OnDisplayCardsThatDoNotExistInDBChanging(value);
					this.SendPropertyChanging();
					this._DisplayCardsThatDoNotExistInDB = value;
					this.SendPropertyChanged("DisplayCardsThatDoNotExistInDB");
					this.OnDisplayCardsThatDoNotExistInDBChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowPic", DbType="Bit")]
		public System.Nullable<bool> ShowPic
		{
			get
			{
				return this._ShowPic;
			}
			set
			{
				if ((this._ShowPic != value))
				{
					this.OnShowPicChanging(value);
					this.SendPropertyChanging();
					this._ShowPic = value;
					this.SendPropertyChanged("ShowPic");
					this.OnShowPicChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PutCounter", DbType="Bit")]
		public System.Nullable<bool> PutCounter
		{
			get
			{
				return this._PutCounter;
			}
			set
			{
				if ((this._PutCounter != value))
				{
					this.OnPutCounterChanging(value);
					this.SendPropertyChanging();
					this._PutCounter = value;
					this.SendPropertyChanged("PutCounter");
					this.OnPutCounterChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonitoringRecordsStorage", DbType="Bit")]
		public System.Nullable<bool> MonitoringRecordsStorage
		{
			get
			{
				return this._MonitoringRecordsStorage;
			}
			set
			{
				if ((this._MonitoringRecordsStorage != value))
				{
					this.OnMonitoringRecordsStorageChanging(value);
					this.SendPropertyChanging();
					this._MonitoringRecordsStorage = value;
					this.SendPropertyChanged("MonitoringRecordsStorage");
					this.OnMonitoringRecordsStorageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RefreshTime", DbType="Int")]
		public System.Nullable<int> RefreshTime
		{
			get
			{
				return this._RefreshTime;
			}
			set
			{
				if ((this._RefreshTime != value))
				{
					this.OnRefreshTimeChanging(value);
					this.SendPropertyChanging();
					this._RefreshTime = value;
					this.SendPropertyChanged("RefreshTime");
					this.OnRefreshTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OnlineControl", DbType="Bit")]
		public System.Nullable<bool> OnlineControl
		{
			get
			{
				return this._OnlineControl;
			}
			set
			{
				if ((this._OnlineControl != value))
				{
					this.OnOnlineControlChanging(value);
					this.SendPropertyChanging();
					this._OnlineControl = value;
					this.SendPropertyChanged("OnlineControl");
					this.OnOnlineControlChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunStatus", DbType="SmallInt")]
		public System.Nullable<short> RunStatus
		{
			get
			{
				return this._RunStatus;
			}
			set
			{
				if ((this._RunStatus != value))
				{
					this.OnRunStatusChanging(value);
					this.SendPropertyChanging();
					this._RunStatus = value;
					this.SendPropertyChanged("RunStatus");
					this.OnRunStatusChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepeatCardTime", DbType="SmallInt")]
		public System.Nullable<short> RepeatCardTime
		{
			get
			{
				return this._RepeatCardTime;
			}
			set
			{
				if ((this._RepeatCardTime != value))
				{
					this.OnRepeatCardTimeChanging(value);
					this.SendPropertyChanging();
					this._RepeatCardTime = value;
					this.SendPropertyChanged("RepeatCardTime");
					this.OnRepeatCardTimeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateTypeCoolDisk", DbType="TinyInt")]
		public System.Nullable<byte> DateTypeCoolDisk
		{
			get
			{
				return this._DateTypeCoolDisk;
			}
			set
			{
				if ((this._DateTypeCoolDisk != value))
				{
					this.OnDateTypeCoolDiskChanging(value);
					this.SendPropertyChanging();
					this._DateTypeCoolDisk = value;
					this.SendPropertyChanged("DateTypeCoolDisk");
					this.OnDateTypeCoolDiskChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerNameOutput", DbType="NVarChar(50)")]
		public string ServerNameOutput
		{
			get
			{
				return this._ServerNameOutput;
			}
			set
			{
				if ((this._ServerNameOutput != value))
				{
					this.OnServerNameOutputChanging(value);
					this.SendPropertyChanging();
					this._ServerNameOutput = value;
					this.SendPropertyChanged("ServerNameOutput");
					this.OnServerNameOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserNameOutput", DbType="NVarChar(50)")]
		public string UserNameOutput
		{
			get
			{
				return this._UserNameOutput;
			}
			set
			{
				if ((this._UserNameOutput != value))
				{
					this.OnUserNameOutputChanging(value);
					this.SendPropertyChanging();
					this._UserNameOutput = value;
					this.SendPropertyChanged("UserNameOutput");
					this.OnUserNameOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PasswordOutput", DbType="NVarChar(50)")]
		public string PasswordOutput
		{
			get
			{
				return this._PasswordOutput;
			}
			set
			{
				if ((this._PasswordOutput != value))
				{
					this.OnPasswordOutputChanging(value);
					this.SendPropertyChanging();
					this._PasswordOutput = value;
					this.SendPropertyChanged("PasswordOutput");
					this.OnPasswordOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatabaseNameOutput", DbType="NVarChar(50)")]
		public string DatabaseNameOutput
		{
			get
			{
				return this._DatabaseNameOutput;
			}
			set
			{
				if ((this._DatabaseNameOutput != value))
				{
					this.OnDatabaseNameOutputChanging(value);
					this.SendPropertyChanging();
					this._DatabaseNameOutput = value;
					this.SendPropertyChanged("DatabaseNameOutput");
					this.OnDatabaseNameOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableNameOutput", DbType="NVarChar(50)")]
		public string TableNameOutput
		{
			get
			{
				return this._TableNameOutput;
			}
			set
			{
				if ((this._TableNameOutput != value))
				{
					this.OnTableNameOutputChanging(value);
					this.SendPropertyChanging();
					this._TableNameOutput = value;
					this.SendPropertyChanged("TableNameOutput");
					this.OnTableNameOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IIS_IP_Server", DbType="VarChar(15)")]
		public string IIS_IP_Server
		{
			get
			{
				return this._IIS_IP_Server;
			}
			set
			{
				if ((this._IIS_IP_Server != value))
				{
					this.OnIIS_IP_ServerChanging(value);
					this.SendPropertyChanging();
					this._IIS_IP_Server = value;
					this.SendPropertyChanged("IIS_IP_Server");
					this.OnIIS_IP_ServerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldDateOutput", DbType="NVarChar(50)")]
		public string FieldDateOutput
		{
			get
			{
				return this._FieldDateOutput;
			}
			set
			{
				if ((this._FieldDateOutput != value))
				{
					this.OnFieldDateOutputChanging(value);
					this.SendPropertyChanging();
					this._FieldDateOutput = value;
					this.SendPropertyChanged("FieldDateOutput");
					this.OnFieldDateOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldTimeOutput", DbType="NVarChar(50)")]
		public string FieldTimeOutput
		{
			get
			{
				return this._FieldTimeOutput;
			}
			set
			{
				if ((this._FieldTimeOutput != value))
				{
					this.OnFieldTimeOutputChanging(value);
					this.SendPropertyChanging();
					this._FieldTimeOutput = value;
					this.SendPropertyChanged("FieldTimeOutput");
					this.OnFieldTimeOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldEmpNoOutput", DbType="NVarChar(50)")]
		public string FieldEmpNoOutput
		{
			get
			{
				return this._FieldEmpNoOutput;
			}
			set
			{
				if ((this._FieldEmpNoOutput != value))
				{
					this.OnFieldEmpNoOutputChanging(value);
					this.SendPropertyChanging();
					this._FieldEmpNoOutput = value;
					this.SendPropertyChanged("FieldEmpNoOutput");
					this.OnFieldEmpNoOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldStatusOutput", DbType="NVarChar(50)")]
		public string FieldStatusOutput
		{
			get
			{
				return this._FieldStatusOutput;
			}
			set
			{
				if ((this._FieldStatusOutput != value))
				{
					this.OnFieldStatusOutputChanging(value);
					this.SendPropertyChanging();
					this._FieldStatusOutput = value;
					this.SendPropertyChanged("FieldStatusOutput");
					this.OnFieldStatusOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldDeviceNoOutput", DbType="NVarChar(50)")]
		public string FieldDeviceNoOutput
		{
			get
			{
				return this._FieldDeviceNoOutput;
			}
			set
			{
				if ((this._FieldDeviceNoOutput != value))
				{
					this.OnFieldDeviceNoOutputChanging(value);
					this.SendPropertyChanging();
					this._FieldDeviceNoOutput = value;
					this.SendPropertyChanged("FieldDeviceNoOutput");
					this.OnFieldDeviceNoOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutputType", DbType="TinyInt")]
		public System.Nullable<byte> OutputType
		{
			get
			{
				return this._OutputType;
			}
			set
			{
				if ((this._OutputType != value))
				{
					this.OnOutputTypeChanging(value);
					this.SendPropertyChanging();
					this._OutputType = value;
					this.SendPropertyChanged("OutputType");
					this.OnOutputTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormatOutput", DbType="TinyInt")]
		public System.Nullable<byte> DateFormatOutput
		{
			get
			{
				return this._DateFormatOutput;
			}
			set
			{
				if ((this._DateFormatOutput != value))
				{
					this.OnDateFormatOutputChanging(value);
					this.SendPropertyChanging();
					this._DateFormatOutput = value;
					this.SendPropertyChanged("DateFormatOutput");
					this.OnDateFormatOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFromRecovery", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateFromRecovery
		{
			get
			{
				return this._DateFromRecovery;
			}
			set
			{
				if ((this._DateFromRecovery != value))
				{
					this.OnDateFromRecoveryChanging(value);
					this.SendPropertyChanging();
					this._DateFromRecovery = value;
					this.SendPropertyChanged("DateFromRecovery");
					this.OnDateFromRecoveryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateToRecovery", DbType="DateTime")]
		public System.Nullable<System.DateTime> DateToRecovery
		{
			get
			{
				return this._DateToRecovery;
			}
			set
			{
				if ((this._DateToRecovery != value))
				{
					this.OnDateToRecoveryChanging(value);
					this.SendPropertyChanging();
					this._DateToRecovery = value;
					this.SendPropertyChanged("DateToRecovery");
					this.OnDateToRecoveryChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ValidDays", DbType="SmallInt")]
		public System.Nullable<short> ValidDays
		{
			get
			{
				return this._ValidDays;
			}
			set
			{
				if ((this._ValidDays != value))
				{
					this.OnValidDaysChanging(value);
					this.SendPropertyChanging();
					this._ValidDays = value;
					this.SendPropertyChanged("ValidDays");
					this.OnValidDaysChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormDayLight", DbType="NVarChar(5)")]
		public string DateFormDayLight
		{
			get
			{
				return this._DateFormDayLight;
			}
			set
			{
				if ((this._DateFormDayLight != value))
				{
					this.OnDateFormDayLightChanging(value);
					this.SendPropertyChanging();
					this._DateFormDayLight = value;
					this.SendPropertyChanged("DateFormDayLight");
					this.OnDateFormDayLightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateToDayLight", DbType="NVarChar(5)")]
		public string DateToDayLight
		{
			get
			{
				return this._DateToDayLight;
			}
			set
			{
				if ((this._DateToDayLight != value))
				{
					this.OnDateToDayLightChanging(value);
					this.SendPropertyChanging();
					this._DateToDayLight = value;
					this.SendPropertyChanged("DateToDayLight");
					this.OnDateToDayLightChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IOModeIndex", DbType="TinyInt")]
		public System.Nullable<byte> IOModeIndex
		{
			get
			{
				return this._IOModeIndex;
			}
			set
			{
				if ((this._IOModeIndex != value))
				{
					this.OnIOModeIndexChanging(value);
					this.SendPropertyChanging();
					this._IOModeIndex = value;
					this.SendPropertyChanged("IOModeIndex");
					this.OnIOModeIndexChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathTextFileOutput", DbType="NVarChar(200)")]
		public string PathTextFileOutput
		{
			get
			{
				return this._PathTextFileOutput;
			}
			set
			{
				if ((this._PathTextFileOutput != value))
				{
					this.OnPathTextFileOutputChanging(value);
					this.SendPropertyChanging();
					this._PathTextFileOutput = value;
					this.SendPropertyChanged("PathTextFileOutput");
					this.OnPathTextFileOutputChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HasZaltaVel", DbType="Bit")]
		public System.Nullable<bool> HasZaltaVel
		{
			get
			{
				return this._HasZaltaVel;
			}
			set
			{
				if ((this._HasZaltaVel != value))
				{
					this.OnHasZaltaVelChanging(value);
					this.SendPropertyChanging();
					this._HasZaltaVel = value;
					this.SendPropertyChanged("HasZaltaVel");
					this.OnHasZaltaVelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YHat", DbType="NVarChar(8)")]
		public string YHat
		{
			get
			{
				return this._YHat;
			}
			set
			{
				if ((this._YHat != value))
				{
					this.OnYHatChanging(value);
					this.SendPropertyChanging();
					this._YHat = value;
					this.SendPropertyChanged("YHat");
					this.OnYHatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendFingerprint", DbType="Bit")]
		public System.Nullable<bool> SendFingerprint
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GetFingerprint", DbType="Bit")]
		public System.Nullable<bool> GetFingerprint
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Interval", DbType="Time")]
		public System.Nullable<System.TimeSpan> Interval
		{
			get
			{
				return this._Interval;
			}
			set
			{
				if ((this._Interval != value))
				{
					this.OnIntervalChanging(value);
					this.SendPropertyChanging();
					this._Interval = value;
					this.SendPropertyChanged("Interval");
					this.OnIntervalChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteFingerprint", DbType="Bit")]
		public System.Nullable<bool> DeleteFingerprint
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeleteAllFingerprint", DbType="Bit")]
		public System.Nullable<bool> DeleteAllFingerprint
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AppendIOxFile", DbType="Bit NOT NULL")]
		public bool AppendIOxFile
		{
			get
			{
				return this._AppendIOxFile;
			}
			set
			{
				if ((this._AppendIOxFile != value))
				{
					this.OnAppendIOxFileChanging(value);
					this.SendPropertyChanging();
					this._AppendIOxFile = value;
					this.SendPropertyChanged("AppendIOxFile");
					this.OnAppendIOxFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FpCount", DbType="TinyInt")]
		public System.Nullable<byte> FpCount
		{
			get
			{
				return this._FpCount;
			}
			set
			{
				if ((this._FpCount != value))
				{
					this.OnFpCountChanging(value);
					this.SendPropertyChanging();
					this._FpCount = value;
					this.SendPropertyChanged("FpCount");
					this.OnFpCountChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNumFormat", DbType="NVarChar(10)")]
		public string CardNumFormat
		{
			get
			{
				return this._CardNumFormat;
			}
			set
			{
				if ((this._CardNumFormat != value))
				{
					this.OnCardNumFormatChanging(value);
					this.SendPropertyChanging();
					this._CardNumFormat = value;
					this.SendPropertyChanged("CardNumFormat");
					this.OnCardNumFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateFormat", DbType="NVarChar(10)")]
		public string DateFormat
		{
			get
			{
				return this._DateFormat;
			}
			set
			{
				if ((this._DateFormat != value))
				{
					this.OnDateFormatChanging(value);
					this.SendPropertyChanging();
					this._DateFormat = value;
					this.SendPropertyChanged("DateFormat");
					this.OnDateFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeFormat", DbType="NVarChar(10)")]
		public string TimeFormat
		{
			get
			{
				return this._TimeFormat;
			}
			set
			{
				if ((this._TimeFormat != value))
				{
					this.OnTimeFormatChanging(value);
					this.SendPropertyChanging();
					this._TimeFormat = value;
					this.SendPropertyChanged("TimeFormat");
					this.OnTimeFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceFormat", DbType="NVarChar(10)")]
		public string DeviceFormat
		{
			get
			{
				return this._DeviceFormat;
			}
			set
			{
				if ((this._DeviceFormat != value))
				{
					this.OnDeviceFormatChanging(value);
					this.SendPropertyChanging();
					this._DeviceFormat = value;
					this.SendPropertyChanged("DeviceFormat");
					this.OnDeviceFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusFormat", DbType="NVarChar(10)")]
		public string StatusFormat
		{
			get
			{
				return this._StatusFormat;
			}
			set
			{
				if ((this._StatusFormat != value))
				{
					this.OnStatusFormatChanging(value);
					this.SendPropertyChanging();
					this._StatusFormat = value;
					this.SendPropertyChanged("StatusFormat");
					this.OnStatusFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFileName", DbType="NVarChar(10)")]
		public string TextFileName
		{
			get
			{
				return this._TextFileName;
			}
			set
			{
				if ((this._TextFileName != value))
				{
					this.OnTextFileNameChanging(value);
					this.SendPropertyChanging();
					this._TextFileName = value;
					this.SendPropertyChanged("TextFileName");
					this.OnTextFileNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_checkPersonControlsOnMonitoring", DbType="Bit NOT NULL")]
		public bool checkPersonControlsOnMonitoring
		{
			get
			{
				return this._checkPersonControlsOnMonitoring;
			}
			set
			{
				if ((this._checkPersonControlsOnMonitoring != value))
				{
					this.OncheckPersonControlsOnMonitoringChanging(value);
					this.SendPropertyChanging();
					this._checkPersonControlsOnMonitoring = value;
					this.SendPropertyChanged("checkPersonControlsOnMonitoring");
					this.OncheckPersonControlsOnMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathGetPhotoFromZKDevice", DbType="NVarChar(200)")]
		public string PathGetPhotoFromZKDevice
		{
			get
			{
				return this._PathGetPhotoFromZKDevice;
			}
			set
			{
				if ((this._PathGetPhotoFromZKDevice != value))
				{
					this.OnPathGetPhotoFromZKDeviceChanging(value);
					this.SendPropertyChanging();
					this._PathGetPhotoFromZKDevice = value;
					this.SendPropertyChanged("PathGetPhotoFromZKDevice");
					this.OnPathGetPhotoFromZKDeviceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathSendPhotoToZKDevice", DbType="NVarChar(200)")]
		public string PathSendPhotoToZKDevice
		{
			get
			{
				return this._PathSendPhotoToZKDevice;
			}
			set
			{
				if ((this._PathSendPhotoToZKDevice != value))
				{
					this.OnPathSendPhotoToZKDeviceChanging(value);
					this.SendPropertyChanging();
					this._PathSendPhotoToZKDevice = value;
					this.SendPropertyChanged("PathSendPhotoToZKDevice");
					this.OnPathSendPhotoToZKDeviceChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathSavePhotos", DbType="NVarChar(200)")]
		public string PathSavePhotos
		{
			get
			{
				return this._PathSavePhotos;
			}
			set
			{
				if ((this._PathSavePhotos != value))
				{
					this.OnPathSavePhotosChanging(value);
					this.SendPropertyChanging();
					this._PathSavePhotos = value;
					this.SendPropertyChanged("PathSavePhotos");
					this.OnPathSavePhotosChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextFileHasPWFormat", DbType="Bit NOT NULL")]
		public bool TextFileHasPWFormat
		{
			get
			{
				return this._TextFileHasPWFormat;
			}
			set
			{
				if ((this._TextFileHasPWFormat != value))
				{
					this.OnTextFileHasPWFormatChanging(value);
					this.SendPropertyChanging();
					this._TextFileHasPWFormat = value;
					this.SendPropertyChanged("TextFileHasPWFormat");
					this.OnTextFileHasPWFormatChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CompanyName", DbType="NVarChar(100)")]
		public string CompanyName
		{
			get
			{
				return this._CompanyName;
			}
			set
			{
				if ((this._CompanyName != value))
				{
					this.OnCompanyNameChanging(value);
					this.SendPropertyChanging();
					this._CompanyName = value;
					this.SendPropertyChanged("CompanyName");
					this.OnCompanyNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoMonitoring", DbType="Bit")]
		public System.Nullable<bool> AutoMonitoring
		{
			get
			{
				return this._AutoMonitoring;
			}
			set
			{
				if ((this._AutoMonitoring != value))
				{
					this.OnAutoMonitoringChanging(value);
					this.SendPropertyChanging();
					this._AutoMonitoring = value;
					this.SendPropertyChanged("AutoMonitoring");
					this.OnAutoMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Retry_SendRecs", DbType="SmallInt")]
		public System.Nullable<short> Retry_SendRecs
		{
			get
			{
				return this._Retry_SendRecs;
			}
			set
			{
				if ((this._Retry_SendRecs != value))
				{
					this.OnRetry_SendRecsChanging(value);
					this.SendPropertyChanging();
					this._Retry_SendRecs = value;
					this.SendPropertyChanged("Retry_SendRecs");
					this.OnRetry_SendRecsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Intervals_SendRecs", DbType="SmallInt")]
		public System.Nullable<short> Intervals_SendRecs
		{
			get
			{
				return this._Intervals_SendRecs;
			}
			set
			{
				if ((this._Intervals_SendRecs != value))
				{
					this.OnIntervals_SendRecsChanging(value);
					this.SendPropertyChanging();
					this._Intervals_SendRecs = value;
					this.SendPropertyChanged("Intervals_SendRecs");
					this.OnIntervals_SendRecsChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendRecAfterSuccess_NewMonitoring", DbType="Bit")]
		public System.Nullable<bool> SendRecAfterSuccess_NewMonitoring
		{
			get
			{
				return this._SendRecAfterSuccess_NewMonitoring;
			}
			set
			{
				if ((this._SendRecAfterSuccess_NewMonitoring != value))
				{
					this.OnSendRecAfterSuccess_NewMonitoringChanging(value);
					this.SendPropertyChanging();
					this._SendRecAfterSuccess_NewMonitoring = value;
					this.SendPropertyChanged("SendRecAfterSuccess_NewMonitoring");
					this.OnSendRecAfterSuccess_NewMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QueryFromPc_NewMonitoring", DbType="Bit")]
		public System.Nullable<bool> QueryFromPc_NewMonitoring
		{
			get
			{
				return this._QueryFromPc_NewMonitoring;
			}
			set
			{
				if ((this._QueryFromPc_NewMonitoring != value))
				{
					this.OnQueryFromPc_NewMonitoringChanging(value);
					this.SendPropertyChanging();
					this._QueryFromPc_NewMonitoring = value;
					this.SendPropertyChanged("QueryFromPc_NewMonitoring");
					this.OnQueryFromPc_NewMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendRecsSecs_NewMonitoring", DbType="Bit")]
		public System.Nullable<bool> SendRecsSecs_NewMonitoring
		{
			get
			{
				return this._SendRecsSecs_NewMonitoring;
			}
			set
			{
				if ((this._SendRecsSecs_NewMonitoring != value))
				{
					this.OnSendRecsSecs_NewMonitoringChanging(value);
					this.SendPropertyChanging();
					this._SendRecsSecs_NewMonitoring = value;
					this.SendPropertyChanged("SendRecsSecs_NewMonitoring");
					this.OnSendRecsSecs_NewMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Retry_NewMonitoring", DbType="Int")]
		public System.Nullable<int> Retry_NewMonitoring
		{
			get
			{
				return this._Retry_NewMonitoring;
			}
			set
			{
				if ((this._Retry_NewMonitoring != value))
				{
					this.OnRetry_NewMonitoringChanging(value);
					this.SendPropertyChanging();
					this._Retry_NewMonitoring = value;
					this.SendPropertyChanged("Retry_NewMonitoring");
					this.OnRetry_NewMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Timeout_NewMonitoring", DbType="Int")]
		public System.Nullable<int> Timeout_NewMonitoring
		{
			get
			{
				return this._Timeout_NewMonitoring;
			}
			set
			{
				if ((this._Timeout_NewMonitoring != value))
				{
					this.OnTimeout_NewMonitoringChanging(value);
					this.SendPropertyChanging();
					this._Timeout_NewMonitoring = value;
					this.SendPropertyChanged("Timeout_NewMonitoring");
					this.OnTimeout_NewMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerPortsForMonitoring", DbType="NVarChar(10)")]
		public string ServerPortsForMonitoring
		{
			get
			{
				return this._ServerPortsForMonitoring;
			}
			set
			{
				if ((this._ServerPortsForMonitoring != value))
				{
					this.OnServerPortsForMonitoringChanging(value);
					this.SendPropertyChanging();
					this._ServerPortsForMonitoring = value;
					this.SendPropertyChanged("ServerPortsForMonitoring");
					this.OnServerPortsForMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerIPForMonitoring", DbType="NVarChar(20)")]
		public string ServerIPForMonitoring
		{
			get
			{
				return this._ServerIPForMonitoring;
			}
			set
			{
				if ((this._ServerIPForMonitoring != value))
				{
					this.OnServerIPForMonitoringChanging(value);
					this.SendPropertyChanging();
					this._ServerIPForMonitoring = value;
					this.SendPropertyChanged("ServerIPForMonitoring");
					this.OnServerIPForMonitoringChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceKey", DbType="NVarChar(100)")]
		public string DeviceKey
		{
			get
			{
				return this._DeviceKey;
			}
			set
			{
				if ((this._DeviceKey != value))
				{
					this.OnDeviceKeyChanging(value);
					this.SendPropertyChanging();
					this._DeviceKey = value;
					this.SendPropertyChanged("DeviceKey");
					this.OnDeviceKeyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceKeyCreationDate", DbType="Char(10)")]
		public string DeviceKeyCreationDate
		{
			get
			{
				return this._DeviceKeyCreationDate;
			}
			set
			{
				if ((this._DeviceKeyCreationDate != value))
				{
					this.OnDeviceKeyCreationDateChanging(value);
					this.SendPropertyChanging();
					this._DeviceKeyCreationDate = value;
					this.SendPropertyChanged("DeviceKeyCreationDate");
					this.OnDeviceKeyCreationDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceKeyID", DbType="TinyInt")]
		public System.Nullable<byte> DeviceKeyID
		{
			get
			{
				return this._DeviceKeyID;
			}
			set
			{
				if ((this._DeviceKeyID != value))
				{
					this.OnDeviceKeyIDChanging(value);
					this.SendPropertyChanging();
					this._DeviceKeyID = value;
					this.SendPropertyChanged("DeviceKeyID");
					this.OnDeviceKeyIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceAuthentication", DbType="Bit")]
		public System.Nullable<bool> DeviceAuthentication
		{
			get
			{
				return this._DeviceAuthentication;
			}
			set
			{
				if ((this._DeviceAuthentication != value))
				{
					this.OnDeviceAuthenticationChanging(value);
					this.SendPropertyChanging();
					this._DeviceAuthentication = value;
					this.SendPropertyChanged("DeviceAuthentication");
					this.OnDeviceAuthenticationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SendSetting", DbType="Bit")]
		public System.Nullable<bool> SendSetting
		{
			get
			{
				return this._SendSetting;
			}
			set
			{
				if ((this._SendSetting != value))
				{
					this.OnSendSettingChanging(value);
					this.SendPropertyChanging();
					this._SendSetting = value;
					this.SendPropertyChanged("SendSetting");
					this.OnSendSettingChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Zalvatro", DbType="Bit")]
		public System.Nullable<bool> Zalvatro
		{
			get
			{
				return this._Zalvatro;
			}
			set
			{
				if ((this._Zalvatro != value))
				{
					this.OnZalvatroChanging(value);
					this.SendPropertyChanging();
					this._Zalvatro = value;
					this.SendPropertyChanged("Zalvatro");
					this.OnZalvatroChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsShowZKWorkCodeInTxtFile", DbType="Bit")]
		public System.Nullable<bool> IsShowZKWorkCodeInTxtFile
		{
			get
			{
				return this._IsShowZKWorkCodeInTxtFile;
			}
			set
			{
				if ((this._IsShowZKWorkCodeInTxtFile != value))
				{
					this.OnIsShowZKWorkCodeInTxtFileChanging(value);
					this.SendPropertyChanging();
					this._IsShowZKWorkCodeInTxtFile = value;
					this.SendPropertyChanged("IsShowZKWorkCodeInTxtFile");
					this.OnIsShowZKWorkCodeInTxtFileChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChangeCardToPers", DbType="Bit")]
		public System.Nullable<bool> ChangeCardToPers
		{
			get
			{
				return this._ChangeCardToPers;
			}
			set
			{
				if ((this._ChangeCardToPers != value))
				{
					this.OnChangeCardToPersChanging(value);
					this.SendPropertyChanging();
					this._ChangeCardToPers = value;
					this.SendPropertyChanged("ChangeCardToPers");
					this.OnChangeCardToPersChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNoAndPersNoIsEqual", DbType="Bit")]
		public System.Nullable<bool> CardNoAndPersNoIsEqual
		{
			get
			{
				return this._CardNoAndPersNoIsEqual;
			}
			set
			{
				if ((this._CardNoAndPersNoIsEqual != value))
				{
					this.OnCardNoAndPersNoIsEqualChanging(value);
					this.SendPropertyChanging();
					this._CardNoAndPersNoIsEqual = value;
					this.SendPropertyChanged("CardNoAndPersNoIsEqual");
					this.OnCardNoAndPersNoIsEqualChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldWorkCodeOutput", DbType="NVarChar(50)")]
		public string FieldWorkCodeOutput
		{
			get
			{
				return this._FieldWorkCodeOutput;
			}
			set
			{
				if ((this._FieldWorkCodeOutput != value))
				{
					this.OnFieldWorkCodeOutputChanging(value);
					this.SendPropertyChanging();
					this._FieldWorkCodeOutput = value;
					this.SendPropertyChanged("FieldWorkCodeOutput");
					this.OnFieldWorkCodeOutputChanged();
				}
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DP_AppSerial", DbType = "NVarChar(100)")]
        public string DP_AppSerial
        {
            get
            {
                return this._DP_AppSerial;
            }
            set
            {
                if ((this._DP_AppSerial != value))
                {
                    this.OnDP_AppSerialChanging(value);
                    this.SendPropertyChanging();
                    this._DP_AppSerial = value;
                    this.SendPropertyChanged("DP_AppSerial");
                    this.OnDP_AppSerialChanged();
                }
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
	}
}
#pragma warning restore 1591
