#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.TempDataFile")]
	public class TempDataFile : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private int _ID;

		private double _DATE_;

		private short _STATUS;

		private short _TIME_;

		private double _EMP_NO;

		private bool _MODIFY;

		private int _Clock_No;

		private System.Nullable<byte> _SR_Type;

		private System.Nullable<byte> _Direction;

		private System.Nullable<int> _Passenger;

		private System.Nullable<int> _Station;

		private System.Nullable<int> _GateID;

		private string _solarDate;

		private System.Nullable<System.DateTime> _grigorianDate;

		private System.Nullable<short> _Second;

		public TempDataFile()
		{
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				this._ID = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double DATE_
		{
			get
			{
				return this._DATE_;
			}
			set
			{
				this._DATE_ = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_STATUS", DbType="SmallInt NOT NULL")]
		public short STATUS
		{
			get
			{
				return this._STATUS;
			}
			set
			{
				this._STATUS = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_", DbType="SmallInt NOT NULL")]
		public short TIME_
		{
			get
			{
				return this._TIME_;
			}
			set
			{
				this._TIME_ = value;
			}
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
				this._EMP_NO = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODIFY", DbType="Bit NOT NULL")]
		public bool MODIFY
		{
			get
			{
				return this._MODIFY;
			}
			set
			{
				this._MODIFY = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clock_No", DbType="Int NOT NULL")]
		public int Clock_No
		{
			get
			{
				return this._Clock_No;
			}
			set
			{
				this._Clock_No = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SR_Type", DbType="TinyInt")]
		public System.Nullable<byte> SR_Type
		{
			get
			{
				return this._SR_Type;
			}
			set
			{
				this._SR_Type = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Direction", DbType="TinyInt")]
		public System.Nullable<byte> Direction
		{
			get
			{
				return this._Direction;
			}
			set
			{
				this._Direction = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Passenger", DbType="Int")]
		public System.Nullable<int> Passenger
		{
			get
			{
				return this._Passenger;
			}
			set
			{
				this._Passenger = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Station", DbType="Int")]
		public System.Nullable<int> Station
		{
			get
			{
				return this._Station;
			}
			set
			{
				this._Station = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int")]
		public System.Nullable<int> GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
				this._GateID = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_solarDate", DbType="NVarChar(10)")]
		public string solarDate
		{
			get
			{
				return this._solarDate;
			}
			set
			{
				this._solarDate = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grigorianDate", DbType="DateTime")]
		public System.Nullable<System.DateTime> grigorianDate
		{
			get
			{
				return this._grigorianDate;
			}
			set
			{
				this._grigorianDate = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Second", DbType="SmallInt")]
		public System.Nullable<short> Second
		{
			get
			{
				return this._Second;
			}
			set
			{
				this._Second = value;
			}
		}
		
		public event System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		
		public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging() { }
		
		protected virtual void SendPropertyChanged(String propertyName) { }
	}
}
#pragma warning restore 1591
