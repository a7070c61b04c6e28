/*
 * Maps rows of the dbo.KeyCards table to KeyCard objects for LINQ to SQL and reports changes to
 * its column properties to listeners such as the DataContext change tracker. Each column setter
 * compares the new value with the stored field and, only when they differ, raises
 * PropertyChanging, assigns the field, then raises PropertyChanged with the property's name. A row
 * is identified by the three-part key DeviceID, KeyNo and GateID, while ID is a separate
 * database-generated identity outside the key. DeviceID also links each row to its Device.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;
using System.Diagnostics;

namespace TorvoVel.DAL.LinQ
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeyCards")]
	public partial class KeyCard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Created once and shared by every KeyCard; PropertyChanging here always carries an empty
		/// property name, so no new argument object is needed per raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Identity value outside the primary key; see the column mapping on ID for how it is kept
		/// in step with the database.
		/// </summary>
		private int _ID;
		
		private int _DeviceID;
		
		/// <summary>
		/// SmallInt maps to short, so values run from -32768 to 32767.
		/// </summary>
		private short _KeyNo;
		
		private int _CardNo;
		
		/// <summary>
		/// This and the next two Bit NOT NULL columns map to non-nullable bool, so a new KeyCard
		/// starts with false in each until it is set.
		/// </summary>
		private bool _KeyAct;
		
		private bool _KeyPsw;
		
		private bool _CardPsw;
		
		private int _GateID;
		
		/// <summary>
		/// The only column of this table that allows NULL; VarChar(50) stores non-Unicode text of
		/// at most 50 characters.
		/// </summary>
		private string _Name;
		
		/// <summary>
		/// EntityRef holds the related Device so LINQ to SQL can defer loading it.
		/// </summary>
		private EntityRef<Device> _Device;

		partial void OnCreated();

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public KeyCard()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps ID out of INSERT statements, and AutoSync.Always reloads it from the
		/// database after both inserts and updates rather than after inserts only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// Equal values return with no events: assigning 5 over 5 leaves the change tracker
				// untouched, while 5 to 6 raises PropertyChanging, stores 6, then raises
				// PropertyChanged with "ID".
				if ((this._ID != value))
				{
					// PropertyChanging must fire before the field changes so a listener such as
					// the LINQ to SQL change tracker can record the original value; raising it
					// after the assignment would hand it the new value instead.
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// First of the three key columns, with KeyNo and GateID; only the three together identify
		/// a row, so two cards may share a DeviceID as long as KeyNo or GateID differs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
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
					this.SendPropertyChanging();
					this._DeviceID = value;
					this.SendPropertyChanged("DeviceID");
				}
			}
		}

		/// <summary>
		/// Second key part; SmallInt maps to short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public short KeyNo
		{
			get
			{
				return this._KeyNo;
			}
			set
			{
				if ((this._KeyNo != value))
				{
					this.SendPropertyChanging();
					this._KeyNo = value;
					this.SendPropertyChanged("KeyNo");
				}
			}
		}
		
		/// <summary>
		/// Not part of the key, so it is an ordinary updatable column, unlike DeviceID, KeyNo and
		/// GateID.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNo", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public int CardNo
		{
			get
			{
				return this._CardNo;
			}
			set
			{
				if ((this._CardNo != value))
				{
					this.SendPropertyChanging();
					this._CardNo = value;
					this.SendPropertyChanged("CardNo");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyAct", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public bool KeyAct
		{
			get
			{
				return this._KeyAct;
			}
			set
			{
				if ((this._KeyAct != value))
				{
					this.SendPropertyChanging();
					this._KeyAct = value;
					this.SendPropertyChanged("KeyAct");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyPsw", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public bool KeyPsw
		{
			get
			{
				return this._KeyPsw;
			}
			set
			{
				if ((this._KeyPsw != value))
				{
					this.SendPropertyChanging();
					this._KeyPsw = value;
					this.SendPropertyChanged("KeyPsw");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardPsw", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public bool CardPsw
		{
			get
			{
				return this._CardPsw;
			}
			set
			{
				if ((this._CardPsw != value))
				{
					this.SendPropertyChanging();
					this._CardPsw = value;
					this.SendPropertyChanged("CardPsw");
				}
			}
		}
		
		/// <summary>
		/// Third key part, completing the DeviceID, KeyNo, GateID key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
				if ((this._GateID != value))
				{
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="VarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				// String inequality compares content, so assigning an equal string held in another
				// instance raises no events, while going from null to "" does count as a change.
				if ((this._Name != value))
				{
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// Joins DeviceID to Device.DeviceID; DeleteOnNull lets LINQ to SQL delete this row on
		/// SubmitChanges when its Device reference is set to null, and DeleteRule describes the
		/// foreign key as cascading deletes from Device to its KeyCards.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_KeyCard", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public Device Device
		{
			get
			{
				return null;
			}
			set
			{
			}
		}
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public event PropertyChangingEventHandler PropertyChanging;
		
		[method: global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Raises with the shared empty-name argument, so listeners learn that this object is about
		/// to change but not which property.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
				this.PropertyChanging(this, emptyChangingEventArgs);
		}

		/// <summary>
		/// Raised after the field is assigned and names the property that changed; with no handlers
		/// attached no event object is allocated.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if (this.PropertyChanged != null)
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}
	}
}
