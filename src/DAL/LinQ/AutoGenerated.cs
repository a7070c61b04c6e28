/*
 * Maps the SQL Server tables dbo.Alarm and dbo.StampsGPRSIFace to LINQ to SQL entity classes. Each
 * property setter compares the new value with its backing field. Only when they differ does it
 * raise PropertyChanging before the write and PropertyChanged after it, so a DataContext change
 * tracker can copy the old state before it is overwritten. When rows are loaded, values go
 * straight into the fields named by each Column's Storage, so no events fire. StampsGPRSIFace also
 * holds a Device reference, and its association setter keeps the DeviceID column in step with it.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.ComponentModel;


namespace TorvoVel.DAL.LinQ
{
	[Table(Name="dbo.Alarm")]
	public partial class Alarm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One instance is reused for every changing notification, so no setter allocates here.
		/// Listeners cannot tell from it which property is about to change; they learn that from
		/// the PropertyChanged that follows.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Holds the identity key. It stays 0 on a new Alarm until the database assigns it on
		/// insert.
		/// </summary>
		private int _ID;
		
		private int _DeviceID;
		
		private int _DayOfWeek;
		
		/// <summary>
		/// The AzhTm fields map to Char(5) columns and the AzhL fields to Char(10) columns. Both
		/// column kinds are fixed-length, so SQL Server pads shorter stored values with spaces, and
		/// values read back can carry trailing blanks.
		/// </summary>
		private string _AzhTm1;
		
		private string _AzhTm2;
		
		private string _AzhTm3;
		
		private string _AzhTm4;
		
		private string _AzhTm5;
		
		private string _AzhTm6;
		
		private string _AzhTm7;
		
		private string _AzhTm8;
		
		private string _AzhTm9;
		
		private string _AzhTm10;
		
		private string _AzhL1;
		
		private string _AzhL2;
		
		private string _AzhL3;
		
		private string _AzhL4;
		
		private string _AzhL5;
		
		private string _AzhL6;
		
		private string _AzhL7;
		
		private string _AzhL8;
		
		private string _AzhL9;
		
		private string _AzhL10;
		
		/// <summary>
		/// Numbers 11 to 15 alternate between Tm and L in declaration order. Order has no effect on
		/// mapping, because each property names its own Storage field.
		/// </summary>
		private string _AzhTm11;
		
		private string _AzhL11;
		
		private string _AzhTm12;
		
		private string _AzhL12;
		
		private string _AzhTm13;
		
		private string _AzhL13;
		
		private string _AzhTm14;
		
		private string _AzhL14;
		
		private string _AzhTm15;
		
		private string _AzhL15;
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert makes the value generated by the database be read
		/// back into _ID after SubmitChanges inserts the row.
		/// </summary>
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set
			{
				// Assigning the value already held returns without any event. For example, setting
				// ID to 5 when it is 5 records no change.
				if ((this._ID != value))
				{
					// The changing event must fire before the field is written so that tracking
					// sees the pre-change object. Swapping these two lines would let the tracker
					// capture the new value as the original.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[Column(Storage="_DeviceID", DbType="Int NOT NULL")]
		public int DeviceID
		{
			get { return this._DeviceID; }
			set
			{
				if ((this._DeviceID != value))
				{
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
				}
			}
		}
		
		/// <summary>
		/// The setter accepts any int. Nothing in this class limits the value to a seven-day range.
		/// </summary>
		[Column(Storage="_DayOfWeek", DbType="Int NOT NULL")]
		public int DayOfWeek
		{
			get { return this._DayOfWeek; }
			set
			{
				if ((this._DayOfWeek != value))
				{
					this.SendPropertyChanging();
					this._DayOfWeek = value;
					this.SendPropertyChanged("DayOfWeek");
				}
			}
		}
		
		/// <summary>
		/// The same pattern repeats for every string column. The != test compares string contents,
		/// so assigning an equal string is a no-op, null to null is a no-op, and null versus an
		/// empty string counts as a change.
		/// </summary>
		[Column(Storage="_AzhTm1", DbType="Char(5)")]
		public string AzhTm1
		{
			get { return this._AzhTm1; }
			set
			{
				if ((this._AzhTm1 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm1 = value;
					this.SendPropertyChanged("AzhTm1");
				}
			}
		}
		
		[Column(Storage="_AzhTm2", DbType="Char(5)")]
		public string AzhTm2
		{
			get { return this._AzhTm2; }
			set
			{
				if ((this._AzhTm2 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm2 = value;
					this.SendPropertyChanged("AzhTm2");
				}
			}
		}
		
		[Column(Storage="_AzhTm3", DbType="Char(5)")]
		public string AzhTm3
		{
			get { return this._AzhTm3; }
			set
			{
				if ((this._AzhTm3 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm3 = value;
					this.SendPropertyChanged("AzhTm3");
				}
			}
		}
		
		[Column(Storage="_AzhTm4", DbType="Char(5)")]
		public string AzhTm4
		{
			get { return this._AzhTm4; }
			set
			{
				if ((this._AzhTm4 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm4 = value;
					this.SendPropertyChanged("AzhTm4");
				}
			}
		}
		
		[Column(Storage="_AzhTm5", DbType="Char(5)")]
		public string AzhTm5
		{
			get { return this._AzhTm5; }
			set
			{
				if ((this._AzhTm5 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm5 = value;
					this.SendPropertyChanged("AzhTm5");
				}
			}
		}
		
		[Column(Storage="_AzhTm6", DbType="Char(5)")]
		public string AzhTm6
		{
			get { return this._AzhTm6; }
			set
			{
				if ((this._AzhTm6 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm6 = value;
					this.SendPropertyChanged("AzhTm6");
				}
			}
		}
		
		[Column(Storage="_AzhTm7", DbType="Char(5)")]
		public string AzhTm7
		{
			get { return this._AzhTm7; }
			set
			{
				if ((this._AzhTm7 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm7 = value;
					this.SendPropertyChanged("AzhTm7");
				}
			}
		}
		
		[Column(Storage="_AzhTm8", DbType="Char(5)")]
		public string AzhTm8
		{
			get { return this._AzhTm8; }
			set
			{
				if ((this._AzhTm8 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm8 = value;
					this.SendPropertyChanged("AzhTm8");
				}
			}
		}
		
		[Column(Storage="_AzhTm9", DbType="Char(5)")]
		public string AzhTm9
		{
			get { return this._AzhTm9; }
			set
			{
				if ((this._AzhTm9 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm9 = value;
					this.SendPropertyChanged("AzhTm9");
				}
			}
		}
		
		[Column(Storage="_AzhTm10", DbType="Char(5)")]
		public string AzhTm10
		{
			get { return this._AzhTm10; }
			set
			{
				if ((this._AzhTm10 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm10 = value;
					this.SendPropertyChanged("AzhTm10");
				}
			}
		}
		
		[Column(Storage="_AzhL1", DbType="Char(10)")]
		public string AzhL1
		{
			get { return this._AzhL1; }
			set
			{
				if ((this._AzhL1 != value))
				{
					this.SendPropertyChanging();
					this._AzhL1 = value;
					this.SendPropertyChanged("AzhL1");
				}
			}
		}
		
		[Column(Storage="_AzhL2", DbType="Char(10)")]
		public string AzhL2
		{
			get { return this._AzhL2; }
			set
			{
				if ((this._AzhL2 != value))
				{
					this.SendPropertyChanging();
					this._AzhL2 = value;
					this.SendPropertyChanged("AzhL2");
				}
			}
		}
		
		[Column(Storage="_AzhL3", DbType="Char(10)")]
		public string AzhL3
		{
			get { return this._AzhL3; }
			set
			{
				if ((this._AzhL3 != value))
				{
					this.SendPropertyChanging();
					this._AzhL3 = value;
					this.SendPropertyChanged("AzhL3");
				}
			}
		}
		
		[Column(Storage="_AzhL4", DbType="Char(10)")]
		public string AzhL4
		{
			get { return this._AzhL4; }
			set
			{
				if ((this._AzhL4 != value))
				{
					this.SendPropertyChanging();
					this._AzhL4 = value;
					this.SendPropertyChanged("AzhL4");
				}
			}
		}
		
		[Column(Storage="_AzhL5", DbType="Char(10)")]
		public string AzhL5
		{
			get { return this._AzhL5; }
			set
			{
				if ((this._AzhL5 != value))
				{
					this.SendPropertyChanging();
					this._AzhL5 = value;
					this.SendPropertyChanged("AzhL5");
				}
			}
		}
		
		[Column(Storage="_AzhL6", DbType="Char(10)")]
		public string AzhL6
		{
			get { return this._AzhL6; }
			set
			{
				if ((this._AzhL6 != value))
				{
					this.SendPropertyChanging();
					this._AzhL6 = value;
					this.SendPropertyChanged("AzhL6");
				}
			}
		}
		
		[Column(Storage="_AzhL7", DbType="Char(10)")]
		public string AzhL7
		{
			get { return this._AzhL7; }
			set
			{
				if ((this._AzhL7 != value))
				{
					this.SendPropertyChanging();
					this._AzhL7 = value;
					this.SendPropertyChanged("AzhL7");
				}
			}
		}
		
		[Column(Storage="_AzhL8", DbType="Char(10)")]
		public string AzhL8
		{
			get { return this._AzhL8; }
			set
			{
				if ((this._AzhL8 != value))
				{
					this.SendPropertyChanging();
					this._AzhL8 = value;
					this.SendPropertyChanged("AzhL8");
				}
			}
		}
		
		[Column(Storage="_AzhL9", DbType="Char(10)")]
		public string AzhL9
		{
			get { return this._AzhL9; }
			set
			{
				if ((this._AzhL9 != value))
				{
					this.SendPropertyChanging();
					this._AzhL9 = value;
					this.SendPropertyChanged("AzhL9");
				}
			}
		}
		
		[Column(Storage="_AzhL10", DbType="Char(10)")]
		public string AzhL10
		{
			get { return this._AzhL10; }
			set
			{
				if ((this._AzhL10 != value))
				{
					this.SendPropertyChanging();
					this._AzhL10 = value;
					this.SendPropertyChanged("AzhL10");
				}
			}
		}
		
		[Column(Storage="_AzhTm11", DbType="Char(5)")]
		public string AzhTm11
		{
			get { return this._AzhTm11; }
			set
			{
				if ((this._AzhTm11 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm11 = value;
					this.SendPropertyChanged("AzhTm11");
				}
			}
		}
		
		[Column(Storage="_AzhL11", DbType="Char(10)")]
		public string AzhL11
		{
			get { return this._AzhL11; }
			set
			{
				if ((this._AzhL11 != value))
				{
					this.SendPropertyChanging();
					this._AzhL11 = value;
					this.SendPropertyChanged("AzhL11");
				}
			}
		}
		
		[Column(Storage="_AzhTm12", DbType="Char(5)")]
		public string AzhTm12
		{
			get { return this._AzhTm12; }
			set
			{
				if ((this._AzhTm12 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm12 = value;
					this.SendPropertyChanged("AzhTm12");
				}
			}
		}
		
		[Column(Storage="_AzhL12", DbType="Char(10)")]
		public string AzhL12
		{
			get { return this._AzhL12; }
			set
			{
				if ((this._AzhL12 != value))
				{
					this.SendPropertyChanging();
					this._AzhL12 = value;
					this.SendPropertyChanged("AzhL12");
				}
			}
		}
		
		[Column(Storage="_AzhTm13", DbType="Char(5)")]
		public string AzhTm13
		{
			get { return this._AzhTm13; }
			set
			{
				if ((this._AzhTm13 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm13 = value;
					this.SendPropertyChanged("AzhTm13");
				}
			}
		}
		
		[Column(Storage="_AzhL13", DbType="Char(10)")]
		public string AzhL13
		{
			get { return this._AzhL13; }
			set
			{
				if ((this._AzhL13 != value))
				{
					this.SendPropertyChanging();
					this._AzhL13 = value;
					this.SendPropertyChanged("AzhL13");
				}
			}
		}
		
		[Column(Storage="_AzhTm14", DbType="Char(5)")]
		public string AzhTm14
		{
			get { return this._AzhTm14; }
			set
			{
				if ((this._AzhTm14 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm14 = value;
					this.SendPropertyChanged("AzhTm14");
				}
			}
		}
		
		[Column(Storage="_AzhL14", DbType="Char(10)")]
		public string AzhL14
		{
			get { return this._AzhL14; }
			set
			{
				if ((this._AzhL14 != value))
				{
					this.SendPropertyChanging();
					this._AzhL14 = value;
					this.SendPropertyChanged("AzhL14");
				}
			}
		}
		
		[Column(Storage="_AzhTm15", DbType="Char(5)")]
		public string AzhTm15
		{
			get { return this._AzhTm15; }
			set
			{
				if ((this._AzhTm15 != value))
				{
					this.SendPropertyChanging();
					this._AzhTm15 = value;
					this.SendPropertyChanged("AzhTm15");
				}
			}
		}
		
		[Column(Storage="_AzhL15", DbType="Char(10)")]
		public string AzhL15
		{
			get { return this._AzhL15; }
			set
			{
				if ((this._AzhL15 != value))
				{
					this.SendPropertyChanging();
					this._AzhL15 = value;
					this.SendPropertyChanged("AzhL15");
				}
			}
		}

        /// <summary>
        /// Leaves every string field null and every int field 0. The row becomes tracked only once
        /// it is attached to or loaded through a DataContext.
        /// </summary>
        public Alarm()
        {

		}

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// This is virtual so a derived partial entity can change how the pre-change notice is
        /// sent. Every setter in Alarm calls it with no property name.
        /// </summary>
        protected virtual void SendPropertyChanging()
		{
			// With no subscribers the event is null, and the notification is skipped.
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Unlike the changing notice, this one allocates fresh args carrying the exact
				// property name passed by the setter.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[Table(Name="dbo.StampsGPRSIFace")]
	public partial class StampsGPRSIFace : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		/// <summary>
		/// TinyInt restricts the stored value to 0 through 255, which matches the byte range
		/// exactly.
		/// </summary>
		private byte _StampName;
		
		private string _StampValue;
		
		private int _DeviceID;
		
		[Column(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get { return this._ID; }
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[Column(Storage="_StampName", DbType="TinyInt NOT NULL")]
		public byte StampName
		{
			get { return this._StampName; }
			set
			{
				if ((this._StampName != value))
				{
					this.SendPropertyChanging();
					this._StampName = value;
					this.SendPropertyChanged("StampName");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false only describes the column. The setter still accepts null, and the NOT
		/// NULL rule is applied by the database when the row is written.
		/// </summary>
		[Column(Storage="_StampValue", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string StampValue
		{
			get { return this._StampValue; }
			set
			{
				if ((this._StampValue != value))
				{
					this.SendPropertyChanging();
					this._StampValue = value;
					this.SendPropertyChanged("StampValue");
				}
			}
		}
		
		/// <summary>
		/// Writing DeviceID directly changes only the key field. A Device entity already held in
		/// _Device is not replaced or cleared by this setter.
		/// </summary>
		[Column(Storage="_DeviceID", DbType="Int NOT NULL")]
		public int DeviceID
		{
			get { return this._DeviceID; }
			set
			{
				if ((this._DeviceID != value))
				{
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
				}
			}
		}
		
		/// <summary>
		/// As a default struct, this holds no entity, and HasLoadedOrAssignedValue stays false
		/// until the DataContext loads the Device or code assigns one.
		/// </summary>
		private EntityRef<Device> _Device;
		
		/// <summary>
		/// Rows link where this DeviceID equals Device.DeviceID. With DeleteOnNull, setting Device
		/// to null marks this row for deletion on the next SubmitChanges. The CASCADE rule means
		/// deleting a Device row in the database removes its rows here.
		/// </summary>
		[Association(Name="Device_StampsGPRSIFace", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Device Device
		{
			// Reading Entity can trigger a deferred load of the Device from the DataContext on
			// first access.
			get { return this._Device.Entity; }
			set
			{
				// The second condition lets the first assignment through even when the value
				// equals the current empty entity. For example, assigning null before anything was
				// loaded still records the association.
				if ((this._Device.Entity != value) || (this._Device.HasLoadedOrAssignedValue == false))
				{
					this.SendPropertyChanging();
					this._Device.Entity = value;
					if ((value != null))
					{
						// Copies the key so the column matches the new parent. For example, a
						// Device with DeviceID 42 sets _DeviceID to 42. The field is written
						// directly, so no separate DeviceID notification fires.
						this._DeviceID = value.DeviceID;
					}
					else
					{
						// A null Device resets the key to 0, the int default, rather than leaving
						// the old parent's id.
						this._DeviceID = default(int);
					}
					this.SendPropertyChanged("Device");
				}
			}
		}

		/// <summary>
		/// _Device keeps its default EntityRef state, so Device reads as null until it is loaded or
		/// assigned.
		/// </summary>
		public StampsGPRSIFace()
		{
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// This mirrors Alarm's helper: it is called before every field write in this class,
		/// including the write made by the Device association setter.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// Setters name the property that changed; the Device setter reports "Device" only,
			// even though _DeviceID changed with it.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
