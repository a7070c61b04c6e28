/*
 * Maps rows of dbo.EMPLOYEE_FIDS_VI to plain objects with one property per column. Setters only
 * store a differing value and have no change events or partial hooks. No column is marked as a
 * primary key, so LINQ to SQL can query this type but rejects inserts, updates and deletes on it.
 */
namespace TorvoVel.DAL.LinQ {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System;
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMPLOYEE_FIDS_VI")]
	public class EMPLOYEE_FIDS_VI
	{
		
		/// <summary>
		/// EMP_NO is a NOT NULL Float mapped to double. PERS_NO and SEC_NO allow NULL and map to
		/// double?, so a missing value reads back as null rather than 0.
		/// </summary>
		private double _EMP_NO;
		
		private System.Nullable<double> _PERS_NO;
		
		private System.Nullable<short> _ALMOSANNA;
		
		private System.Nullable<double> _SEC_NO;
		
		private string _FullName;
		public EMPLOYEE_FIDS_VI()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL")]
		public double EMP_NO
		{
			get
			{
				return this._EMP_NO;
			}
			set
			{
				if ((this._EMP_NO != value))
				{
					this._EMP_NO = value;
				}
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
				if ((this._PERS_NO != value))
				{
					this._PERS_NO = value;
				}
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
				if ((this._ALMOSANNA != value))
				{
					this._ALMOSANNA = value;
				}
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
				if ((this._SEC_NO != value))
				{
					this._SEC_NO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FullName", DbType="NVarChar(51)")]
		public string FullName
		{
			get
			{
				return this._FullName;
			}
			set
			{
				if ((this._FullName != value))
				{
					this._FullName = value;
				}
			}
		}
	}
}
