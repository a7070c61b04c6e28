#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;
	using System.Diagnostics;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PwDevicesLog_FileName")]
	public class PwDevicesLog_FileName : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private string _FileName;
		
		private System.Nullable<int> _DeviceNr;
		
		private EntitySet<PWDevicesLog_Detail> _PWDevicesLog_Details;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PwDevicesLog_FileName()
		{
			this._PWDevicesLog_Details = new EntitySet<PWDevicesLog_Detail>(new Action<PWDevicesLog_Detail>(this.attach_PWDevicesLog_Details), new Action<PWDevicesLog_Detail>(this.detach_PWDevicesLog_Details));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get
			{
				return this._ID;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set
			{
				if (this._ID != value)
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(50)")]
		public string FileName
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get
			{
				return this._FileName;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set
			{
				if (this._FileName != value)
				{
					this.SendPropertyChanging();
					this._FileName = value;
					this.SendPropertyChanged("FileName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNr", DbType="Int")]
		public System.Nullable<int> DeviceNr
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get
			{
				return this._DeviceNr;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set
			{
				if (this._DeviceNr != value)
				{
					this.SendPropertyChanging();
					this._DeviceNr = value;
					this.SendPropertyChanged("DeviceNr");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PwDevicesLog_FileName_PWDevicesLog_Detail", Storage="_PWDevicesLog_Details", ThisKey="ID", OtherKey="FileNameID")]
		public EntitySet<PWDevicesLog_Detail> PWDevicesLog_Details
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get
			{
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set
			{
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangingEventHandler propertyChangingHandler;
		public event PropertyChangingEventHandler PropertyChanging
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add
			{
				this.propertyChangingHandler += value;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove
			{
				this.propertyChangingHandler -= value;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler propertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add
			{
				this.propertyChangedHandler += value;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove
			{
				this.propertyChangedHandler -= value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
			if (this.propertyChangingHandler != null)
				this.propertyChangingHandler(this, emptyChangingEventArgs);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.propertyChangedHandler != null)
				this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void attach_PWDevicesLog_Details(PWDevicesLog_Detail entity)
		{
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		private void detach_PWDevicesLog_Details(PWDevicesLog_Detail entity)
		{
		}
	}
}
#pragma warning restore 1591
