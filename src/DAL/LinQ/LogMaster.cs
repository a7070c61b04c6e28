/*
 * Maps a row of dbo.LogMaster for LINQ to SQL. The row holds a database-generated ID, an optional
 * recID and tblID, a required userID, date and time kept as short strings, an optional opType,
 * free-text description, form and method names, and the set of LogDetail rows whose MID equals
 * this ID. Scalar setters skip unchanged values and otherwise raise PropertyChanging, write, then
 * raise PropertyChanged. The LogDetails set carries attach and detach callbacks, so changing the
 * set also updates each detail's LogMaster and MID, and setting LogDetail.LogMaster adds or
 * removes the detail here.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TorvoVel.DAL.LinQ	
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.LogMaster")]
	public partial class LogMaster : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;

		private System.Nullable<long> _recID;

		private System.Nullable<int> _tblID;
		
		private long _userID;
		
		private string _logDate;
		
		private string _logTime;

		private System.Nullable<int> _opType;

		private string _logDesc;

		private string _formName;

		private string _methodName;

		/// <summary>
		/// Holds the child rows. Adding to it calls attach_LogDetails and removing calls
		/// detach_LogDetails, so both sides of the link stay in step whichever side is changed.
		/// </summary>
		private EntitySet<LogDetail> _LogDetails;

		partial void OnCreated();
		
		public LogMaster()
		{
			// Built before OnCreated runs, so a partial hook already finds a usable set with its
			// callbacks wired.
			this._LogDetails = new EntitySet<LogDetail>(new Action<LogDetail>(this.attach_LogDetails), new Action<LogDetail>(this.detach_LogDetails));
			OnCreated();
		}
		
		/// <summary>
		/// Identity key read back after insert. Details assigned to this master before that point
		/// copy 0 into their MID.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_recID", DbType="BigInt")]
		public System.Nullable<long> recID
		{
			get
			{
				return this._recID;
			}
			set
			{
				// null and 0 are distinct here: going from one to the other raises both events.
				if ((this._recID != value))
				{
					this.SendPropertyChanging();
					this._recID = value;
					this.SendPropertyChanged("recID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_tblID", DbType="Int")]
		public System.Nullable<int> tblID
		{
			get
			{
				return this._tblID;
			}
			set
			{
				if ((this._tblID != value))
				{
					this.SendPropertyChanging();
					this._tblID = value;
					this.SendPropertyChanged("tblID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_userID", DbType="BigInt NOT NULL")]
		public long userID
		{
			get
			{
				return this._userID;
			}
			set
			{
				if ((this._userID != value))
				{
					this.SendPropertyChanging();
					this._userID = value;
					this.SendPropertyChanged("userID");
				}
			}
		}
		
		/// <summary>
		/// logDate and logTime are plain strings capped by the columns at 10 and 8 characters; no
		/// format or length is checked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logDate", DbType="NVarChar(10)")]
		public string logDate
		{
			get
			{
				return this._logDate;
			}
			set
			{
				if ((this._logDate != value))
				{
					this.SendPropertyChanging();
					this._logDate = value;
					this.SendPropertyChanged("logDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logTime", DbType="NVarChar(8)")]
		public string logTime
		{
			get
			{
				return this._logTime;
			}
			set
			{
				if ((this._logTime != value))
				{
					this.SendPropertyChanging();
					this._logTime = value;
					this.SendPropertyChanged("logTime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_opType", DbType="Int")]
		public System.Nullable<int> opType
		{
			get
			{
				return this._opType;
			}
			set
			{
				if ((this._opType != value))
				{
					this.SendPropertyChanging();
					this._opType = value;
					this.SendPropertyChanged("opType");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(MAX) sets no practical length cap on logDesc.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_logDesc", DbType="NVarChar(MAX)")]
		public string logDesc
		{
			get
			{
				return this._logDesc;
			}
			set
			{
				if ((this._logDesc != value))
				{
					this.SendPropertyChanging();
					this._logDesc = value;
					this.SendPropertyChanged("logDesc");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_formName", DbType="NVarChar(100)")]
		public string formName
		{
			get
			{
				return this._formName;
			}
			set
			{
				if ((this._formName != value))
				{
					this.SendPropertyChanging();
					this._formName = value;
					this.SendPropertyChanged("formName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_methodName", DbType="NVarChar(500)")]
		public string methodName
		{
			get
			{
				return this._methodName;
			}
			set
			{
				if ((this._methodName != value))
				{
					this.SendPropertyChanging();
					this._methodName = value;
					this.SendPropertyChanged("methodName");
				}
			}
		}
		
		/// <summary>
		/// Other side of LogDetail.LogMaster: this ID matches the detail's MID. It is not marked as
		/// a foreign key here, because the key column lives on LogDetail.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="LogMaster_LogDetail", Storage="_LogDetails", ThisKey="ID", OtherKey="MID")]
		public EntitySet<LogDetail> LogDetails     {
			get
			{
				return this._LogDetails;
			}
			set
			{
				// Assign replaces the contents of the existing set rather than the set object, so
				// the attach and detach callbacks run for the items moved in and out.
				this._LogDetails.Assign(value);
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
		
		/// <summary>
		/// Raises this master's changing event, then points the detail at this master. The detail's
		/// setter copies ID into MID and removes the detail from any previous master.
		/// </summary>
		private void attach_LogDetails(LogDetail entity)
		{
			this.SendPropertyChanging();
			entity.LogMaster = this;
		}
		
		/// <summary>
		/// Clears the detail's reference. Through the LogDetail setter, this sets MID to 0, and
		/// with DeleteOnNull the detail is deleted on submit.
		/// </summary>
		private void detach_LogDetails(LogDetail entity)
		{
			this.SendPropertyChanging();
			entity.LogMaster = null;
		}
	}
}
#pragma warning restore 1591
