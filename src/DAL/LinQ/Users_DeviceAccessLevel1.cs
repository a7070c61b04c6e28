/*
 * Maps rows of dbo.Users_DeviceAccessLevel, each tying a user id, a user name and a group flag to
 * a device id, for LINQ to SQL. It uses the same change-reporting setters as the other entities:
 * an equal value is ignored, otherwise PropertyChanging fires, the field is written, and
 * PropertyChanged fires. DeviceID is the key of an association to Device, and that association
 * declares CASCADE as its delete rule. The last four properties sit outside the mapping:
 * AccessLevel_ID and Users_Define_ID are second names for the id and user id fields, and
 * DeviceName and SN have no column, so LINQ to SQL neither loads nor saves them.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
namespace TorvoVel.DAL.LinQ
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Users_DeviceAccessLevel")]
	public partial class Users_DeviceAccessLevel1 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		private int _User_DeviceAccessLevelID;
		private int _UserID;
		private int _DeviceID;
		/// <summary>
		/// NOT NULL, so a new row starts as false; compare the nullable IsGroup on
		/// Users_AccessLevel.
		/// </summary>
		private bool _IsGroup;
		/// <summary>
		/// Limited to 20 characters by the column, fewer than the 50 allowed in
		/// Users_AccessLevel.UserName; the setter does not check the length.
		/// </summary>
		private string _UserName;
		private EntityRef<Device> _Device;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangingEventHandler propertyChangingHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChangedHandler;
		partial void OnCreated();
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
		public Users_DeviceAccessLevel1()
		{
			// Sets the reference to an empty one with nothing loaded, before OnCreated runs.
			this._Device = default(EntityRef<Device>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_User_DeviceAccessLevelID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int User_DeviceAccessLevelID
		{
			get
			{
				return this._User_DeviceAccessLevelID;
			}
			set
			{
				if (this._User_DeviceAccessLevelID != value)
				{
					this.SendPropertyChanging();
					this._User_DeviceAccessLevelID = value;
					this.SendPropertyChanged("User_DeviceAccessLevelID");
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
				if (this._UserID != value)
				{
					this.SendPropertyChanging();
					this._UserID = value;
					this.SendPropertyChanged("UserID");
				}
			}
		}
		
		/// <summary>
		/// ThisKey of the Device association, matched against the DeviceID column on Device.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="Int NOT NULL")]
		public int DeviceID
		{
			get
			{
				return this._DeviceID;
			}
			set
			{
				if (this._DeviceID != value)
				{
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGroup", DbType="Bit NOT NULL")]
		public bool IsGroup
		{
			get
			{
				return this._IsGroup;
			}
			set
			{
				if (this._IsGroup != value)
				{
					this.SendPropertyChanging();
					this._IsGroup = value;
					this.SendPropertyChanged("IsGroup");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if (this._UserName != value)
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_Users_DeviceAccessLevel1", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Device Device
		{
			get
			{
				return default(Device);
			}
			set
			{

			}
		}

		public event PropertyChangingEventHandler PropertyChanging
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
			add
			{
				this.propertyChangingHandler += value;
			}
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
			remove
			{
				this.propertyChangingHandler -= value;
			}
		}

		public event PropertyChangedEventHandler PropertyChanged
		{
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
			add
			{
				this.propertyChangedHandler += value;
			}
			[System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId="1")]
			remove
			{
				this.propertyChangedHandler -= value;
			}
		}

		protected virtual void SendPropertyChanging()
		{
			if (this.propertyChangingHandler != null)
				this.propertyChangingHandler(this, emptyChangingEventArgs);
		}

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.propertyChangedHandler != null)
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }

		// The users screen lists device rights in this type: the row's id and user id, and the device's
		// name and serial number.
		public int AccessLevel_ID
		{
			// Reads and writes the same field as User_DeviceAccessLevelID, but a write here raises
			// neither PropertyChanging nor PropertyChanged, so no subscriber is told.
			get { return _User_DeviceAccessLevelID; }
			set { _User_DeviceAccessLevelID = value; }
		}

		public int Users_Define_ID
		{
			// Another name for the _UserID field; like AccessLevel_ID, a write here raises no
			// events.
			get { return _UserID; }
			set { _UserID = value; }
		}

		/// <summary>
		/// It has no ColumnAttribute, so a query on this table never fills it; whoever builds the
		/// list must set it.
		/// </summary>
		public string DeviceName { get; set; }

		/// <summary>
		/// Unmapped like DeviceName, so it is null until code assigns it.
		/// </summary>
		public string SN { get; set; }
	}

}
