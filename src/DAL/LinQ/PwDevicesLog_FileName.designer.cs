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
				return 0L;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(50)")]
		public string FileName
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNr", DbType="Int")]
		public System.Nullable<int> DeviceNr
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
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove
			{
			}
		}
		
		[global::System.Diagnostics.DebuggerBrowsableAttribute(DebuggerBrowsableState.Never)]
		private PropertyChangedEventHandler propertyChangedHandler;
		public event PropertyChangedEventHandler PropertyChanged
		{
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			add
			{
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			remove
			{
			}
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanging()
		{
		}
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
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
