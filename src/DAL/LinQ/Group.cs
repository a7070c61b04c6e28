/*
 * Maps one row of dbo.Groups to an object that LINQ to SQL can track. The row holds a
 * database-generated ID, a required DeviceID key, five optional nvarchar(15) names, five optional
 * SmallInt values, a required sendToDevice flag and a reference to the owning Device. Each scalar
 * setter follows one pattern: it skips an unchanged value, raises PropertyChanging, writes the
 * field, then raises PropertyChanged, so a tracking DataContext sees every real change before it
 * lands. DeviceID and the Device reference share state: once Device is loaded or assigned, the key
 * can change only through Device, which keeps _DeviceID in step.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TorvoVel.DAL.LinQ	
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Groups")]
	public partial class Group : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging event, so
		/// raising it allocates nothing. Listeners learn only that something on this object is
		/// about to change, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;

		private int _DeviceID;
		
		private System.Nullable<short> _Grp1;
		
		private System.Nullable<short> _Grp2;
		
		private System.Nullable<short> _Grp3;
		
		private System.Nullable<short> _Grp4;
		
		private System.Nullable<short> _Grp5;

		private bool _sendToDevice;

		private string _Name1;
		
		private string _Name2;
		
		private string _Name3;
		
		private string _Name4;
		
		private string _Name5;
		
		/// <summary>
		/// Lazily resolved parent reference. Its HasLoadedOrAssignedValue flag turns true once the
		/// Device is loaded or set, and the DeviceID setter checks that flag.
		/// </summary>
		private EntityRef<Device> _Device;

		partial void OnCreated();
		
		public Group()
		{
			// Starts with no Device loaded or assigned, so DeviceID stays freely settable until
			// the reference is touched.
			this._Device = default(EntityRef<Device>);
			// Partial hook; if no other part of the class implements it, the call is removed at
			// compile time.
			OnCreated();
		}
		
		/// <summary>
		/// The database assigns the key and AutoSync.OnInsert reads it back after the insert, so a
		/// new object holds 0 until changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Assigning the same value raises no events, so the DataContext records no change
				// for it.
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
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
					// Changing the raw key while a Device is loaded or assigned would make the key
					// disagree with the reference, so this throws. Set the Device property
					// instead, which updates _DeviceID itself.
					if (this._Device.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name1", DbType="nvarchar(15)")]
		public string Name1
		{
			get
			{
				return this._Name1;
			}
			set
			{
				if ((this._Name1 != value))
				{
					this.SendPropertyChanging();
					this._Name1 = value;
					this.SendPropertyChanged("Name1");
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
				// Comparison on a nullable: null against null counts as equal, but null against 0
				// does not, so changing Grp1 from null to 0 raises both events.
				if ((this._Grp1 != value))
				{
					this.SendPropertyChanging();
					this._Grp1 = value;
					this.SendPropertyChanged("Grp1");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name2", DbType="nvarchar(15)")]
		public string Name2
		{
			get
			{
				return this._Name2;
			}
			set
			{
				if ((this._Name2 != value))
				{
					this.SendPropertyChanging();
					this._Name2 = value;
					this.SendPropertyChanged("Name2");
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
					this.SendPropertyChanging();
					this._Grp2 = value;
					this.SendPropertyChanged("Grp2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name3", DbType="nvarchar(15)")]
		public string Name3
		{
			get
			{
				return this._Name3;
			}
			set
			{
				if ((this._Name3 != value))
				{
					this.SendPropertyChanging();
					this._Name3 = value;
					this.SendPropertyChanged("Name3");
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
					this.SendPropertyChanging();
					this._Grp3 = value;
					this.SendPropertyChanged("Grp3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name4", DbType="nvarchar(15)")]
		public string Name4
		{
			get
			{
				return this._Name4;
			}
			set
			{
				if ((this._Name4 != value))
				{
					this.SendPropertyChanging();
					this._Name4 = value;
					this.SendPropertyChanged("Name4");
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
					this.SendPropertyChanging();
					this._Grp4 = value;
					this.SendPropertyChanged("Grp4");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name5", DbType="nvarchar(15)")]
		public string Name5
		{
			get
			{
				return this._Name5;
			}
			set
			{
				if ((this._Name5 != value))
				{
					this.SendPropertyChanging();
					this._Name5 = value;
					this.SendPropertyChanged("Name5");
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
					this.SendPropertyChanging();
					this._Grp5 = value;
					this.SendPropertyChanged("Grp5");
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new object holds false until it is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sendToDevice", DbType="Bit NOT NULL")]
		public bool sendToDevice
		{
			get
			{
				return this._sendToDevice;
			}
			set
			{
				if ((this._sendToDevice != value))
				{
					this.SendPropertyChanging();
					this._sendToDevice = value;
					this.SendPropertyChanged("sendToDevice");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_Group", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public Device Device
		{
			get
			{
				return this._Device.Entity;
			}
			set
			{
				Device previousValue = this._Device.Entity;
				// Also proceeds when the reference was never loaded or assigned, even if the new
				// value is null. That first assignment marks the reference as assigned, which from
				// then on blocks the DeviceID setter.
				if (((previousValue != value) 
							|| (this._Device.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// The entity is cleared before this object is removed from the old
						// device's Groups. If removal calls back into this setter, the setter then
						// finds the same null value, already assigned, and does nothing.
						this._Device.Entity = null;
						previousValue.Groups.Remove(this);
					}
					// Set before the add, so a callback from Add that assigns this same Device
					// finds it already in place and makes no change.
					this._Device.Entity = value;
					if ((value != null))
					{
						value.Groups.Add(this);
						// Copies the key straight into the field, bypassing the DeviceID setter
						// and its throw. Only a Device change event follows; none is raised for
						// DeviceID.
						this._DeviceID = value.DeviceID;
					}
					else
					{
						// With DeleteOnNull on the association, LINQ to SQL deletes a Group whose
						// Device is set to null when changes are submitted, instead of saving it
						// with key 0.
						this._DeviceID = default(int);
					}
					this.SendPropertyChanged("Device");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// LINQ to SQL listens to this event to keep the original values, so every setter raises it
		/// before writing the field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the write and carries the property name; unlike the changing event, it
		/// allocates new arguments on each call.
		/// </summary>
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
