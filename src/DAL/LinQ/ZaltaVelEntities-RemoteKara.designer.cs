#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Gates")]
	public partial class ZaltaVelGates : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _GateID;
		
		private string _Title;
		
		private string _Describe_;
		
    #region Extensibility Method Definitions
    partial void OnGateIDChanging(int value);
    partial void OnGateIDChanged();
    partial void OnTitleChanging(string value);
    partial void OnTitleChanged();
    partial void OnDescribe_Changing(string value);
    partial void OnDescribe_Changed();
    #endregion

		public ZaltaVelGates()
		{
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
					this.OnGateIDChanging(value);
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
					this.OnGateIDChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Title", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Title
		{
			get
			{
				return this._Title;
			}
			set
			{
				if ((this._Title != value))
				{
					this.OnTitleChanging(value);
					this.SendPropertyChanging();
					this._Title = value;
					this.SendPropertyChanged("Title");
					this.OnTitleChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Describe_", DbType="NVarChar(50)")]
		public string Describe_
		{
			get
			{
				return this._Describe_;
			}
			set
			{
				if ((this._Describe_ != value))
				{
					this.OnDescribe_Changing(value);
					this.SendPropertyChanging();
					this._Describe_ = value;
					this.SendPropertyChanged("Describe_");
					this.OnDescribe_Changed();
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KEYBOARD")]
	public partial class KEYBOARD : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DeviceNo;
		
		private short _KeyNo;
		
		private System.Nullable<int> _CardNo;
		
		private System.Nullable<char> _KeyAct;
		
		private System.Nullable<char> _KeyPsw;
		
		private System.Nullable<char> _CardPsw;
		
		private int _GateID;
		
    #region Extensibility Method Definitions
    partial void OnDeviceNoChanging(short value);
    partial void OnDeviceNoChanged();
    partial void OnKeyNoChanging(short value);
    partial void OnKeyNoChanged();
    partial void OnCardNoChanging(System.Nullable<int> value);
    partial void OnCardNoChanged();
    partial void OnKeyActChanging(System.Nullable<char> value);
    partial void OnKeyActChanged();
    partial void OnKeyPswChanging(System.Nullable<char> value);
    partial void OnKeyPswChanged();
    partial void OnCardPswChanging(System.Nullable<char> value);
    partial void OnCardPswChanged();
    partial void OnGateIDChanging(int value);
    partial void OnGateIDChanged();
    #endregion

        public KEYBOARD()
        {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DeviceNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short KeyNo
		{
			get
			{
				return this._KeyNo;
			}
			set
			{
				if ((this._KeyNo != value))
				{
					this.OnKeyNoChanging(value);
					this.SendPropertyChanging();
					this._KeyNo = value;
					this.SendPropertyChanged("KeyNo");
					this.OnKeyNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNo", DbType="Int")]
		public System.Nullable<int> CardNo
		{
			get
			{
				return this._CardNo;
			}
			set
			{
				if ((this._CardNo != value))
				{
					this.OnCardNoChanging(value);
					this.SendPropertyChanging();
					this._CardNo = value;
					this.SendPropertyChanged("CardNo");
					this.OnCardNoChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyAct", DbType="VarChar(1)")]
		public System.Nullable<char> KeyAct
		{
			get
			{
				return this._KeyAct;
			}
			set
			{
				if ((this._KeyAct != value))
				{
					this.OnKeyActChanging(value);
					this.SendPropertyChanging();
					this._KeyAct = value;
					this.SendPropertyChanged("KeyAct");
					this.OnKeyActChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyPsw", DbType="VarChar(1)")]
		public System.Nullable<char> KeyPsw
		{
			get
			{
				return this._KeyPsw;
			}
			set
			{
				if ((this._KeyPsw != value))
				{
					this.OnKeyPswChanging(value);
					this.SendPropertyChanging();
					this._KeyPsw = value;
					this.SendPropertyChanged("KeyPsw");
					this.OnKeyPswChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardPsw", DbType="VarChar(1)")]
		public System.Nullable<char> CardPsw
		{
			get
			{
				return this._CardPsw;
			}
			set
			{
				if ((this._CardPsw != value))
				{
					this.OnCardPswChanging(value);
					this.SendPropertyChanging();
					this._CardPsw = value;
					this.SendPropertyChanged("CardPsw");
					this.OnCardPswChanged();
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.GROUPS1")]
	public partial class GROUPS1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DeviceNo;
		
		private System.Nullable<short> _Grp1;
		
		private System.Nullable<short> _Grp2;
		
		private System.Nullable<short> _Grp3;
		
		private System.Nullable<short> _Grp4;
		
		private System.Nullable<short> _Grp5;
		
		private int _GateID;
		
    #region Extensibility Method Definitions
    partial void OnDeviceNoChanging(short value);
    partial void OnDeviceNoChanged();
    partial void OnGrp1Changing(System.Nullable<short> value);
    partial void OnGrp1Changed();
    partial void OnGrp2Changing(System.Nullable<short> value);
    partial void OnGrp2Changed();
    partial void OnGrp3Changing(System.Nullable<short> value);
    partial void OnGrp3Changed();
    partial void OnGrp4Changing(System.Nullable<short> value);
    partial void OnGrp4Changed();
    partial void OnGrp5Changing(System.Nullable<short> value);
    partial void OnGrp5Changed();
    partial void OnGateIDChanging(int value);
    partial void OnGateIDChanged();
    #endregion

        public GROUPS1()
        {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DeviceNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp1", DbType="SmallInt")]
		public System.Nullable<short> Grp1
		{
			get
			{
				return this._Grp1;
			}
			set
			{
				if ((this._Grp1 != value))
				{
					this.OnGrp1Changing(value);
					this.SendPropertyChanging();
					this._Grp1 = value;
					this.SendPropertyChanged("Grp1");
					this.OnGrp1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp2", DbType="SmallInt")]
		public System.Nullable<short> Grp2
		{
			get
			{
				return this._Grp2;
			}
			set
			{
				if ((this._Grp2 != value))
				{
					this.OnGrp2Changing(value);
					this.SendPropertyChanging();
					this._Grp2 = value;
					this.SendPropertyChanged("Grp2");
					this.OnGrp2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp3", DbType="SmallInt")]
		public System.Nullable<short> Grp3
		{
			get
			{
				return this._Grp3;
			}
			set
			{
				if ((this._Grp3 != value))
				{
					this.OnGrp3Changing(value);
					this.SendPropertyChanging();
					this._Grp3 = value;
					this.SendPropertyChanged("Grp3");
					this.OnGrp3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp4", DbType="SmallInt")]
		public System.Nullable<short> Grp4
		{
			get
			{
				return this._Grp4;
			}
			set
			{
				if ((this._Grp4 != value))
				{
					this.OnGrp4Changing(value);
					this.SendPropertyChanging();
					this._Grp4 = value;
					this.SendPropertyChanged("Grp4");
					this.OnGrp4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Grp5", DbType="SmallInt")]
		public System.Nullable<short> Grp5
		{
			get
			{
				return this._Grp5;
			}
			set
			{
				if ((this._Grp5 != value))
				{
					this.OnGrp5Changing(value);
					this.SendPropertyChanging();
					this._Grp5 = value;
					this.SendPropertyChanged("Grp5");
					this.OnGrp5Changed();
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ACTS")]
	public partial class ACT : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _DeviceNo;
		
		private short _DayOfWeek;
		
		private System.Nullable<short> _Start1;
		
		private System.Nullable<short> _Stop1;
		
		private System.Nullable<short> _Start2;
		
		private System.Nullable<short> _Stop2;
		
		private System.Nullable<short> _Start3;
		
		private System.Nullable<short> _Stop3;
		
		private System.Nullable<short> _Start4;
		
		private System.Nullable<short> _Stop4;
		
		private System.Nullable<short> _Start5;
		
		private System.Nullable<short> _Stop5;
		
		private int _GateID;
		
    #region Extensibility Method Definitions
    partial void OnDeviceNoChanging(short value);
    partial void OnDeviceNoChanged();
    partial void OnDayOfWeekChanging(short value);
    partial void OnDayOfWeekChanged();
    partial void OnStart1Changing(System.Nullable<short> value);
    partial void OnStart1Changed();
    partial void OnStop1Changing(System.Nullable<short> value);
    partial void OnStop1Changed();
    partial void OnStart2Changing(System.Nullable<short> value);
    partial void OnStart2Changed();
    partial void OnStop2Changing(System.Nullable<short> value);
    partial void OnStop2Changed();
    partial void OnStart3Changing(System.Nullable<short> value);
    partial void OnStart3Changed();
    partial void OnStop3Changing(System.Nullable<short> value);
    partial void OnStop3Changed();
    partial void OnStart4Changing(System.Nullable<short> value);
    partial void OnStart4Changed();
    partial void OnStop4Changing(System.Nullable<short> value);
    partial void OnStop4Changed();
    partial void OnStart5Changing(System.Nullable<short> value);
    partial void OnStart5Changed();
    partial void OnStop5Changing(System.Nullable<short> value);
    partial void OnStop5Changed();
    partial void OnGateIDChanging(int value);
    partial void OnGateIDChanged();
    #endregion

        public ACT()
        {
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DeviceNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DayOfWeek
		{
			get
			{
				return this._DayOfWeek;
			}
			set
			{
				if ((this._DayOfWeek != value))
				{
					this.OnDayOfWeekChanging(value);
					this.SendPropertyChanging();
					this._DayOfWeek = value;
					this.SendPropertyChanged("DayOfWeek");
					this.OnDayOfWeekChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start1", DbType="SmallInt")]
		public System.Nullable<short> Start1
		{
			get
			{
				return this._Start1;
			}
			set
			{
				if ((this._Start1 != value))
				{
					this.OnStart1Changing(value);
					this.SendPropertyChanging();
					this._Start1 = value;
					this.SendPropertyChanged("Start1");
					this.OnStart1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop1", DbType="SmallInt")]
		public System.Nullable<short> Stop1
		{
			get
			{
				return this._Stop1;
			}
			set
			{
				if ((this._Stop1 != value))
				{
					this.OnStop1Changing(value);
					this.SendPropertyChanging();
					this._Stop1 = value;
					this.SendPropertyChanged("Stop1");
					this.OnStop1Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start2", DbType="SmallInt")]
		public System.Nullable<short> Start2
		{
			get
			{
				return this._Start2;
			}
			set
			{
				if ((this._Start2 != value))
				{
					this.OnStart2Changing(value);
					this.SendPropertyChanging();
					this._Start2 = value;
					this.SendPropertyChanged("Start2");
					this.OnStart2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop2", DbType="SmallInt")]
		public System.Nullable<short> Stop2
		{
			get
			{
				return this._Stop2;
			}
			set
			{
				if ((this._Stop2 != value))
				{
					this.OnStop2Changing(value);
					this.SendPropertyChanging();
					this._Stop2 = value;
					this.SendPropertyChanged("Stop2");
					this.OnStop2Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start3", DbType="SmallInt")]
		public System.Nullable<short> Start3
		{
			get
			{
				return this._Start3;
			}
			set
			{
				if ((this._Start3 != value))
				{
					this.OnStart3Changing(value);
					this.SendPropertyChanging();
					this._Start3 = value;
					this.SendPropertyChanged("Start3");
					this.OnStart3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop3", DbType="SmallInt")]
		public System.Nullable<short> Stop3
		{
			get
			{
				return this._Stop3;
			}
			set
			{
				if ((this._Stop3 != value))
				{
					this.OnStop3Changing(value);
					this.SendPropertyChanging();
					this._Stop3 = value;
					this.SendPropertyChanged("Stop3");
					this.OnStop3Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start4", DbType="SmallInt")]
		public System.Nullable<short> Start4
		{
			get
			{
				return this._Start4;
			}
			set
			{
				if ((this._Start4 != value))
				{
					this.OnStart4Changing(value);
					this.SendPropertyChanging();
					this._Start4 = value;
					this.SendPropertyChanged("Start4");
					this.OnStart4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop4", DbType="SmallInt")]
		public System.Nullable<short> Stop4
		{
			get
			{
				return this._Stop4;
			}
			set
			{
				if ((this._Stop4 != value))
				{
					this.OnStop4Changing(value);
					this.SendPropertyChanging();
					this._Stop4 = value;
					this.SendPropertyChanged("Stop4");
					this.OnStop4Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Start5", DbType="SmallInt")]
		public System.Nullable<short> Start5
		{
			get
			{
				return this._Start5;
			}
			set
			{
				if ((this._Start5 != value))
				{
					this.OnStart5Changing(value);
					this.SendPropertyChanging();
					this._Start5 = value;
					this.SendPropertyChanged("Start5");
					this.OnStart5Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stop5", DbType="SmallInt")]
		public System.Nullable<short> Stop5
		{
			get
			{
				return this._Stop5;
			}
			set
			{
				if ((this._Stop5 != value))
				{
					this.OnStop5Changing(value);
					this.SendPropertyChanging();
					this._Stop5 = value;
					this.SendPropertyChanged("Stop5");
					this.OnStop5Changed();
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
}
#pragma warning restore 1591
