/*
 * Maps a row of dbo.LogDetail for LINQ to SQL. Each row holds a field name, old and new values and
 * a description, and belongs to one LogMaster row through MID, which matches LogMaster.ID. Scalar
 * setters skip unchanged values; otherwise they raise PropertyChanging, write the field, then
 * raise PropertyChanged. The LogMaster setter keeps MID in step and moves this row between the
 * masters' LogDetails sets, whose attach and detach callbacks call back into that setter. After a
 * master is loaded or assigned, MID can no longer be set directly.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LogDetail")]
	public partial class LogDetail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;

		private long _MID;
		
		private string _fieldName;
		
		private string _oldValue;
		
		private string _newValue;

		private string _description;

		/// <summary>
		/// Lazy reference to the owning master. The MID setter checks its HasLoadedOrAssignedValue
		/// flag before allowing a key change.
		/// </summary>
		private EntityRef<LogMaster> _LogMaster;

		partial void OnCreated();
		
		public LogDetail()
		{
			this._LogMaster = default(EntityRef<LogMaster>);
			OnCreated();
		}
		
		/// <summary>
		/// BigInt identity: the database assigns it on insert and AutoSync.OnInsert copies it back,
		/// so it is 0 before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			get
			{
				return this._ID;
			}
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MID", DbType="BigInt NOT NULL")]
		public long MID
		{
			get
			{
				return this._MID;
			}
			set
			{
				if ((this._MID != value))
				{
					// Changing the key while a master is loaded or assigned would split MID from
					// LogMaster, so this throws. Reassign LogMaster instead.
					if (this._LogMaster.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._MID = value;
					this.SendPropertyChanged("MID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fieldName", DbType="NVarChar(100)")]
		public string fieldName
		{
			get
			{
				return this._fieldName;
			}
			set
			{
				if ((this._fieldName != value))
				{
					this.SendPropertyChanging();
					this._fieldName = value;
					this.SendPropertyChanged("fieldName");
				}
			}
		}
		
		/// <summary>
		/// Nothing here checks a string against the 500-character column size; the same holds for
		/// newValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_oldValue", DbType="NVarChar(500)")]
		public string oldValue
		{
			get
			{
				return this._oldValue;
			}
			set
			{
				if ((this._oldValue != value))
				{
					this.SendPropertyChanging();
					this._oldValue = value;
					this.SendPropertyChanged("oldValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_newValue", DbType="NVarChar(500)")]
		public string newValue
		{
			get
			{
				return this._newValue;
			}
			set
			{
				if ((this._newValue != value))
				{
					this.SendPropertyChanging();
					this._newValue = value;
					this.SendPropertyChanged("newValue");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_description", DbType="NVarChar(1000)")]
		public string description
		{
			get
			{
				return this._description;
			}
			set
			{
				if ((this._description != value))
				{
					this.SendPropertyChanging();
					this._description = value;
					this.SendPropertyChanged("description");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogMaster_LogDetail", Storage="_LogMaster", ThisKey="MID", OtherKey="ID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public LogMaster LogMaster
		{
			get
			{
				return this._LogMaster.Entity;
			}
			set
			{
				LogMaster previousValue = this._LogMaster.Entity;
				// Also runs when the reference was never loaded or assigned, so a first
				// assignment, even of null, marks the reference as assigned.
				if (((previousValue != value) 
							|| (this._LogMaster.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						// Cleared first: Remove fires LogMaster.detach_LogDetails, which sets this
						// property to null. With the entity already null and marked assigned, that
						// nested call sees no change and returns.
						this._LogMaster.Entity = null;
						previousValue.LogDetails.Remove(this);
					}
					// Set before the add: Add fires attach_LogDetails, which assigns this same
					// master again. Because the master is already in place, the nested call does
					// nothing.
					this._LogMaster.Entity = value;
					if ((value != null))
					{
						value.LogDetails.Add(this);
						// Copies the master's current ID straight into the field, bypassing the
						// MID setter's throw. For a master not yet inserted, that ID is still 0.
						this._MID = value.ID;
					}
					else
					{
						// With DeleteOnNull set, a detail whose master is set to null is deleted
						// on submit rather than saved with MID 0.
						this._MID = default(long);
					}
					this.SendPropertyChanged("LogMaster");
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
