/*
 * Maps rows of the dbo.ShortKeyStatus table to ShortKeyStatus objects for LINQ to SQL. Each row is
 * keyed by a database-generated identity and tied to a Device through DeviceID, with an
 * association whose mapping deletes the row when its Device reference is cleared and describes
 * cascading deletes from Device. Beside a name, a code, several flags and an optional number, each
 * row keeps one fixed five-character text column per day from Saturday to Friday. Column
 * attributes point the mapper at the private fields, so a loaded row fills them directly and the
 * generated key is copied into _ID after an insert.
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
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.ShortKeyStatus")]
	public partial class ShortKeyStatus : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Starts at 0 on a new object and receives the database identity once the row is inserted.
		/// </summary>
		private int _ID;
		
		/// <summary>
		/// A plain NOT NULL integer column kept apart from the identity ID; nothing in this mapping
		/// ties it to another table.
		/// </summary>
		private int _IDShortKey;
		
		/// <summary>
		/// TinyInt NOT NULL maps to a non-nullable byte, so values run from 0 to 255.
		/// </summary>
		private byte _CodeShortKey;
		
		/// <summary>
		/// NOT NULL with at most 16 Unicode characters; a null Name cannot be stored, since the
		/// column rejects it when the row is submitted.
		/// </summary>
		private string _Name;
		
		private bool _Active;
		
		/// <summary>
		/// Foreign key to Device.DeviceID; because it is NOT NULL, every row must belong to a
		/// device.
		/// </summary>
		private int _DeviceID;
		
		/// <summary>
		/// Each day column is NChar(5), which is fixed width: SQL Server pads shorter values with
		/// trailing spaces, so a three-character value reads back five characters long and should
		/// be trimmed before comparing in .NET.
		/// </summary>
		private string _Saturday;
		
		private string _Sunday;
		
		private string _Monday;
		
		private string _Tuesday;
		
		private string _Wednesday;
		
		private string _Thursday;
		
		private string _Friday;
		
		/// <summary>
		/// NOT NULL integer, so a new object starts at 0 until it is set.
		/// </summary>
		private int _Status;
		
		/// <summary>
		/// The only nullable value column here; null stands for a database NULL, which is distinct
		/// from 0.
		/// </summary>
		private System.Nullable<int> _CardNr;
		
		/// <summary>
		/// Bit NOT NULL maps to a non-nullable bool, like Active above.
		/// </summary>
		private bool _EnableKey;

		/// <summary>
		/// EntityRef holds the related Device so LINQ to SQL can defer loading it.
		/// </summary>
		private EntityRef<Device> _Device;

		/// <summary>
		/// Has no body here; without an implementation in another part of the class, the compiler
		/// removes the call in the constructor.
		/// </summary>
		partial void OnCreated();

		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public ShortKeyStatus()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated keeps ID out of INSERT statements, and AutoSync.OnInsert reads the new
		/// identity back only after inserts, not after updates.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDShortKey", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public int IDShortKey
		{
			get
			{
				return this._IDShortKey;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodeShortKey", DbType="TinyInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public byte CodeShortKey
		{
			get
			{
				return this._CodeShortKey;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL that this string member maps to a column that never
		/// holds NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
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
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public bool Active
		{
			get
			{
				return this._Active;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="Int NOT NULL")]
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
			}
		}
		
		/// <summary>
		/// Every weekday column repeats this NChar(5) NOT NULL mapping, so all seven must hold a
		/// value before the row is inserted, and any value longer than five characters does not fit
		/// the column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Saturday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Saturday
		{
			get
			{
				return this._Saturday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sunday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Sunday
		{
			get
			{
				return this._Sunday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Monday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Monday
		{
			get
			{
				return this._Monday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tuesday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Tuesday
		{
			get
			{
				return this._Tuesday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Wednesday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Wednesday
		{
			get
			{
				return this._Wednesday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Thursday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Thursday
		{
			get
			{
				return this._Thursday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Friday", DbType="NChar(5) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public string Friday
		{
			get
			{
				return this._Friday;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public int Status
		{
			get
			{
				return this._Status;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// No CanBeNull setting is needed because the type is already nullable; a null value is
		/// written as NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNr", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public System.Nullable<int> CardNr
		{
			get
			{
				return this._CardNr;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EnableKey", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		public bool EnableKey
		{
			get
			{
				return this._EnableKey;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Joins DeviceID to Device.DeviceID; DeleteOnNull lets LINQ to SQL delete this row on
		/// SubmitChanges when its Device reference is set to null, and DeleteRule describes
		/// cascading deletes from Device to these rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_ShortKeyStatus", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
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
		
		[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Data.Tools.Package", "15.0.0.0")]
		protected virtual void SendPropertyChanging() { }

		/// <summary>
		/// Raises PropertyChanged with the given name only when at least one handler is attached;
		/// otherwise it returns without creating an event object.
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
