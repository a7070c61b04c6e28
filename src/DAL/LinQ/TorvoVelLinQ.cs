/*
 * Maps SQL Server tables and views to LINQ to SQL entity classes. Each class carries a Table
 * attribute naming its table or view, and each property carries a Column attribute whose Storage
 * names the private field the DataContext fills when it materializes a row. Title and the two
 * employee views declare no primary key, so LINQ to SQL can query them but cannot insert, update
 * or delete through them. YHat, FaceTemplate and AllowedCard declare identity primary keys that
 * are read back after insert. FaceTemplate and AllowedCard reach their Personnel and Device rows
 * through EntityRef associations keyed on EmpNo and DeviceID, and AllowedCard also keeps a
 * selection flag that lives only in memory.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Title")]
	public partial class Title
	{
		
		private int _ID;
		
		private string _ENTitle;
		
		private string _FATitle;
		
		private System.Nullable<int> _PKID;
		
		private string _TableName;
		
		private string _FieldName;

		/// <summary>
		/// Partial hook with no body in this part; if no other part of the partial class implements
		/// it, the compiler drops the call in the constructor entirely.
		/// </summary>
		partial void OnCreated();
		
		public Title()
		{
			OnCreated();
		}
		
		/// <summary>
		/// IsDbGenerated means the IDENTITY column supplies the value, and AutoSync.Always means
		/// LINQ to SQL would read it back after both inserts and updates; no column here is marked
		/// IsPrimaryKey, so rows are for reading only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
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
		
		/// <summary>
		/// The NVarChar(50) columns here lack NOT NULL, so ENTitle, FATitle, TableName and
		/// FieldName can each come back null from a row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ENTitle", DbType="NVarChar(50)")]
		public string ENTitle
		{
			get
			{
				return this._ENTitle;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FATitle", DbType="NVarChar(50)")]
		public string FATitle
		{
			get
			{
				return this._FATitle;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Nullable because the Int column allows NULL; with a plain int field, a row holding NULL
		/// here could not be materialized.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PKID", DbType="Int")]
		public System.Nullable<int> PKID
		{
			get
			{
				return this._PKID;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName", DbType="NVarChar(50)")]
		public string TableName
		{
			get
			{
				return this._TableName;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FieldName", DbType="NVarChar(50)")]
		public string FieldName
		{
			get
			{
				return this._FieldName;
			}
			set
			{
			}
		}
	}
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwFIDsEmployee")]
	public partial class vwFIDsEmployee
	{
		
		/// <summary>
		/// CARDNO is a Float NOT NULL column and so maps to a plain double, while PERS_NO and
		/// SEC_NO allow NULL and use double? instead.
		/// </summary>
		private double _CARDNO;
		
		private System.Nullable<double> _PERS_NO;
		
		private string _NAME;
		
		private string _FAMILY;
		
		/// <summary>
		/// SmallInt NOT NULL maps to short, so DEVICENO holds values from -32768 to 32767.
		/// </summary>
		private short _DEVICENO;
		
		private int _GateID;
		
		private System.Nullable<double> _SEC_NO;
		
		/// <summary>
		/// The Bit column allows NULL, so IsCut has three states: true, false and null.
		/// </summary>
		private System.Nullable<bool> _IsCut;
		
		/// <summary>
		/// Nullable short for a SmallInt column that allows NULL.
		/// </summary>
		private System.Nullable<short> _ALMOSANNA;

		partial void OnCreated();
		
		public vwFIDsEmployee()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARDNO", DbType="Float NOT NULL")]
		public double CARDNO
		{
			get
			{
				return this._CARDNO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO", DbType="Float")]
		public System.Nullable<double> PERS_NO
		{
			get
			{
				return this._PERS_NO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(25)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(25)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENO", DbType="SmallInt NOT NULL")]
		public short DEVICENO
		{
			get
			{
				return this._DEVICENO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL")]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float")]
		public System.Nullable<double> SEC_NO
		{
			get
			{
				return this._SEC_NO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCut", DbType="Bit")]
		public System.Nullable<bool> IsCut
		{
			get
			{
				return this._IsCut;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALMOSANNA", DbType="SmallInt")]
		public System.Nullable<short> ALMOSANNA
		{
			get
			{
				return this._ALMOSANNA;
			}
			set
			{
			}
		}
	}
	
	/// <summary>
	/// ليست پرسنلي که جهت دسترسي به کارت هاي وفاق ثبت شده اند
	/// 
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwWOFNGEmployee")]
	public partial class vwWOFNGEmployee
	{
		
		/// <summary>
		/// Float NOT NULL maps to a plain double, so a NULL in this column would fail
		/// materialization.
		/// </summary>
		private double _WOFNG_CARD;
		
		private System.Nullable<double> _PERS_NO;
		
		private string _NAME;
		
		private string _FAMILY;
		
		private short _WOFNG_DEVICENO;
		
		/// <summary>
		/// Int column that allows NULL, so rows without a value give null rather than 0.
		/// </summary>
		private System.Nullable<int> _WOFNG_PASSWORD;
		
		private int _GateID;
		
		private System.Nullable<double> _SEC_NO;
		
		private System.Nullable<bool> _IsCut;

		partial void OnCreated();
		
		public vwWOFNGEmployee()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_CARD", DbType="Float NOT NULL")]
		public double WOFNG_CARD
		{
			get
			{
				return this._WOFNG_CARD;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO", DbType="Float")]
		public System.Nullable<double> PERS_NO
		{
			get
			{
				return this._PERS_NO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(25)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(25)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_DEVICENO", DbType="SmallInt NOT NULL")]
		public short WOFNG_DEVICENO
		{
			get
			{
				return this._WOFNG_DEVICENO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WOFNG_PASSWORD", DbType="Int")]
		public System.Nullable<int> WOFNG_PASSWORD
		{
			get
			{
				return this._WOFNG_PASSWORD;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL")]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float")]
		public System.Nullable<double> SEC_NO
		{
			get
			{
				return this._SEC_NO;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCut", DbType="Bit")]
		public System.Nullable<bool> IsCut
		{
			get
			{
				return this._IsCut;
			}
			set
			{
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.YHats")]
	public partial class YHat : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One args instance shared by every YHat, carrying an empty property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _YHatID;
		
		private string _YHat1;

		partial void OnCreated();
		
		public YHat()
		{
			OnCreated();
		}
		
		/// <summary>
		/// Primary key produced by the IDENTITY column; AutoSync.OnInsert makes LINQ to SQL copy
		/// the new value into _YHatID after an insert, so it is 0 on a new object until
		/// SubmitChanges runs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YHatID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int YHatID
		{
			get
			{
				return this._YHatID;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Named YHat1 because C# forbids a member with the same name as its enclosing type;
		/// Name="YHat" maps it back to the real column, and CanBeNull=false matches the NOT NULL
		/// constraint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="YHat", Storage="_YHat1", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string YHat1
		{
			get
			{
				return this._YHat1;
			}
			set
			{
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.FaceTemplates")]
	public partial class FaceTemplate : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// BigInt IDENTITY key, mapped to long and read back into _FaceTemplateID only after an
		/// insert.
		/// </summary>
		private long _FaceTemplateID;
		
		private long _EmpNo;
		
		/// <summary>
		/// TinyInt NOT NULL maps to byte, so FaceIndex ranges 0 to 255.
		/// </summary>
		private byte _FaceIndex;
		
		private System.Data.Linq.Binary _TemplateData;
		
		private System.Nullable<int> _TemplateLength;
		
		private string _FaceId;
		
		private string _FileName;
		
		private System.Nullable<byte> _FaceType;
		
		/// <summary>
		/// Holds the Personnel row this template belongs to; the association pairs this EmpNo with
		/// Personnel.EmpNo.
		/// </summary>
		private EntityRef<Personnel> _Personnel;

		partial void OnCreated();
		
		public FaceTemplate()
		{
			// Starts as an empty reference, so Personnel reads null on a fresh object until LINQ
			// to SQL attaches a loader or an entity is assigned.
			this._Personnel = default(EntityRef<Personnel>);
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceTemplateID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long FaceTemplateID
		{
			get
			{
				return this._FaceTemplateID;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="BigInt NOT NULL")]
		public long EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceIndex", DbType="TinyInt NOT NULL")]
		public byte FaceIndex
		{
			get
			{
				return this._FaceIndex;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this VarBinary(MAX) column out of the optimistic-concurrency
		/// WHERE clause on update, so LINQ to SQL does not compare the whole blob against its
		/// original value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateData", DbType="VarBinary(MAX)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TemplateData
		{
			get
			{
				return this._TemplateData;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// A separate column; nothing in this class derives it from TemplateData, so the two values
		/// are not kept in step here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateLength", DbType="Int")]
		public System.Nullable<int> TemplateLength
		{
			get
			{
				return this._TemplateLength;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceId", DbType="NVarChar(50)")]
		public string FaceId
		{
			get
			{
				return this._FaceId;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(50)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceType", DbType="TinyInt")]
		public System.Nullable<byte> FaceType
		{
			get
			{
				return this._FaceType;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// IsForeignKey marks this side as the child; reading Entity on an object attached to a
		/// DataContext can trigger a deferred load of the Personnel row whose EmpNo equals this
		/// one.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_FaceTemplate", Storage="_Personnel", ThisKey="EmpNo", OtherKey="EmpNo", IsForeignKey=true)]
		public Personnel Personnel
		{
			get
			{
				return this._Personnel.Entity;
			}
			set
			{
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.AllowedCards")]
	public partial class AllowedCard : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _AllowedCardsID;
		
		private int _DeviceID;
		
		private long _EmpNo;

		/// <summary>
		/// No Column attribute, so this flag is never read from or written to the database; every
		/// instance, including each row loaded from AllowedCards, starts as true.
		/// </summary>
		private bool _selected = true;
		
		private EntityRef<Personnel> _Personnel;
		
		/// <summary>
		/// Holds the Device row this card entry points to, joined through DeviceID.
		/// </summary>
		private EntityRef<Device> _Device;

		partial void OnCreated();
		
		/// <summary>
		/// Both references start empty before OnCreated runs, so a hook implementation sees no
		/// related entities yet.
		/// </summary>
		public AllowedCard()
		{
			this._Personnel = default(EntityRef<Personnel>);
			this._Device = default(EntityRef<Device>);
			OnCreated();
		}
		
		/// <summary>
		/// Identity primary key, copied back into _AllowedCardsID after an insert; it is 0 before
		/// the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowedCardsID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int AllowedCardsID
		{
			get
			{
				return this._AllowedCardsID;
			}
			set
			{
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceID", DbType="Int NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="BigInt NOT NULL")]
		public long EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
			}
		}
		
		/// <summary>
		/// Links this entry to Personnel by matching EmpNo on both sides; the getter returns the
		/// loaded entity or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Personnel_AllowedCard", Storage="_Personnel", ThisKey="EmpNo", OtherKey="EmpNo", IsForeignKey=true)]
		public Personnel Personnel
		{
			get
			{
				return this._Personnel.Entity;
			}
			set
			{
			}
		}

		
		/// <summary>
		/// Links this entry to Device by matching DeviceID on both sides; GetDeviceNumber and
		/// GetGateID below go through this association.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="Device_AllowedCard", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true)]
		public Device Device
		{
			get
			{
				return this._Device.Entity;
			}
			set
			{
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
		}

		/// <summary>
		/// Goes through the Device property, so it may load the Device row first; if Device
		/// resolves to null, reading this throws NullReferenceException.
		/// </summary>
		public int GetDeviceNumber
		{
			get
			{
				return this.Device.DeviceNo;
			}
		}

		/// <summary>
		/// Same path as GetDeviceNumber: it needs a resolvable Device and throws
		/// NullReferenceException when Device is null.
		/// </summary>
		public int GetGateID
		{
			get
			{
				return this.Device.GateID;
			}
		}

		/// <summary>
		/// Read-write access to the in-memory _selected flag; changes here stay in memory and are
		/// not included when changes are submitted.
		/// </summary>
		public bool GetSelected
		{
			get
			{
				return _selected;
			}
			set
			{
				_selected = value;
			}
		}
	}
}
#pragma warning restore 1591
