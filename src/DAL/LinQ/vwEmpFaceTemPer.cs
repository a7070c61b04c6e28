/*
 * Maps rows of dbo.vwEmpFaceTemPers to a plain LINQ to SQL class in which every column is
 * nullable, among them binary template data with an index and length, plus name fields. Unlike the
 * command and configuration entities, it raises no change events and marks no column as primary
 * key, so a DataContext can query it but cannot insert, update or delete rows through it.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System;
	using System.Linq.Expressions;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwEmpFaceTemPers")]
	public class vwEmpFaceTemPer
	{
		
		/// <summary>
		/// Every member is nullable to match the mapped columns, so code reading an instance must
		/// handle null for any field, including the numeric ones.
		/// </summary>
		private string _Password;
		
		private System.Nullable<int> _Privilege;
		
		private System.Nullable<bool> _Enabled;
		
		private System.Nullable<long> _EmpNo;
		
		private System.Nullable<byte> _FaceIndex;
		
		private System.Data.Linq.Binary _TemplateData;
		
		private System.Nullable<int> _TemplateLength;
		
		private System.Nullable<double> _PersNo;
		
		private string _Name;
		
		private string _Family;
		
		public vwEmpFaceTemPer()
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
				// Setters keep the inequality guard but raise no notifications, so nothing here
				// tells a DataContext about assignments.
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
		
		/// <summary>
		/// EmpNo is a nullable 64-bit integer here, while PersNo below is a nullable double.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpNo", DbType="BigInt")]
		public System.Nullable<long> EmpNo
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FaceIndex", DbType="TinyInt")]
		public System.Nullable<byte> FaceIndex
		{
			get
			{
				return this._FaceIndex;
			}
			set
			{
				if ((this._FaceIndex != value))
				{
					this._FaceIndex = value;
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never leaves this binary column out of optimistic concurrency comparisons,
		/// and TemplateLength is a separate column that this class does not reconcile with the
		/// data's actual size.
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
		/// Name and Family are limited to 25 characters by the mapped type, but the setters do not
		/// enforce that limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(25)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Family", DbType="NVarChar(25)")]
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
	}
}
