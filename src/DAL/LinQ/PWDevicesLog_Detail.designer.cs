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
				return 0L;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileNameID", DbType="BigInt")]
		public System.Nullable<long> FileNameID {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date", DbType="NVarChar(10)")]
		public string Date {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time", DbType="NVarChar(8)")]
		public string Time {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserNumber", DbType="NVarChar(11)")]
		public string UserNumber {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogType", DbType="NVarChar(3)")]
		public string LogType {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LogCode", DbType="NVarChar(3)")]
		public string LogCode {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Detail", DbType="NVarChar(800)")]
		public string Detail {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return null;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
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
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler propertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add {
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove {
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging() {
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName) {
		}
	}
}
#pragma warning restore 1591
