/*
 * Maps one row of dbo.IFaceGprsConfiguration, keyed by a database-generated identity, to a LINQ to
 * SQL entity with change notification. Apart from the key and SerialNumber, every column is a
 * nullable NVarChar(100) string or a nullable Bit, so most values may be null both here and in the
 * table. Each setter acts only when the value actually differs, and then raises PropertyChanging,
 * stores the value and raises PropertyChanged, in that order. This lets a DataContext record
 * original values and send only changed columns on update.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.IFaceGprsConfiguration")]
	public class IFaceGprsConfiguration : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Reused for every PropertyChanging event; its empty property name tells listeners only
		/// that some property of this entity is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _IFaceGprsConfigurationID;
		
		private string _SerialNumber;
		
		private string _Stamp;
		
		private string _OpStamp;
		
		private string _ErrorDelay;
		
		private string _TransTimes;
		
		private string _TransInterval;
		
		private string _TransFlag;
		
		private string _attlogStamp;
		
		private string _operlogStamp;
		
		private string _attphotoStamp;
		
		private string _Realtime;
		
		private string _Encrypt;
		
		private string _ServerVer;
		
		private string _TableNameStamp;
		
		private System.Nullable<bool> _IsActive;

		public IFaceGprsConfiguration()
		{
		}
		
		/// <summary>
		/// IsDbGenerated with AutoSync.OnInsert means the database writes this value and it is
		/// copied back into the field when the insert is submitted, so an object that was never
		/// saved holds no meaningful key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IFaceGprsConfigurationID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int IFaceGprsConfigurationID
		{
			get
			{
				return this._IFaceGprsConfigurationID;
			}
			set
			{
				if ((this._IFaceGprsConfigurationID != value))
				{
					this.SendPropertyChanging();
					this._IFaceGprsConfigurationID = value;
					this.SendPropertyChanged("IFaceGprsConfigurationID");
				}
			}
		}
		
		/// <summary>
		/// The only required text column: it is declared NOT NULL with CanBeNull=false, while every
		/// other string column in this class accepts null, and the setter does no null or length
		/// check against the 32-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string SerialNumber
		{
			get
			{
				return this._SerialNumber;
			}
			set
			{
				// String inequality compares contents, so assigning an equal string from another
				// source raises no events, while null and an empty string count as different
				// values.
				if ((this._SerialNumber != value))
				{
					this.SendPropertyChanging();
					this._SerialNumber = value;
					this.SendPropertyChanged("SerialNumber");
				}
			}
		}
		
		/// <summary>
		/// This and the following NVarChar(100) columns are held as raw text, and the class neither
		/// parses nor validates them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Stamp", DbType="NVarChar(100)")]
		public string Stamp
		{
			get
			{
				return this._Stamp;
			}
			set
			{
				if ((this._Stamp != value))
				{
					this.SendPropertyChanging();
					this._Stamp = value;
					this.SendPropertyChanged("Stamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OpStamp", DbType="NVarChar(100)")]
		public string OpStamp
		{
			get
			{
				return this._OpStamp;
			}
			set
			{
				if ((this._OpStamp != value))
				{
					this.SendPropertyChanging();
					this._OpStamp = value;
					this.SendPropertyChanged("OpStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ErrorDelay", DbType="NVarChar(100)")]
		public string ErrorDelay
		{
			get
			{
				return this._ErrorDelay;
			}
			set
			{
				if ((this._ErrorDelay != value))
				{
					this.SendPropertyChanging();
					this._ErrorDelay = value;
					this.SendPropertyChanged("ErrorDelay");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransTimes", DbType="NVarChar(100)")]
		public string TransTimes
		{
			get
			{
				return this._TransTimes;
			}
			set
			{
				if ((this._TransTimes != value))
				{
					this.SendPropertyChanging();
					this._TransTimes = value;
					this.SendPropertyChanged("TransTimes");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransInterval", DbType="NVarChar(100)")]
		public string TransInterval
		{
			get
			{
				return this._TransInterval;
			}
			set
			{
				if ((this._TransInterval != value))
				{
					this.SendPropertyChanging();
					this._TransInterval = value;
					this.SendPropertyChanged("TransInterval");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TransFlag", DbType="NVarChar(100)")]
		public string TransFlag
		{
			get
			{
				return this._TransFlag;
			}
			set
			{
				if ((this._TransFlag != value))
				{
					this.SendPropertyChanging();
					this._TransFlag = value;
					this.SendPropertyChanged("TransFlag");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attlogStamp", DbType="NVarChar(100)")]
		public string attlogStamp
		{
			get
			{
				return this._attlogStamp;
			}
			set
			{
				if ((this._attlogStamp != value))
				{
					this.SendPropertyChanging();
					this._attlogStamp = value;
					this.SendPropertyChanged("attlogStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_operlogStamp", DbType="NVarChar(100)")]
		public string operlogStamp
		{
			get
			{
				return this._operlogStamp;
			}
			set
			{
				if ((this._operlogStamp != value))
				{
					this.SendPropertyChanging();
					this._operlogStamp = value;
					this.SendPropertyChanged("operlogStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_attphotoStamp", DbType="NVarChar(100)")]
		public string attphotoStamp
		{
			get
			{
				return this._attphotoStamp;
			}
			set
			{
				if ((this._attphotoStamp != value))
				{
					this.SendPropertyChanging();
					this._attphotoStamp = value;
					this.SendPropertyChanged("attphotoStamp");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Realtime", DbType="NVarChar(100)")]
		public string Realtime
		{
			get
			{
				return this._Realtime;
			}
			set
			{
				if ((this._Realtime != value))
				{
					this.SendPropertyChanging();
					this._Realtime = value;
					this.SendPropertyChanged("Realtime");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Encrypt", DbType="NVarChar(100)")]
		public string Encrypt
		{
			get
			{
				return this._Encrypt;
			}
			set
			{
				if ((this._Encrypt != value))
				{
					this.SendPropertyChanging();
					this._Encrypt = value;
					this.SendPropertyChanged("Encrypt");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerVer", DbType="NVarChar(100)")]
		public string ServerVer
		{
			get
			{
				return this._ServerVer;
			}
			set
			{
				if ((this._ServerVer != value))
				{
					this.SendPropertyChanging();
					this._ServerVer = value;
					this.SendPropertyChanged("ServerVer");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableNameStamp", DbType="NVarChar(100)")]
		public string TableNameStamp
		{
			get
			{
				return this._TableNameStamp;
			}
			set
			{
				if ((this._TableNameStamp != value))
				{
					this.SendPropertyChanging();
					this._TableNameStamp = value;
					this.SendPropertyChanged("TableNameStamp");
				}
			}
		}
		
		/// <summary>
		/// A nullable bool in a Bit column has three states, and the lifted != operator treats null
		/// and false as different, so changing null to false raises both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsActive", DbType="Bit")]
		public System.Nullable<bool> IsActive
		{
			get
			{
				return this._IsActive;
			}
			set
			{
				if ((this._IsActive != value))
				{
					this.SendPropertyChanging();
					this._IsActive = value;
					this.SendPropertyChanged("IsActive");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Each setter calls this before writing the field; it is virtual so a subclass can
		/// override it, and with no handler attached nothing is raised.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Each setter calls this after writing the field, passing the property name as a literal
		/// string, so renaming a property without updating that literal would send the old name to
		/// listeners.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			// A new event-args object is allocated on each call, unlike the shared instance used
			// for PropertyChanging.
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
