#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.DataFile")]
	public partial class DataFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _STATUS;
		
		private double _DATE_;
		
		private short _TIME_;
		
		private double _EMP_NO;
		
		private bool _MODIFY;
		
		private int _Clock_No;
		
		private System.Nullable<byte> _SR_Type;
		
		private System.Nullable<byte> _Direction;
		
		private System.Nullable<int> _Passenger;
		
		private System.Nullable<int> _Station;
		
		private System.Nullable<int> _GateID;

        #region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnSTATUSChanging(short value);
		partial void OnSTATUSChanged();
		partial void OnDATE_Changing(double value);
		partial void OnDATE_Changed();
		partial void OnTIME_Changing(short value);
		partial void OnTIME_Changed();
		partial void OnEMP_NOChanging(double value);
		partial void OnEMP_NOChanged();
		partial void OnMODIFYChanging(bool value);
		partial void OnMODIFYChanged();
		partial void OnClock_NoChanging(int value);
		partial void OnClock_NoChanged();
		partial void OnSR_TypeChanging(System.Nullable<byte> value);
		partial void OnSR_TypeChanged();
		partial void OnDirectionChanging(System.Nullable<byte> value);
		partial void OnDirectionChanged();
		partial void OnPassengerChanging(System.Nullable<int> value);
		partial void OnPassengerChanged();
		partial void OnStationChanging(System.Nullable<int> value);
		partial void OnStationChanged();
		partial void OnGateIDChanging(System.Nullable<int> value);
		partial void OnGateIDChanged();
        #endregion

		public DataFile() {
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="SmallInt NOT NULL")]
		public short STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				if ((this._STATUS != value))
				{
					this.OnSTATUSChanging(value);
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
					this.OnSTATUSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double DATE_
		{
			get
			{
				return this._DATE_;
			}
			set
			{
				if ((this._DATE_ != value))
				{
					this.OnDATE_Changing(value);
					this.SendPropertyChanging();
					this._DATE_ = value;
					this.SendPropertyChanged("DATE_");
					this.OnDATE_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TIME_
		{
			get
			{
				return this._TIME_;
			}
			set
			{
				if ((this._TIME_ != value))
				{
					this.OnTIME_Changing(value);
					this.SendPropertyChanging();
					this._TIME_ = value;
					this.SendPropertyChanged("TIME_");
					this.OnTIME_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				if ((this._EMP_NO != value))
				{
					this.OnEMP_NOChanging(value);
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
					this.OnEMP_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODIFY", DbType="Bit NOT NULL")]
		public bool MODIFY
		{
			get
			{
				return this._MODIFY;
			}
			set
			{
				if ((this._MODIFY != value))
				{
					this.OnMODIFYChanging(value);
					this.SendPropertyChanging();
					this._MODIFY = value;
					this.SendPropertyChanged("MODIFY");
					this.OnMODIFYChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clock_No", DbType="Int NOT NULL")]
		public int Clock_No
		{
			get
			{
				return this._Clock_No;
			}
			set
			{
				if ((this._Clock_No != value))
				{
					this.OnClock_NoChanging(value);
					this.SendPropertyChanging();
					this._Clock_No = value;
					this.SendPropertyChanged("Clock_No");
					this.OnClock_NoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SR_Type", DbType="TinyInt")]
		public System.Nullable<byte> SR_Type
		{
			get
			{
				return this._SR_Type;
			}
			set
			{
				if ((this._SR_Type != value))
				{
					this.OnSR_TypeChanging(value);
					this.SendPropertyChanging();
					this._SR_Type = value;
					this.SendPropertyChanged("SR_Type");
					this.OnSR_TypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direction", DbType="TinyInt")]
		public System.Nullable<byte> Direction
		{
			get
			{
				return this._Direction;
			}
			set
			{
				if ((this._Direction != value))
				{
					this.OnDirectionChanging(value);
					this.SendPropertyChanging();
					this._Direction = value;
					this.SendPropertyChanged("Direction");
					this.OnDirectionChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger", DbType="Int")]
		public System.Nullable<int> Passenger
		{
			get
			{
				return this._Passenger;
			}
			set
			{
				if ((this._Passenger != value))
				{
					this.OnPassengerChanging(value);
					this.SendPropertyChanging();
					this._Passenger = value;
					this.SendPropertyChanged("Passenger");
					this.OnPassengerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station", DbType="Int")]
		public System.Nullable<int> Station
		{
			get
			{
				return this._Station;
			}
			set
			{
				if ((this._Station != value))
				{
					this.OnStationChanging(value);
					this.SendPropertyChanging();
					this._Station = value;
					this.SendPropertyChanged("Station");
					this.OnStationChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int")]
		public System.Nullable<int> GateID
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CHANNELS")]
	public partial class CHANNEL : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DEVICENUM;
		
		private string _INSTALLPLACE;
		
		private string _TELNUM;
		
		private System.Nullable<short> _CHANNELTYPE;
		
		private System.Nullable<short> _TIMEOUT;
		
		private System.Nullable<short> _DELAYBETDIGITS;
		
		private System.Nullable<short> _MAXRING;
		
		private System.Nullable<short> _MINRING;
		
		private System.Nullable<short> _XAUTO;
		
		private System.Nullable<short> _ECHO;
		
		private System.Nullable<short> _SPEED;
		
		private System.Nullable<short> _PULSE;
		
		private System.Nullable<short> _RECTYPE;
		
		private System.Nullable<short> _AUTOBAUD;
		
		private System.Nullable<short> _Active;
		
		private System.Nullable<short> _Sideway;
		
		private System.Nullable<bool> _Checked;
		
		private System.Nullable<int> _RecNo1;
		
		private System.Nullable<short> _CamType;
		
		private string _CamIPAddress;
		
		private string _CamUserName;
		
		private string _CamPassword;
		
		private System.Nullable<short> _CamServerType;
		
		private string _CamInputLine;
		
		private string _CamDeviceName;
		
		private System.Nullable<short> _CamActionType;
		
		private System.Nullable<short> _CamCapturePeriod;
		
		private short _comPort;
		
		private int _GateID;
		
		private byte _IPCameraType;
		
		private string _IPEthernet;
		
		private string _verYY_WK;
		
		private short _UDPPortNo;
		
		private bool _Active1;
		
		private System.Nullable<short> _SystemType;

        #region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnDEVICENUMChanging(short value);
		partial void OnDEVICENUMChanged();
		partial void OnINSTALLPLACEChanging(string value);
		partial void OnINSTALLPLACEChanged();
		partial void OnTELNUMChanging(string value);
		partial void OnTELNUMChanged();
		partial void OnCHANNELTYPEChanging(System.Nullable<short> value);
		partial void OnCHANNELTYPEChanged();
		partial void OnTIMEOUTChanging(System.Nullable<short> value);
		partial void OnTIMEOUTChanged();
		partial void OnDELAYBETDIGITSChanging(System.Nullable<short> value);
		partial void OnDELAYBETDIGITSChanged();
		partial void OnMAXRINGChanging(System.Nullable<short> value);
		partial void OnMAXRINGChanged();
		partial void OnMINRINGChanging(System.Nullable<short> value);
		partial void OnMINRINGChanged();
		partial void OnXAUTOChanging(System.Nullable<short> value);
		partial void OnXAUTOChanged();
		partial void OnECHOChanging(System.Nullable<short> value);
		partial void OnECHOChanged();
		partial void OnSPEEDChanging(System.Nullable<short> value);
		partial void OnSPEEDChanged();
		partial void OnPULSEChanging(System.Nullable<short> value);
		partial void OnPULSEChanged();
		partial void OnRECTYPEChanging(System.Nullable<short> value);
		partial void OnRECTYPEChanged();
		partial void OnAUTOBAUDChanging(System.Nullable<short> value);
		partial void OnAUTOBAUDChanged();
		partial void OnActiveChanging(System.Nullable<short> value);
		partial void OnActiveChanged();
		partial void OnSidewayChanging(System.Nullable<short> value);
		partial void OnSidewayChanged();
		partial void OnCheckedChanging(System.Nullable<bool> value);
		partial void OnCheckedChanged();
		partial void OnRecNo1Changing(System.Nullable<int> value);
		partial void OnRecNo1Changed();
		partial void OnCamTypeChanging(System.Nullable<short> value);
		partial void OnCamTypeChanged();
		partial void OnCamIPAddressChanging(string value);
		partial void OnCamIPAddressChanged();
		partial void OnCamUserNameChanging(string value);
		partial void OnCamUserNameChanged();
		partial void OnCamPasswordChanging(string value);
		partial void OnCamPasswordChanged();
		partial void OnCamServerTypeChanging(System.Nullable<short> value);
		partial void OnCamServerTypeChanged();
		partial void OnCamInputLineChanging(string value);
		partial void OnCamInputLineChanged();
		partial void OnCamDeviceNameChanging(string value);
		partial void OnCamDeviceNameChanged();
		partial void OnCamActionTypeChanging(System.Nullable<short> value);
		partial void OnCamActionTypeChanged();
		partial void OnCamCapturePeriodChanging(System.Nullable<short> value);
		partial void OnCamCapturePeriodChanged();
		partial void OncomPortChanging(short value);
		partial void OncomPortChanged();
		partial void OnIPCameraTypeChanging(byte value);
		partial void OnIPCameraTypeChanged();
		partial void OnIPEthernetChanging(string value);
		partial void OnIPEthernetChanged();
		partial void OnverYY_WKChanging(string value);
		partial void OnverYY_WKChanged();
		partial void OnUDPPortNoChanging(short value);
		partial void OnUDPPortNoChanged();
		partial void OnActive1Changing(bool value);
		partial void OnActive1Changed();
		partial void OnSystemTypeChanging(System.Nullable<short> value);
		partial void OnSystemTypeChanged();
        #endregion

		public CHANNEL() {
			OnCreated();
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENUM", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DEVICENUM
		{
			get
			{
				return this._DEVICENUM;
			}
			set
			{
				if ((this._DEVICENUM != value))
				{
					this.OnDEVICENUMChanging(value);
					this.SendPropertyChanging();
					this._DEVICENUM = value;
					this.SendPropertyChanged("DEVICENUM");
					this.OnDEVICENUMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSTALLPLACE", DbType="VarChar(20)")]
		public string INSTALLPLACE
		{
			get
			{
				return this._INSTALLPLACE;
			}
			set
			{
				if ((this._INSTALLPLACE != value))
				{
					this.OnINSTALLPLACEChanging(value);
					this.SendPropertyChanging();
					this._INSTALLPLACE = value;
					this.SendPropertyChanged("INSTALLPLACE");
					this.OnINSTALLPLACEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TELNUM", DbType="VarChar(20)")]
		public string TELNUM
		{
			get
			{
				return this._TELNUM;
			}
			set
			{
				if ((this._TELNUM != value))
				{
					this.OnTELNUMChanging(value);
					this.SendPropertyChanging();
					this._TELNUM = value;
					this.SendPropertyChanged("TELNUM");
					this.OnTELNUMChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHANNELTYPE", DbType="SmallInt")]
		public System.Nullable<short> CHANNELTYPE
		{
			get
			{
				return this._CHANNELTYPE;
			}
			set
			{
				if ((this._CHANNELTYPE != value))
				{
					this.OnCHANNELTYPEChanging(value);
					this.SendPropertyChanging();
					this._CHANNELTYPE = value;
					this.SendPropertyChanged("CHANNELTYPE");
					this.OnCHANNELTYPEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMEOUT", DbType="SmallInt")]
		public System.Nullable<short> TIMEOUT
		{
			get
			{
				return this._TIMEOUT;
			}
			set
			{
				if ((this._TIMEOUT != value))
				{
					this.OnTIMEOUTChanging(value);
					this.SendPropertyChanging();
					this._TIMEOUT = value;
					this.SendPropertyChanged("TIMEOUT");
					this.OnTIMEOUTChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELAYBETDIGITS", DbType="SmallInt")]
		public System.Nullable<short> DELAYBETDIGITS
		{
			get
			{
				return this._DELAYBETDIGITS;
			}
			set
			{
				if ((this._DELAYBETDIGITS != value))
				{
					this.OnDELAYBETDIGITSChanging(value);
					this.SendPropertyChanging();
					this._DELAYBETDIGITS = value;
					this.SendPropertyChanged("DELAYBETDIGITS");
					this.OnDELAYBETDIGITSChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXRING", DbType="SmallInt")]
		public System.Nullable<short> MAXRING
		{
			get
			{
				return this._MAXRING;
			}
			set
			{
				if ((this._MAXRING != value))
				{
					this.OnMAXRINGChanging(value);
					this.SendPropertyChanging();
					this._MAXRING = value;
					this.SendPropertyChanged("MAXRING");
					this.OnMAXRINGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINRING", DbType="SmallInt")]
		public System.Nullable<short> MINRING
		{
			get
			{
				return this._MINRING;
			}
			set
			{
				if ((this._MINRING != value))
				{
					this.OnMINRINGChanging(value);
					this.SendPropertyChanging();
					this._MINRING = value;
					this.SendPropertyChanged("MINRING");
					this.OnMINRINGChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_XAUTO", DbType="SmallInt")]
		public System.Nullable<short> XAUTO
		{
			get
			{
				return this._XAUTO;
			}
			set
			{
				if ((this._XAUTO != value))
				{
					this.OnXAUTOChanging(value);
					this.SendPropertyChanging();
					this._XAUTO = value;
					this.SendPropertyChanged("XAUTO");
					this.OnXAUTOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECHO", DbType="SmallInt")]
		public System.Nullable<short> ECHO
		{
			get
			{
				return this._ECHO;
			}
			set
			{
				if ((this._ECHO != value))
				{
					this.OnECHOChanging(value);
					this.SendPropertyChanging();
					this._ECHO = value;
					this.SendPropertyChanged("ECHO");
					this.OnECHOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SPEED", DbType="SmallInt")]
		public System.Nullable<short> SPEED
		{
			get
			{
				return this._SPEED;
			}
			set
			{
				if ((this._SPEED != value))
				{
					this.OnSPEEDChanging(value);
					this.SendPropertyChanging();
					this._SPEED = value;
					this.SendPropertyChanged("SPEED");
					this.OnSPEEDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PULSE", DbType="SmallInt")]
		public System.Nullable<short> PULSE
		{
			get
			{
				return this._PULSE;
			}
			set
			{
				if ((this._PULSE != value))
				{
					this.OnPULSEChanging(value);
					this.SendPropertyChanging();
					this._PULSE = value;
					this.SendPropertyChanged("PULSE");
					this.OnPULSEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECTYPE", DbType="SmallInt")]
		public System.Nullable<short> RECTYPE
		{
			get
			{
				return this._RECTYPE;
			}
			set
			{
				if ((this._RECTYPE != value))
				{
					this.OnRECTYPEChanging(value);
					this.SendPropertyChanging();
					this._RECTYPE = value;
					this.SendPropertyChanged("RECTYPE");
					this.OnRECTYPEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AUTOBAUD", DbType="SmallInt")]
		public System.Nullable<short> AUTOBAUD
		{
			get
			{
				return this._AUTOBAUD;
			}
			set
			{
				if ((this._AUTOBAUD != value))
				{
					this.OnAUTOBAUDChanging(value);
					this.SendPropertyChanging();
					this._AUTOBAUD = value;
					this.SendPropertyChanged("AUTOBAUD");
					this.OnAUTOBAUDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="SmallInt")]
		public System.Nullable<short> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				if ((this._Active != value))
				{
					this.OnActiveChanging(value);
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
					this.OnActiveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sideway", DbType="SmallInt")]
		public System.Nullable<short> Sideway
		{
			get
			{
				return this._Sideway;
			}
			set
			{
				if ((this._Sideway != value))
				{
					this.OnSidewayChanging(value);
					this.SendPropertyChanging();
					this._Sideway = value;
					this.SendPropertyChanged("Sideway");
					this.OnSidewayChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Checked", DbType="Bit")]
		public System.Nullable<bool> Checked
		{
			get
			{
				return this._Checked;
			}
			set
			{
				if ((this._Checked != value))
				{
					this.OnCheckedChanging(value);
					this.SendPropertyChanging();
					this._Checked = value;
					this.SendPropertyChanged("Checked");
					this.OnCheckedChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RecNo1", DbType="Int")]
		public System.Nullable<int> RecNo1
		{
			get
			{
				return this._RecNo1;
			}
			set
			{
				if ((this._RecNo1 != value))
				{
					this.OnRecNo1Changing(value);
					this.SendPropertyChanging();
					this._RecNo1 = value;
					this.SendPropertyChanged("RecNo1");
					this.OnRecNo1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamType", DbType="SmallInt")]
		public System.Nullable<short> CamType
		{
			get
			{
				return this._CamType;
			}
			set
			{
				if ((this._CamType != value))
				{
					this.OnCamTypeChanging(value);
					this.SendPropertyChanging();
					this._CamType = value;
					this.SendPropertyChanged("CamType");
					this.OnCamTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamIPAddress", DbType="NVarChar(50)")]
		public string CamIPAddress
		{
			get
			{
				return this._CamIPAddress;
			}
			set
			{
				if ((this._CamIPAddress != value))
				{
					this.OnCamIPAddressChanging(value);
					this.SendPropertyChanging();
					this._CamIPAddress = value;
					this.SendPropertyChanged("CamIPAddress");
					this.OnCamIPAddressChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamUserName", DbType="NVarChar(50)")]
		public string CamUserName
		{
			get
			{
				return this._CamUserName;
			}
			set
			{
				if ((this._CamUserName != value))
				{
					this.OnCamUserNameChanging(value);
					this.SendPropertyChanging();
					this._CamUserName = value;
					this.SendPropertyChanged("CamUserName");
					this.OnCamUserNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamPassword", DbType="NVarChar(50)")]
		public string CamPassword
		{
			get
			{
				return this._CamPassword;
			}
			set
			{
				if ((this._CamPassword != value))
				{
					this.OnCamPasswordChanging(value);
					this.SendPropertyChanging();
					this._CamPassword = value;
					this.SendPropertyChanged("CamPassword");
					this.OnCamPasswordChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamServerType", DbType="SmallInt")]
		public System.Nullable<short> CamServerType
		{
			get
			{
				return this._CamServerType;
			}
			set
			{
				if ((this._CamServerType != value))
				{
					this.OnCamServerTypeChanging(value);
					this.SendPropertyChanging();
					this._CamServerType = value;
					this.SendPropertyChanged("CamServerType");
					this.OnCamServerTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamInputLine", DbType="NVarChar(50)")]
		public string CamInputLine
		{
			get
			{
				return this._CamInputLine;
			}
			set
			{
				if ((this._CamInputLine != value))
				{
					this.OnCamInputLineChanging(value);
					this.SendPropertyChanging();
					this._CamInputLine = value;
					this.SendPropertyChanged("CamInputLine");
					this.OnCamInputLineChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamDeviceName", DbType="NVarChar(50)")]
		public string CamDeviceName
		{
			get
			{
				return this._CamDeviceName;
			}
			set
			{
				if ((this._CamDeviceName != value))
				{
					this.OnCamDeviceNameChanging(value);
					this.SendPropertyChanging();
					this._CamDeviceName = value;
					this.SendPropertyChanged("CamDeviceName");
					this.OnCamDeviceNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamActionType", DbType="SmallInt")]
		public System.Nullable<short> CamActionType
		{
			get
			{
				return this._CamActionType;
			}
			set
			{
				if ((this._CamActionType != value))
				{
					this.OnCamActionTypeChanging(value);
					this.SendPropertyChanging();
					this._CamActionType = value;
					this.SendPropertyChanged("CamActionType");
					this.OnCamActionTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CamCapturePeriod", DbType="SmallInt")]
		public System.Nullable<short> CamCapturePeriod
		{
			get
			{
				return this._CamCapturePeriod;
			}
			set
			{
				if ((this._CamCapturePeriod != value))
				{
					this.OnCamCapturePeriodChanging(value);
					this.SendPropertyChanging();
					this._CamCapturePeriod = value;
					this.SendPropertyChanged("CamCapturePeriod");
					this.OnCamCapturePeriodChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_comPort", DbType="SmallInt NOT NULL")]
		public short comPort
		{
			get
			{
				return this._comPort;
			}
			set
			{
				if ((this._comPort != value))
				{
					this.OncomPortChanging(value);
					this.SendPropertyChanging();
					this._comPort = value;
					this.SendPropertyChanged("comPort");
					this.OncomPortChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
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
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPCameraType", DbType="TinyInt NOT NULL")]
		public byte IPCameraType
		{
			get
			{
				return this._IPCameraType;
			}
			set
			{
				if ((this._IPCameraType != value))
				{
					this.OnIPCameraTypeChanging(value);
					this.SendPropertyChanging();
					this._IPCameraType = value;
					this.SendPropertyChanged("IPCameraType");
					this.OnIPCameraTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPEthernet", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_verYY_WK", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string verYY_WK
		{
			get
			{
				return this._verYY_WK;
			}
			set
			{
				if ((this._verYY_WK != value))
				{
					this.OnverYY_WKChanging(value);
					this.SendPropertyChanging();
					this._verYY_WK = value;
					this.SendPropertyChanged("verYY_WK");
					this.OnverYY_WKChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UDPPortNo", DbType="SmallInt NOT NULL")]
		public short UDPPortNo
		{
			get
			{
				return this._UDPPortNo;
			}
			set
			{
				if ((this._UDPPortNo != value))
				{
					this.OnUDPPortNoChanging(value);
					this.SendPropertyChanging();
					this._UDPPortNo = value;
					this.SendPropertyChanged("UDPPortNo");
					this.OnUDPPortNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active1", DbType="Bit NOT NULL")]
		public bool Active1
		{
			get
			{
				return this._Active1;
			}
			set
			{
				if ((this._Active1 != value))
				{
					this.OnActive1Changing(value);
					this.SendPropertyChanging();
					this._Active1 = value;
					this.SendPropertyChanged("Active1");
					this.OnActive1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemType", DbType="SmallInt")]
		public System.Nullable<short> SystemType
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
