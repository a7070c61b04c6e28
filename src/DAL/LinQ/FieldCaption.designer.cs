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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FieldCaptions")]
	public partial class FieldCaption : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _FieldName;
		
		private string _CaptionName;
		
		private string _frmName;
		
		private int _ID;
		
		private bool _visible;

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		public FieldCaption() {}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="NVarChar(50)")]
		public string FieldName {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._FieldName;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._FieldName != value)
				{
					this.SendPropertyChanging();
					this._FieldName = value;
					this.SendPropertyChanged("FieldName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CaptionName", DbType="NVarChar(50)")]
		public string CaptionName {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._CaptionName;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._CaptionName != value)
				{
					this.SendPropertyChanging();
					this._CaptionName = value;
					this.SendPropertyChanged("CaptionName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_frmName", DbType="NVarChar(50)")]
		public string frmName {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._frmName;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._frmName != value)
				{
					this.SendPropertyChanging();
					this._frmName = value;
					this.SendPropertyChanged("frmName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID {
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_visible", DbType="Bit NOT NULL")]
		public bool visible {
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			get {
				return this._visible;
			}
			[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
			set {
				if (this._visible != value)
				{
					this.SendPropertyChanging();
					this._visible = value;
					this.SendPropertyChanged("visible");
				}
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
