/*
 * Maps rows of the SQL Server view dbo.vwPersonnelsDevices onto plain objects through LINQ to SQL
 * attribute mapping. When a DataContext runs a query against this type, LINQ to SQL reads each
 * column named by a ColumnAttribute into the private field given as its Storage. No column is
 * marked IsPrimaryKey, so instances come back as read-only query results that the DataContext will
 * not insert, update or delete. The class holds no state beyond the column fields, and its members
 * can be used in any order.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Each instance holds one row of the view. Property names must match the view's column names,
	/// because no ColumnAttribute here sets a Name.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwPersonnelsDevices")]
	public class vwPersonnelsDevice
	{
		
		/// <summary>
		/// The underscore fields are the Storage targets. LINQ to SQL writes them directly when it
		/// loads a row, so any logic added to a setter does not run during loading.
		/// </summary>
		private string _NAME;
		
		private string _FAMILY;
		
		private string _Password;
		
		private System.Nullable<int> _Privilege;
		
		private System.Nullable<int> _StatusType;
		
		private System.Nullable<bool> _Enabled;
		
		private string _SectionTitle;
		
		/// <summary>
		/// DeviceNo and EmpNo are non-nullable because their columns are declared NOT NULL; these
		/// fields cannot hold a null coming back from the view.
		/// </summary>
		private int _DeviceNo;
		
		/// <summary>
		/// SQL Float is an 8-byte floating-point type, so number columns such as PersNo and SecNo
		/// map to double rather than an integer type.
		/// </summary>
		private System.Nullable<double> _PersNo;
		
		private double _EmpNo;
		
		private System.Nullable<double> _SecNo;
		
		/// <summary>
		/// The Acs fields map TinyInt columns, so each holds null or a value from 0 to 255.
		/// </summary>
		private System.Nullable<byte> _Acs0;
		
		private System.Nullable<byte> _Acs01;
		
		private System.Nullable<byte> _Acs02;
		
		private System.Nullable<byte> _Acs03;
		
		private System.Nullable<byte> _Acs04;
		
		private System.Nullable<byte> _Acs05;
		
		private System.Nullable<byte> _Acs06;
		
		private System.Nullable<byte> _Acs07;
		
		private System.Nullable<byte> _Acs08;
		
		private System.Nullable<byte> _Acs09;
		
		private System.Nullable<byte> _Acs10;
		
		private System.Nullable<byte> _Acs11;
		
		/// <summary>
		/// Until a row is loaded, this field holds DateTime.MinValue, which is below the lowest
		/// value the SQL datetime type accepts.
		/// </summary>
		private System.DateTime _END_DATE;
		
		/// <summary>
		/// Leaves every field at its default: strings and nullables are null, DeviceNo is 0, EmpNo
		/// is 0.0 and END_DATE is DateTime.MinValue.
		/// </summary>
		public vwPersonnelsDevice()
		{
		}
		
		/// <summary>
		/// The DbType text describes the column only; the setter does not enforce the
		/// 4000-character limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(4000)")]
		public string NAME
		{
			get
			{
				return this._NAME;
			}
			set
			{
				// The string != operator compares contents, so assigning an equal string skips the
				// write. No change event is raised in either case.
				if ((this._NAME != value))
				{
					this._NAME = value;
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
		
		/// <summary>
		/// Password is read as an ordinary string of up to 100 characters, exactly as the view
		/// returns it.
		/// </summary>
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
				// Nullable != is lifted: null != null is false, and null != 3 is true. Setting
				// Privilege from null to 3 therefore stores 3, while setting null again does
				// nothing.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo", DbType="Int NOT NULL")]
		public int DeviceNo
		{
			get
			{
				return this._DeviceNo;
			}
			set
			{
				if ((this._DeviceNo != value))
				{
					this._DeviceNo = value;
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
		
		/// <summary>
		/// EmpNo is a double, so whole numbers compare exactly only up to 2^53. Joining it to an
		/// integer key needs an explicit conversion.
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs0", DbType="TinyInt")]
		public System.Nullable<byte> Acs0
		{
			get
			{
				return this._Acs0;
			}
			set
			{
				if ((this._Acs0 != value))
				{
					this._Acs0 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs01", DbType="TinyInt")]
		public System.Nullable<byte> Acs01
		{
			get
			{
				return this._Acs01;
			}
			set
			{
				if ((this._Acs01 != value))
				{
					this._Acs01 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs02", DbType="TinyInt")]
		public System.Nullable<byte> Acs02
		{
			get
			{
				return this._Acs02;
			}
			set
			{
				if ((this._Acs02 != value))
				{
					this._Acs02 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs03", DbType="TinyInt")]
		public System.Nullable<byte> Acs03
		{
			get
			{
				return this._Acs03;
			}
			set
			{
				if ((this._Acs03 != value))
				{
					this._Acs03 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs04", DbType="TinyInt")]
		public System.Nullable<byte> Acs04
		{
			get
			{
				return this._Acs04;
			}
			set
			{
				if ((this._Acs04 != value))
				{
					this._Acs04 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs05", DbType="TinyInt")]
		public System.Nullable<byte> Acs05
		{
			get
			{
				return this._Acs05;
			}
			set
			{
				if ((this._Acs05 != value))
				{
					this._Acs05 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs06", DbType="TinyInt")]
		public System.Nullable<byte> Acs06
		{
			get
			{
				return this._Acs06;
			}
			set
			{
				if ((this._Acs06 != value))
				{
					this._Acs06 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs07", DbType="TinyInt")]
		public System.Nullable<byte> Acs07
		{
			get
			{
				return this._Acs07;
			}
			set
			{
				if ((this._Acs07 != value))
				{
					this._Acs07 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs08", DbType="TinyInt")]
		public System.Nullable<byte> Acs08
		{
			get
			{
				return this._Acs08;
			}
			set
			{
				if ((this._Acs08 != value))
				{
					this._Acs08 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs09", DbType="TinyInt")]
		public System.Nullable<byte> Acs09
		{
			get
			{
				return this._Acs09;
			}
			set
			{
				if ((this._Acs09 != value))
				{
					this._Acs09 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs10", DbType="TinyInt")]
		public System.Nullable<byte> Acs10
		{
			get
			{
				return this._Acs10;
			}
			set
			{
				if ((this._Acs10 != value))
				{
					this._Acs10 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Acs11", DbType="TinyInt")]
		public System.Nullable<byte> Acs11
		{
			get
			{
				return this._Acs11;
			}
			set
			{
				if ((this._Acs11 != value))
				{
					this._Acs11 = value;
				}
			}
		}
		
		/// <summary>
		/// END_DATE maps a NOT NULL DateTime column, so a loaded row always carries a concrete date
		/// and time.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_DATE", DbType="DateTime NOT NULL")]
		public System.DateTime END_DATE
		{
			get
			{
				return this._END_DATE;
			}
			set
			{
				if ((this._END_DATE != value))
				{
					this._END_DATE = value;
				}
			}
		}
	}
}
#pragma warning restore 1591
