#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Personnels")]
	public partial class Personnel : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private long _EmpNo;
		
		private string _Password;
		
		private System.Nullable<int> _Privilege;
		
		private System.Nullable<bool> _Enabled;
		
		private System.Nullable<int> _StatusType;
		
		private System.Nullable<int> _LastModifier;
		
		private System.Nullable<int> _AccessLevel;
		
		private System.Nullable<byte> _Acs0;
		
		private System.Nullable<byte> _Acs01;
		
		private System.Nullable<byte> _Acs02;
		
		private System.Nullable<byte> _Acs03;
		
		private System.Nullable<byte> _Acs04;
		
		private System.Nullable<byte> _Acs05;
		
		private System.Nullable<byte> _Acs06;
		
		private System.Nullable<byte> _Acs07;
		
		private System.Nullable<byte> _Acs08;
		
		private System.Nullable<byte> _Acs09;
		
		private System.Nullable<byte> _Acs10;
		
		private System.Nullable<byte> _Acs11;
		
		private System.Nullable<byte> _CodeAlmosanna;
		
		private EntitySet<FaceTemplate> _FaceTemplates;
		
		private EntitySet<AllowedCard> _AllowedCards;
		
		private EntitySet<FingerprintTemplate> _FingerprintTemplates;
		
		private EntitySet<PersonnelsDevice> _PersonnelsDevices;
		
		partial void OnCreated();
		partial void OnEmpNoChanging(long value);
		partial void OnEmpNoChanged();
		partial void OnPasswordChanging(string value);
		partial void OnPasswordChanged();
		partial void OnPrivilegeChanging(System.Nullable<int> value);
		partial void OnPrivilegeChanged();
		partial void OnEnabledChanging(System.Nullable<bool> value);
		partial void OnEnabledChanged();
		partial void OnStatusTypeChanging(System.Nullable<int> value);
		partial void OnStatusTypeChanged();
		partial void OnLastModifierChanging(System.Nullable<int> value);
		partial void OnLastModifierChanged();
		partial void OnAccessLevelChanging(System.Nullable<int> value);
		partial void OnAccessLevelChanged();
		partial void OnAcs0Changing(System.Nullable<byte> value);
		partial void OnAcs0Changed();
		partial void OnAcs01Changing(System.Nullable<byte> value);
		partial void OnAcs01Changed();
		partial void OnAcs02Changing(System.Nullable<byte> value);
		partial void OnAcs02Changed();
		partial void OnAcs03Changing(System.Nullable<byte> value);
		partial void OnAcs03Changed();
		partial void OnAcs04Changing(System.Nullable<byte> value);
		partial void OnAcs04Changed();
		partial void OnAcs05Changing(System.Nullable<byte> value);
		partial void OnAcs05Changed();
		partial void OnAcs06Changing(System.Nullable<byte> value);
		partial void OnAcs06Changed();
		partial void OnAcs07Changing(System.Nullable<byte> value);
		partial void OnAcs07Changed();
		partial void OnAcs08Changing(System.Nullable<byte> value);
		partial void OnAcs08Changed();
		partial void OnAcs09Changing(System.Nullable<byte> value);
		partial void OnAcs09Changed();
		partial void OnAcs10Changing(System.Nullable<byte> value);
		partial void OnAcs10Changed();
		partial void OnAcs11Changing(System.Nullable<byte> value);
		partial void OnAcs11Changed();
		partial void OnCodeAlmosannaChanging(System.Nullable<byte> value);
		partial void OnCodeAlmosannaChanged();

    public Personnel()
		{
			this._FaceTemplates = new EntitySet<FaceTemplate>(new Action<FaceTemplate>(this.attach_FaceTemplates), new Action<FaceTemplate>(this.detach_FaceTemplates));
			this._AllowedCards = new EntitySet<AllowedCard>(new Action<AllowedCard>(this.attach_AllowedCards), new Action<AllowedCard>(this.detach_AllowedCards));
			this._FingerprintTemplates = new EntitySet<FingerprintTemplate>(new Action<FingerprintTemplate>(this.attach_FingerprintTemplates), new Action<FingerprintTemplate>(this.detach_FingerprintTemplates));
			this._PersonnelsDevices = new EntitySet<PersonnelsDevice>(new Action<PersonnelsDevice>(this.attach_PersonnelsDevices), new Action<PersonnelsDevice>(this.detach_PersonnelsDevices));
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
				if ((this._EmpNo != value))
				{
					this.OnEmpNoChanging(value);
					this.SendPropertyChanging();
					this._EmpNo = value;
					this.SendPropertyChanged("EmpNo");
					this.OnEmpNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(300)")]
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
					this.OnPrivilegeChanging(value);
					this.SendPropertyChanging();
					this._Privilege = value;
					this.SendPropertyChanged("Privilege");
					this.OnPrivilegeChanged();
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
					this.OnEnabledChanging(value);
					this.SendPropertyChanging();
					this._Enabled = value;
					this.SendPropertyChanged("Enabled");
					this.OnEnabledChanged();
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
					this.OnStatusTypeChanging(value);
					this.SendPropertyChanging();
					this._StatusType = value;
					this.SendPropertyChanged("StatusType");
					this.OnStatusTypeChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevel", DbType="Int")]
		public System.Nullable<int> AccessLevel
		{
			get
			{
				return this._AccessLevel;
			}
			set
			{
				if ((this._AccessLevel != value))
				{
					this.OnAccessLevelChanging(value);
					this.SendPropertyChanging();
					this._AccessLevel = value;
					this.SendPropertyChanged("AccessLevel");
					this.OnAccessLevelChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs0", DbType="TinyInt")]
		public System.Nullable<byte> Acs0
		{
			get
			{
				return this._Acs0;
			}
			set
			{
				if ((this._Acs0 != value))
				{
					this.OnAcs0Changing(value);
					this.SendPropertyChanging();
					this._Acs0 = value;
					this.SendPropertyChanged("Acs0");
					this.OnAcs0Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs01", DbType="TinyInt")]
		public System.Nullable<byte> Acs01
		{
			get
			{
				return this._Acs01;
			}
			set
			{
				if ((this._Acs01 != value))
				{
					this.OnAcs01Changing(value);
					this.SendPropertyChanging();
					this._Acs01 = value;
					this.SendPropertyChanged("Acs01");
					this.OnAcs01Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs02", DbType="TinyInt")]
		public System.Nullable<byte> Acs02
		{
			get
			{
				return this._Acs02;
			}
			set
			{
				if ((this._Acs02 != value))
				{
					this.OnAcs02Changing(value);
					this.SendPropertyChanging();
					this._Acs02 = value;
					this.SendPropertyChanged("Acs02");
					this.OnAcs02Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs03", DbType="TinyInt")]
		public System.Nullable<byte> Acs03
		{
			get
			{
				return this._Acs03;
			}
			set
			{
				if ((this._Acs03 != value))
				{
					this.OnAcs03Changing(value);
					this.SendPropertyChanging();
					this._Acs03 = value;
					this.SendPropertyChanged("Acs03");
					this.OnAcs03Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs04", DbType="TinyInt")]
		public System.Nullable<byte> Acs04
		{
			get
			{
				return this._Acs04;
			}
			set
			{
				if ((this._Acs04 != value))
				{
					this.OnAcs04Changing(value);
					this.SendPropertyChanging();
					this._Acs04 = value;
					this.SendPropertyChanged("Acs04");
					this.OnAcs04Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs05", DbType="TinyInt")]
		public System.Nullable<byte> Acs05
		{
			get
			{
				return this._Acs05;
			}
			set
			{
				if ((this._Acs05 != value))
				{
					this.OnAcs05Changing(value);
					this.SendPropertyChanging();
					this._Acs05 = value;
					this.SendPropertyChanged("Acs05");
					this.OnAcs05Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs06", DbType="TinyInt")]
		public System.Nullable<byte> Acs06
		{
			get
			{
				return this._Acs06;
			}
			set
			{
				if ((this._Acs06 != value))
				{
					this.OnAcs06Changing(value);
					this.SendPropertyChanging();
					this._Acs06 = value;
					this.SendPropertyChanged("Acs06");
					this.OnAcs06Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs07", DbType="TinyInt")]
		public System.Nullable<byte> Acs07
		{
			get
			{
				return this._Acs07;
			}
			set
			{
				if ((this._Acs07 != value))
				{
					this.OnAcs07Changing(value);
					this.SendPropertyChanging();
					this._Acs07 = value;
					this.SendPropertyChanged("Acs07");
					this.OnAcs07Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs08", DbType="TinyInt")]
		public System.Nullable<byte> Acs08
		{
			get
			{
				return this._Acs08;
			}
			set
			{
				if ((this._Acs08 != value))
				{
					this.OnAcs08Changing(value);
					this.SendPropertyChanging();
					this._Acs08 = value;
					this.SendPropertyChanged("Acs08");
					this.OnAcs08Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs09", DbType="TinyInt")]
		public System.Nullable<byte> Acs09
		{
			get
			{
				return this._Acs09;
			}
			set
			{
				if ((this._Acs09 != value))
				{
					this.OnAcs09Changing(value);
					this.SendPropertyChanging();
					this._Acs09 = value;
					this.SendPropertyChanged("Acs09");
					this.OnAcs09Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs10", DbType="TinyInt")]
		public System.Nullable<byte> Acs10
		{
			get
			{
				return this._Acs10;
			}
			set
			{
				if ((this._Acs10 != value))
				{
					this.OnAcs10Changing(value);
					this.SendPropertyChanging();
					this._Acs10 = value;
					this.SendPropertyChanged("Acs10");
					this.OnAcs10Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs11", DbType="TinyInt")]
		public System.Nullable<byte> Acs11
		{
			get
			{
				return this._Acs11;
			}
			set
			{
				if ((this._Acs11 != value))
				{
					this.OnAcs11Changing(value);
					this.SendPropertyChanging();
					this._Acs11 = value;
					this.SendPropertyChanged("Acs11");
					this.OnAcs11Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_FaceTemplate", Storage="_FaceTemplates", ThisKey="EmpNo", OtherKey="EmpNo")]
		public EntitySet<FaceTemplate> FaceTemplates
		{
			get
			{
				return this._FaceTemplates;
			}
			set
			{
				this._FaceTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_AllowedCard", Storage="_AllowedCards", ThisKey="EmpNo", OtherKey="EmpNo")]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_FingerprintTemplate", Storage="_FingerprintTemplates", ThisKey="EmpNo", OtherKey="EmpNo")]
		public EntitySet<FingerprintTemplate> FingerprintTemplates
		{
			get
			{
				return this._FingerprintTemplates;
			}
			set
			{
				this._FingerprintTemplates.Assign(value);
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_PersonnelsDevice", Storage="_PersonnelsDevices", ThisKey="EmpNo", OtherKey="EmpNo")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeAlmosanna", DbType="TinyInt")]
		public System.Nullable<byte> CodeAlmosanna
		{
			get
			{
				return this._CodeAlmosanna;
			}
			set
			{
				if ((this._CodeAlmosanna != value))
				{
					this.OnCodeAlmosannaChanging(value);
					this.SendPropertyChanging();
					this._CodeAlmosanna = value;
					this.SendPropertyChanged("CodeAlmosanna");
					this.OnCodeAlmosannaChanged();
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

    private void attach_FaceTemplates(FaceTemplate entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = this;
		}
		
		private void detach_FaceTemplates(FaceTemplate entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = null;
		}
		
		private void attach_AllowedCards(AllowedCard entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = this;
		}
		
		private void detach_AllowedCards(AllowedCard entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = null;
		}
		
		private void attach_FingerprintTemplates(FingerprintTemplate entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = this;
		}
		
		private void detach_FingerprintTemplates(FingerprintTemplate entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = null;
		}
		
		private void attach_PersonnelsDevices(PersonnelsDevice entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = this;
		}
		
		private void detach_PersonnelsDevices(PersonnelsDevice entity)
		{
			this.SendPropertyChanging();
			entity.Personnel = null;
		}

    #region DASTGAH EDIT
    private bool _selected = true;

    public bool GetSelected
    {
      get { return _selected; }
      set { _selected = value; }
    }
    #endregion
  }

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PersonnelsDevices")]
	public partial class PersonnelsDevice : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _PersDevID;
		
		private int _DeviceID;
		
		private long _EmpNo;
		
		private EntityRef<Personnel> _Personnel;
		
		private EntityRef<Device> _Device;
		
		partial void OnCreated();
		partial void OnPersDevIDChanging(int value);
		partial void OnPersDevIDChanged();
		partial void OnDeviceIDChanging(int value);
		partial void OnDeviceIDChanged();
		partial void OnEmpNoChanging(long value);
		partial void OnEmpNoChanged();

    public PersonnelsDevice()
		{
			this._Personnel = default(EntityRef<Personnel>);
			this._Device = default(EntityRef<Device>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersDevID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int PersDevID
		{
			get
			{
				return this._PersDevID;
			}
			set
			{
				if ((this._PersDevID != value))
				{
					this.OnPersDevIDChanging(value);
					this.SendPropertyChanging();
					this._PersDevID = value;
					this.SendPropertyChanged("PersDevID");
					this.OnPersDevIDChanged();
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="BigInt NOT NULL")]
		public long EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
				if ((this._EmpNo != value))
				{
					if (this._Personnel.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.OnEmpNoChanging(value);
					this.SendPropertyChanging();
					this._EmpNo = value;
					this.SendPropertyChanged("EmpNo");
					this.OnEmpNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_PersonnelsDevice", Storage="_Personnel", ThisKey="EmpNo", OtherKey="EmpNo", IsForeignKey=true)]
		public Personnel Personnel
		{
			get
			{
				return this._Personnel.Entity;
			}
			set
			{
				Personnel previousValue = this._Personnel.Entity;
				if (((previousValue != value) 
							|| (this._Personnel.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._Personnel.Entity = null;
						previousValue.PersonnelsDevices.Remove(this);
					}
					this._Personnel.Entity = value;
					if ((value != null))
					{
						value.PersonnelsDevices.Add(this);
						this._EmpNo = value.EmpNo;
					}
					else
					{
						this._EmpNo = default(long);
					}
					this.SendPropertyChanged("Personnel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_PersonnelsDevice", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true)]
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
						previousValue.PersonnelsDevices.Remove(this);
					}
					this._Device.Entity = value;
					if ((value != null))
					{
						value.PersonnelsDevices.Add(this);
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PwPhotoLog")]
	public partial class PwPhotoLog : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _PhotoName;
		
		private string _PhotoPath;
		
		private System.Data.Linq.Binary _Image;
		
		private long _EmpNO;
		
		private string _Date;
		
		private string _Time;
		
		partial void OnCreated();
		partial void OnIDChanging(int value);
		partial void OnIDChanged();
		partial void OnPhotoNameChanging(string value);
		partial void OnPhotoNameChanged();
		partial void OnPhotoPathChanging(string value);
		partial void OnPhotoPathChanged();
		partial void OnImageChanging(System.Data.Linq.Binary value);
		partial void OnImageChanged();
		partial void OnEmpNOChanging(long value);
		partial void OnEmpNOChanged();
		partial void OnDateChanging(string value);
		partial void OnDateChanged();
		partial void OnTimeChanging(string value);
		partial void OnTimeChanged();

    public PwPhotoLog()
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoName", DbType="NChar(31) NOT NULL", CanBeNull=false)]
		public string PhotoName
		{
			get
			{
				return this._PhotoName;
			}
			set
			{
				if ((this._PhotoName != value))
				{
					this.OnPhotoNameChanging(value);
					this.SendPropertyChanging();
					this._PhotoName = value;
					this.SendPropertyChanged("PhotoName");
					this.OnPhotoNameChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PhotoPath", DbType="NVarChar(150)")]
		public string PhotoPath
		{
			get
			{
				return this._PhotoPath;
			}
			set
			{
				if ((this._PhotoPath != value))
				{
					this.OnPhotoPathChanging(value);
					this.SendPropertyChanging();
					this._PhotoPath = value;
					this.SendPropertyChanged("PhotoPath");
					this.OnPhotoPathChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Image", DbType="VarBinary(MAX) NOT NULL", CanBeNull=false, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Image
		{
			get
			{
				return this._Image;
			}
			set
			{
				if ((this._Image != value))
				{
					this.OnImageChanging(value);
					this.SendPropertyChanging();
					this._Image = value;
					this.SendPropertyChanged("Image");
					this.OnImageChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNO", DbType="BigInt NOT NULL")]
		public long EmpNO
		{
			get
			{
				return this._EmpNO;
			}
			set
			{
				if ((this._EmpNO != value))
				{
					this.OnEmpNOChanging(value);
					this.SendPropertyChanging();
					this._EmpNO = value;
					this.SendPropertyChanged("EmpNO");
					this.OnEmpNOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10) NOT NULL", CanBeNull=false)]
		public string Date
		{
			get
			{
				return this._Date;
			}
			set
			{
				if ((this._Date != value))
				{
					this.OnDateChanging(value);
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
					this.OnDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		public string Time
		{
			get
			{
				return this._Time;
			}
			set
			{
				if ((this._Time != value))
				{
					this.OnTimeChanging(value);
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
					this.OnTimeChanged();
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
