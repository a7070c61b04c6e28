/*
 * Maps rows of dbo.vwSendFaceTemplate to a plain LINQ to SQL class combining binary template data,
 * its type, index and length with name, section, status, privilege, password and enabled values,
 * an employee number and a DeviceID. The class has no change notifications and no primary-key
 * column, so the DataContext can use it only as a query result. Unlike vwEmpFaceTemPer,
 * FaceTemplateID, FaceIndex, EmpNo and DeviceID are non-nullable here, and the text columns are
 * mapped as NVarChar(4000).
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwSendFaceTemplate")]
	public class vwSendFaceTemplate
	{
		
		private string _Family;
		
		private System.Nullable<byte> _FaceType;
		
		private string _Name;
		
		private System.Data.Linq.Binary _TemplateData;
		
		private byte _FaceIndex;
		
		private System.Nullable<int> _TemplateLength;
		
		private string _SectionTitle;
		
		private System.Nullable<int> _StatusType;
		
		private System.Nullable<int> _Privilege;
		
		private string _Password;
		
		private System.Nullable<bool> _Enabled;
		
		/// <summary>
		/// Non-nullable fields such as this one hold zero until filled from a row, and because the
		/// mapping declares their columns NOT NULL, a null from the view fails materialization
		/// rather than arriving as zero.
		/// </summary>
		private long _FaceTemplateID;
		
		/// <summary>
		/// EmpNo is a non-nullable double here, whereas vwEmpFaceTemPer maps EmpNo as a nullable
		/// long, so converting this value to long needs an explicit cast, and a double holds
		/// integers exactly only up to 2^53.
		/// </summary>
		private double _EmpNo;
		
		private System.Nullable<double> _PersNo;
		
		private System.Nullable<double> _SecNo;
		
		private int _DeviceID;
		
		public vwSendFaceTemplate()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Family", DbType="NVarChar(4000)")]
		public string Family
		{
			get
			{
				return this._Family;
			}
			set
			{
				if ((this._Family != value))
				{
					this._Family = value;
				}
			}
		}
		
		/// <summary>
		/// The DbType is spelled in lower case here; the property is still a nullable byte, so a
		/// row may carry no value for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceType", DbType="tinyint")]
		public System.Nullable<byte> FaceType
		{
			get
			{
				return this._FaceType;
			}
			set
			{
				if ((this._FaceType != value))
				{
					this._FaceType = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(4000)")]
		public string Name
		{
			get
			{
				return this._Name;
			}
			set
			{
				if ((this._Name != value))
				{
					this._Name = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps the binary data out of concurrency checks, the setter's != uses
		/// Binary's own operator, and this class never checks TemplateLength against the data's
		/// size.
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
				if ((this._TemplateData != value))
				{
					this._TemplateData = value;
				}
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
				// On a plain byte the guard is a simple value comparison, and since no event is
				// raised either way, it only skips a redundant write.
				if ((this._FaceIndex != value))
				{
					this._FaceIndex = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TemplateLength", DbType="Int")]
		public System.Nullable<int> TemplateLength
		{
			get
			{
				return this._TemplateLength;
			}
			set
			{
				if ((this._TemplateLength != value))
				{
					this._TemplateLength = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceTemplateID", DbType="BigInt NOT NULL")]
		public long FaceTemplateID
		{
			get
			{
				return this._FaceTemplateID;
			}
			set
			{
				if ((this._FaceTemplateID != value))
				{
					this._FaceTemplateID = value;
				}
			}
		}
		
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
		/// DeviceID is a required int, so every materialized row carries exactly one device value.
		/// </summary>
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
	}
}
