/*
 * Maps rows of the view dbo.vwSendFingerprintTemplate onto objects through LINQ to SQL attributes.
 * Each row combines person columns (names, password, privilege, section, numbers) with fingerprint
 * template columns (finger index, binary data, flag, type, size and file name) and a device ID.
 * LINQ to SQL fills the private fields named by each Storage. Because no column is a primary key,
 * the DataContext treats the results as read-only.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Column names come from the property names, so renaming a property breaks the mapping unless
	/// a Name is added to its ColumnAttribute.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwSendFingerprintTemplate")]
	public class vwSendFingerprintTemplate
	{
		
		private string _Password;
		
		private System.Nullable<int> _Privilege;
		
		private System.Nullable<int> _StatusType;
		
		private System.Nullable<bool> _Enabled;
		
		private string _SectionTitle;
		
		private string _FAMILY;
		
		private string _NAME;
		
		private System.Nullable<byte> _FingerIndex;
		
		/// <summary>
		/// Binary wraps the VarBinary bytes of the template. The field is null when the view
		/// returns NULL for that column.
		/// </summary>
		private System.Data.Linq.Binary _TemplateData;
		
		private System.Nullable<int> _Flag;
		
		/// <summary>
		/// FingerprintTemplateID maps a BigInt NOT NULL column, so it needs a 64-bit long rather
		/// than an int.
		/// </summary>
		private long _FingerprintTemplateID;
		
		private int _DeviceID;
		
		private double _EmpNo;
		
		private System.Nullable<double> _PersNo;
		
		private System.Nullable<double> _SecNo;
		
		private string _FileName;
		
		private System.Nullable<byte> _FingerprintType;
		
		private System.Nullable<int> _Size;
		
		/// <summary>
		/// Leaves every field at its default. DeviceID and FingerprintTemplateID start at 0 and
		/// every other field starts as null or 0.0.
		/// </summary>
		public vwSendFingerprintTemplate()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(100)")]
		public string Password
		{
			get
			{
				return this._Password;
			}
			set
			{
				if ((this._Password != value))
				{
					this._Password = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Privilege", DbType="Int")]
		public System.Nullable<int> Privilege
		{
			get
			{
				return this._Privilege;
			}
			set
			{
				if ((this._Privilege != value))
				{
					this._Privilege = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StatusType", DbType="Int")]
		public System.Nullable<int> StatusType
		{
			get
			{
				return this._StatusType;
			}
			set
			{
				if ((this._StatusType != value))
				{
					this._StatusType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Enabled", DbType="Bit")]
		public System.Nullable<bool> Enabled
		{
			get
			{
				return this._Enabled;
			}
			set
			{
				if ((this._Enabled != value))
				{
					this._Enabled = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionTitle", DbType="NVarChar(4000)")]
		public string SectionTitle
		{
			get
			{
				return this._SectionTitle;
			}
			set
			{
				if ((this._SectionTitle != value))
				{
					this._SectionTitle = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(4000)")]
		public string FAMILY
		{
			get
			{
				return this._FAMILY;
			}
			set
			{
				if ((this._FAMILY != value))
				{
					this._FAMILY = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(4000)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				if ((this._NAME != value))
				{
					this._NAME = value;
				}
			}
		}
		
		/// <summary>
		/// FingerIndex holds null or a TinyInt value from 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerIndex", DbType="TinyInt")]
		public System.Nullable<byte> FingerIndex
		{
			get
			{
				return this._FingerIndex;
			}
			set
			{
				if ((this._FingerIndex != value))
				{
					this._FingerIndex = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this binary column out of LINQ to SQL's optimistic concurrency
		/// comparison, so its contents never appear in a conflict-check WHERE clause. The template
		/// can hold up to 8000 bytes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateData", DbType="VarBinary(8000)", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary TemplateData
		{
			get
			{
				return this._TemplateData;
			}
			set
			{
				// The check uses Binary's != operator, so assigning a new Binary with the same
				// bytes may leave the field unchanged.
				if ((this._TemplateData != value))
				{
					this._TemplateData = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Flag", DbType="Int")]
		public System.Nullable<int> Flag
		{
			get
			{
				return this._Flag;
			}
			set
			{
				if ((this._Flag != value))
				{
					this._Flag = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerprintTemplateID", DbType="BigInt NOT NULL")]
		public long FingerprintTemplateID
		{
			get
			{
				return this._FingerprintTemplateID;
			}
			set
			{
				if ((this._FingerprintTemplateID != value))
				{
					this._FingerprintTemplateID = value;
				}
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
				if ((this._DeviceID != value))
				{
					this._DeviceID = value;
				}
			}
		}
		
		/// <summary>
		/// EmpNo maps a NOT NULL float, while PersNo and SecNo allow NULL and come back as nullable
		/// doubles.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="Float NOT NULL")]
		public double EmpNo
		{
			get
			{
				return this._EmpNo;
			}
			set
			{
				if ((this._EmpNo != value))
				{
					this._EmpNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersNo", DbType="Float")]
		public System.Nullable<double> PersNo
		{
			get
			{
				return this._PersNo;
			}
			set
			{
				if ((this._PersNo != value))
				{
					this._PersNo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SecNo", DbType="Float")]
		public System.Nullable<double> SecNo
		{
			get
			{
				return this._SecNo;
			}
			set
			{
				if ((this._SecNo != value))
				{
					this._SecNo = value;
				}
			}
		}
		
		/// <summary>
		/// FileName maps an NVarChar(31) column, so stored names have at most 31 characters; the
		/// setter itself does not check length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FileName", DbType="NVarChar(31)")]
		public string FileName
		{
			get
			{
				return this._FileName;
			}
			set
			{
				if ((this._FileName != value))
				{
					this._FileName = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FingerprintType", DbType="TinyInt")]
		public System.Nullable<byte> FingerprintType
		{
			get
			{
				return this._FingerprintType;
			}
			set
			{
				if ((this._FingerprintType != value))
				{
					this._FingerprintType = value;
				}
			}
		}
		
		/// <summary>
		/// Size is nullable, so callers must handle a missing value rather than read it as 0.
		/// Nothing in this class ties it to the length of TemplateData.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Size", DbType="Int")]
		public System.Nullable<int> Size
		{
			get
			{
				return this._Size;
			}
			set
			{
				if ((this._Size != value))
				{
					this._Size = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
