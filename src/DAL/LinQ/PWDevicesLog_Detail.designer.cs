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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PWDevicesLog_Detail")]
	public class PWDevicesLog_Detail : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _ID;
		
		private System.Nullable<long> _FileNameID;
		
		private string _Date;
		
		private string _Time;
		
		private string _UserNumber;
		
		private string _LogType;
		
		private string _LogCode;
		
		private string _Detail;
		
		private EntityRef<PwDevicesLog_FileName> _PwDevicesLog_FileName;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public PWDevicesLog_Detail() {}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long ID {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._ID;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._ID != value)
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileNameID", DbType="BigInt")]
		public System.Nullable<long> FileNameID {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._FileNameID;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._FileNameID != value)
				{
					this.SendPropertyChanging();
					this._FileNameID = value;
					this.SendPropertyChanged("FileNameID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10)")]
		public string Date {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._Date;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._Date != value)
				{
					this.SendPropertyChanging();
					this._Date = value;
					this.SendPropertyChanged("Date");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(8)")]
		public string Time {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._Time;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._Time != value)
				{
					this.SendPropertyChanging();
					this._Time = value;
					this.SendPropertyChanged("Time");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserNumber", DbType="NVarChar(11)")]
		public string UserNumber {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._UserNumber;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._UserNumber != value)
				{
					this.SendPropertyChanging();
					this._UserNumber = value;
					this.SendPropertyChanged("UserNumber");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogType", DbType="NVarChar(3)")]
		public string LogType {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._LogType;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._LogType != value)
				{
					this.SendPropertyChanging();
					this._LogType = value;
					this.SendPropertyChanged("LogType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogCode", DbType="NVarChar(3)")]
		public string LogCode {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._LogCode;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._LogCode != value)
				{
					this.SendPropertyChanging();
					this._LogCode = value;
					this.SendPropertyChanged("LogCode");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Detail", DbType="NVarChar(800)")]
		public string Detail {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._Detail;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._Detail != value)
				{
					this.SendPropertyChanging();
					this._Detail = value;
					this.SendPropertyChanged("Detail");
				}
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="PwDevicesLog_FileName_PWDevicesLog_Detail", Storage="_PwDevicesLog_FileName", ThisKey="FileNameID", OtherKey="ID", IsForeignKey=true, DeleteRule="CASCADE")]
		public PwDevicesLog_FileName PwDevicesLog_FileName {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangingEventHandler propertyChangingHandler;
		public event PropertyChangingEventHandler PropertyChanging {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add {
				this.propertyChangingHandler += value;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
				this.propertyChangingHandler -= value;
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler propertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add {
				this.propertyChangedHandler += value;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
				this.propertyChangedHandler -= value;
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging() {
			if (this.propertyChangingHandler != null)
				this.propertyChangingHandler(this, emptyChangingEventArgs);
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName) {
			if (this.propertyChangedHandler != null)
				this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
#pragma warning restore 1591
