/*
 * Maps a row of dbo.KeyTitlePW for LINQ to SQL: a database-generated ID plus an optional base
 * name, name, middle name, Active flag and SmallInt code, with no associations to other rows. Each
 * setter compares against the current field and returns if nothing changed. Otherwise it raises
 * PropertyChanging, writes the field and raises PropertyChanged, so change tracking sees only real
 * changes, each before it lands.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace TorvoVel.DAL.LinQ	
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.KeyTitlePW")]
	public partial class KeyTitlePW : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Reused for every changing event: it carries an empty property name and costs no
		/// allocation per change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _ID;
		
		private string _BaseName;
		
		private string _Name;
		
		private string _MiddleName;
		
		private System.Nullable<bool> _Active;

		private System.Nullable<short> _Code;

		partial void OnCreated();

		/// <summary>
		/// Partial hook; without an implementing part, the call is removed at compile time.
		/// </summary>
		public KeyTitlePW()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The database fills ID on insert and AutoSync.OnInsert reads it back, so a new object
		/// holds 0 until submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				if ((this._ID != value))
				{
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaseName", DbType="NVarChar(50)")]
		public string BaseName
		{
			get
			{
				return this._BaseName;
			}
			set
			{
				if ((this._BaseName != value))
				{
					this.SendPropertyChanging();
					this._BaseName = value;
					this.SendPropertyChanged("BaseName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Name", DbType="NVarChar(50)")]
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
					this.SendPropertyChanging();
					this._Name = value;
					this.SendPropertyChanged("Name");
				}
			}
		}
		
		/// <summary>
		/// NChar(10) is fixed-length: SQL Server pads shorter values with spaces. A value read back
		/// can therefore differ from the one stored, and assigning the unpadded string again counts
		/// as a change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MiddleName", DbType="NChar(10)")]
		public string MiddleName
		{
			get
			{
				return this._MiddleName;
			}
			set
			{
				if ((this._MiddleName != value))
				{
					this.SendPropertyChanging();
					this._MiddleName = value;
					this.SendPropertyChanged("MiddleName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Active", DbType="Bit")]
		public System.Nullable<bool> Active
		{
			get
			{
				return this._Active;
			}
			set
			{
				// A nullable bool has three states. Going from null to false raises both events,
				// while null to null raises none.
				if ((this._Active != value))
				{
					this.SendPropertyChanging();
					this._Active = value;
					this.SendPropertyChanged("Active");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Code", DbType="SmallInt")]
		public System.Nullable<short> Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if ((this._Code != value))
				{
					this.SendPropertyChanging();
					this._Code = value;
					this.SendPropertyChanged("Code");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Must run before the field write, so a tracking DataContext can capture the original
		/// value first.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
