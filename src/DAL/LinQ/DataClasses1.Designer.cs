namespace TorvoVel.DAL.LinQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Gates")]
	public partial class Gate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GateID;

		private string _GateName;
		
		private int _GateNumber;
		
		private EntitySet<AutoGetIOsDeviceList> _AutoGetIOsDeviceLists;
		
		private EntitySet<Device> _Devices;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnGateIDChanging(int value);
		partial void OnGateIDChanged();
		partial void OnGateNameChanging(string value);
		partial void OnGateNameChanged();
		partial void OnGateNumberChanging(int value);
		partial void OnGateNumberChanged();
		#endregion
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public Gate()
		{
			this._AutoGetIOsDeviceLists = new EntitySet<AutoGetIOsDeviceList>(new Action<AutoGetIOsDeviceList>(this.attach_AutoGetIOsDeviceLists), new Action<AutoGetIOsDeviceList>(this.detach_AutoGetIOsDeviceLists));
			this._Devices = new EntitySet<Device>(new Action<Device>(this.attach_Devices), new Action<Device>(this.detach_Devices));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
					this.OnGateNameChanging(value);
					this.SendPropertyChanging();
					this._GateName = value;
					this.SendPropertyChanged("GateName");
					this.OnGateNameChanged();
				}
			}
		}
		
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
					this.OnGateNumberChanging(value);
					this.SendPropertyChanging();
					this._GateNumber = value;
					this.SendPropertyChanged("GateNumber");
					this.OnGateNumberChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gate_AutoGetIOsDeviceList", Storage="_AutoGetIOsDeviceLists", ThisKey="GateID", OtherKey="GateID")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gate_Device", Storage="_Devices", ThisKey="GateID", OtherKey="GateID")]
		public EntitySet<Device> Devices
		{
			get
			{
				return this._Devices;
			}
			set
			{
				this._Devices.Assign(value);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void attach_AutoGetIOsDeviceLists(AutoGetIOsDeviceList entity)
		{
			this.SendPropertyChanging();
			entity.Gate = this;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void detach_AutoGetIOsDeviceLists(AutoGetIOsDeviceList entity)
		{
			this.SendPropertyChanging();
			entity.Gate = null;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void attach_Devices(Device entity)
		{
			this.SendPropertyChanging();
			entity.Gate = this;
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void detach_Devices(Device entity)
		{
			this.SendPropertyChanging();
			entity.Gate = null;
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.JalroviaEventsLog")]
	public partial class JalroviaEventsLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _JsonData;
		
		private string _Type;
		
		private int _Status;

        private DateTime _StatusDateTime;
        private DateTime _CreateDateTime;


        private string _Message;
        #region Extensibility Method Definitions
        partial void OnCreated();
        partial void OnIDChanging(int value);
        partial void OnIDChanged();
        partial void OnJsonDataChanging(string value);
        partial void OnJsonDataChanged();
        partial void OnMessageChanging(string value);
        partial void OnMessageChanged();
        partial void OnTypeChanging(string value);
        partial void OnTypeChanged();
        partial void OnStatusChanging(int value);
        partial void OnStatusChanged();
        partial void OnStatusDateTimeChanging(System.DateTime value);
        partial void OnStatusDateTimeChanged();
        partial void OnCreateDateTimeChanging(System.DateTime value);
        partial void OnCreateDateTimeChanged();
        #endregion

        [method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public JalroviaEventsLog()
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JsonData", DbType="NVarChar(max)")]
		public string JsonData
		{
			get
			{
				return this._JsonData;
			}
			set
			{
				if ((this._JsonData != value))
				{
					this.OnJsonDataChanging(value);
					this.SendPropertyChanging();
					this._JsonData = value;
					this.SendPropertyChanged("JsonData");
					this.OnJsonDataChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Message", DbType="NVarChar(max)")]
		public string Message
		{
			get
			{
				return this._Message;
			}
			set
			{
				if ((this._Message != value))
				{
					this.OnMessageChanging(value);
					this.SendPropertyChanging();
					this._Message = value;
					this.SendPropertyChanged("Message");
					this.OnMessageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Type", DbType="NVarChar(50)")]
		public string Type
		{
			get
			{
				return this._Type;
			}
			set
			{
				if ((this._Type != value))
				{
					this.OnTypeChanging(value);
					this.SendPropertyChanging();
					this._Type = value;
					this.SendPropertyChanged("Type");
					this.OnTypeChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="int")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
				if ((this._Status != value))
				{
					this.OnStatusChanging(value);
					this.SendPropertyChanging();
					this._Status = value;
					this.SendPropertyChanged("Status");
					this.OnStatusChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusDateTime", DbType="DateTime")]
		public System.DateTime StatusDateTime
		{
			get
			{
				return this._StatusDateTime;
			}
			set
			{
				if ((this._StatusDateTime != value))
				{
					this.OnStatusDateTimeChanging(value);
					this.SendPropertyChanging();
					this._StatusDateTime = value;
					this.SendPropertyChanged("StatusDateTime");
					this.OnStatusDateTimeChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CreateDateTime", DbType="DateTime")]
		public System.DateTime CreateDateTime
		{
			get
			{
				return this._CreateDateTime;
			}
			set
			{
				if ((this._CreateDateTime != value))
				{
					this.OnCreateDateTimeChanging(value);
					this.SendPropertyChanging();
					this._CreateDateTime = value;
					this.SendPropertyChanged("CreateDateTime");
					this.OnCreateDateTimeChanged();
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AutoGetIOsDeviceList")]
	public partial class AutoGetIOsDeviceList : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AutoGetIOsDeviceListID;
		
		private int _DeviceID;
		
		private int _GateID;
		
		private int _UserID;
		
		private EntityRef<Gate> _Gate;
		
		private EntityRef<Device> _Device;
		
		#region Extensibility Method Definitions
		partial void OnCreated();
		partial void OnAutoGetIOsDeviceListIDChanging(int value);
		partial void OnAutoGetIOsDeviceListIDChanged();
		partial void OnDeviceIDChanging(int value);
		partial void OnDeviceIDChanged();
		partial void OnGateIDChanging(int value);
		partial void OnGateIDChanged();
		partial void OnUserIDChanging(int value);
		partial void OnUserIDChanged();
		#endregion
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters")]
		public event PropertyChangedEventHandler PropertyChanged;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public AutoGetIOsDeviceList()
		{
			this._Gate = default(EntityRef<Gate>);
			this._Device = default(EntityRef<Device>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoGetIOsDeviceListID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AutoGetIOsDeviceListID
		{
			get
			{
				return this._AutoGetIOsDeviceListID;
			}
			set
			{
				if ((this._AutoGetIOsDeviceListID != value))
				{
					this.OnAutoGetIOsDeviceListIDChanging(value);
					this.SendPropertyChanging();
					this._AutoGetIOsDeviceListID = value;
					this.SendPropertyChanged("AutoGetIOsDeviceListID");
					this.OnAutoGetIOsDeviceListIDChanged();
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
					if (this._Device.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnDeviceIDChanging(value);
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
					this.OnDeviceIDChanged();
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
					if (this._Gate.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnGateIDChanging(value);
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
					this.OnGateIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserID", DbType="Int NOT NULL")]
		public int UserID
		{
			get
			{
				return this._UserID;
			}
			set
			{
				if ((this._UserID != value))
				{
					this.OnUserIDChanging(value);
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
					this.OnUserIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Gate_AutoGetIOsDeviceList", Storage="_Gate", ThisKey="GateID", OtherKey="GateID", IsForeignKey=true)]
		public Gate Gate
		{
			get
			{
				return this._Gate.Entity;
			}
			set
			{
				Gate previousValue = this._Gate.Entity;
				if (((previousValue != value) 
							|| (this._Gate.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Gate.Entity = null;
						previousValue.AutoGetIOsDeviceLists.Remove(this);
					}
					this._Gate.Entity = value;
					if ((value != null))
					{
						value.AutoGetIOsDeviceLists.Add(this);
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_AutoGetIOsDeviceList", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true)]
		public Device Device
		{
			get
			{
				return this._Device.Entity;
			}
			set
			{
				Device previousValue = this._Device.Entity;
				if (((previousValue != value) 
							|| (this._Device.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Device.Entity = null;
						previousValue.AutoGetIOsDeviceLists.Remove(this);
					}
					this._Device.Entity = value;
					if ((value != null))
					{
						value.AutoGetIOsDeviceLists.Add(this);
						this._DeviceID = value.DeviceID;
					}
					else
					{
						this._DeviceID = default(int);
					}
					this.SendPropertyChanged("Device");
				}
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ErrorMessages")]
	public partial class ErrorMessages
	{
		
		private int _MessageErrorID;

        private string _ErrorMessage1;

        private string _FErrorMessage;
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public ErrorMessages()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MessageErrorID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int MessageErrorID
		{
			get
			{
				return this._MessageErrorID;
			}
			set
			{
				if ((this._MessageErrorID != value))
				{
					this._MessageErrorID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ErrorMessage", Storage="_ErrorMessage1", DbType="NVarChar(50)")]
		public string ErrorMessage1
		{
			get
			{
				return this._ErrorMessage1;
			}
			set
			{
				if ((this._ErrorMessage1 != value))
				{
					this._ErrorMessage1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FErrorMessage", DbType="NVarChar(MAX)")]
		public string FErrorMessage
		{
			get
			{
				return this._FErrorMessage;
			}
			set
			{
				if ((this._FErrorMessage != value))
				{
					this._FErrorMessage = value;
				}
			}
		}
	}


    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.vwLog_TransferInfoMasterDetail")]
    public class vwLog_TransferInfoMasterDetail
    {
        
        private System.Nullable<int> _DeviceNumber;
        
        private System.Nullable<int> _GateNumber;
        
        private System.Nullable<int> _SerialNumber;
        
        private System.Nullable<System.DateTime> _DateLog;
        
        private string _DateSolar;
        
        private string _DayOfWeek1;
        
        private System.Nullable<byte> _MaxRetry;
        
        private string _UserName;
        
        private System.Nullable<System.TimeSpan> _TimeLog;
        
        private System.Nullable<byte> _CommandNumber;
        
        private System.Nullable<byte> _ScanNumber;
        
        private System.Nullable<byte> _OperationStatus;
        
        private System.Nullable<int> _InfoReceivedNumber;
        
        private string _Descriptions;
        
        private System.Nullable<long> _ID1;
        
        public vwLog_TransferInfoMasterDetail()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNumber", DbType="Int")]
        public System.Nullable<int> DeviceNumber
        {
            get
            {
                return this._DeviceNumber;
            }
            set
            {
                if ((this._DeviceNumber != value))
                {
                    this._DeviceNumber = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateNumber", DbType="Int")]
        public System.Nullable<int> GateNumber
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="Int")]
        public System.Nullable<int> SerialNumber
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLog", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateLog
        {
            get
            {
                return this._DateLog;
            }
            set
            {
                if ((this._DateLog != value))
                {
                    this._DateLog = value;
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
                    this._DateSolar = value;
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
                    this._DayOfWeek1 = value;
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
                    this._UserName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeLog", DbType="Time")]
        public System.Nullable<System.TimeSpan> TimeLog
        {
            get
            {
                return this._TimeLog;
            }
            set
            {
                if ((this._TimeLog != value))
                {
                    this._TimeLog = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommandNumber", DbType="TinyInt")]
        public System.Nullable<byte> CommandNumber
        {
            get
            {
                return this._CommandNumber;
            }
            set
            {
                if ((this._CommandNumber != value))
                {
                    this._CommandNumber = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScanNumber", DbType="TinyInt")]
        public System.Nullable<byte> ScanNumber
        {
            get
            {
                return this._ScanNumber;
            }
            set
            {
                if ((this._ScanNumber != value))
                {
                    this._ScanNumber = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationStatus", DbType="TinyInt")]
        public System.Nullable<byte> OperationStatus
        {
            get
            {
                return this._OperationStatus;
            }
            set
            {
                if ((this._OperationStatus != value))
                {
                    this._OperationStatus = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InfoReceivedNumber", DbType="Int")]
        public System.Nullable<int> InfoReceivedNumber
        {
            get
            {
                return this._InfoReceivedNumber;
            }
            set
            {
                if ((this._InfoReceivedNumber != value))
                {
                    this._InfoReceivedNumber = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descriptions", DbType="NVarChar(500)")]
        public string Descriptions
        {
            get
            {
                return this._Descriptions;
            }
            set
            {
                if ((this._Descriptions != value))
                {
                    this._Descriptions = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID1", DbType="BigInt")]
        public System.Nullable<long> ID1
        {
            get
            {
                return this._ID1;
            }
            set
            {
                if ((this._ID1 != value))
                {
                    this._ID1 = value;
                }
            }
        }
    }
}
