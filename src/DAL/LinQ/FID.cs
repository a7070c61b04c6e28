/*
 * Maps rows of dbo.FIDS to objects through LINQ to SQL, with a three-part key of DEVICENO, CARDNO
 * and GateID, and the same sequence in every setter: compare, raise changing, assign, raise
 * changed.
 */
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
	[Table(Name="dbo.FIDS")]
	public class FID : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs;

		private short _DEVICENO;

		/// <summary>
		/// Float column held as a double and part of the primary key, so a row is matched by the
		/// exact value of this number together with DEVICENO and GateID.
		/// </summary>
		private double _CARDNO;

		private double _Emp_No;

		private short _Almosanna;

		private double _sec_no;

		private int _GateID;

		[Column(Storage="_DEVICENO", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DEVICENO
		{
			get
			{
				return this._DEVICENO;
			}
			set
			{
				if (this._DEVICENO != value)
				{
					this.SendPropertyChanging();
					this._DEVICENO = value;
					this.SendPropertyChanged("DEVICENO");
				}
			}
		}

		[Column(Storage="_CARDNO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double CARDNO
		{
			get
			{
				return this._CARDNO;
			}
			set
			{
				// The comparison is exact: 12.0 to 12.0 is silent, but any difference, however
				// small, raises both events, and because NaN never equals itself, assigning NaN
				// notifies every time.
				if (this._CARDNO != value)
				{
					this.SendPropertyChanging();
					this._CARDNO = value;
					this.SendPropertyChanged("CARDNO");
				}
			}
		}

		[Column(Storage="_Emp_No", DbType="Float NOT NULL")]
		public double Emp_No
		{
			get
			{
				return this._Emp_No;
			}
			set
			{
				if (this._Emp_No != value)
				{
					this.SendPropertyChanging();
					this._Emp_No = value;
					this.SendPropertyChanged("Emp_No");
				}
			}
		}

		[Column(Storage="_Almosanna", DbType="SmallInt NOT NULL")]
		public short Almosanna
		{
			get
			{
				return this._Almosanna;
			}
			set
			{
				if (this._Almosanna != value)
				{
					this.SendPropertyChanging();
					this._Almosanna = value;
					this.SendPropertyChanged("Almosanna");
				}
			}
		}

		[Column(Storage="_sec_no", DbType="Float NOT NULL")]
		public double sec_no
		{
			get
			{
				return this._sec_no;
			}
			set
			{
				if (this._sec_no != value)
				{
					this.SendPropertyChanging();
					this._sec_no = value;
					this.SendPropertyChanged("sec_no");
				}
			}
		}

		[Column(Storage="_GateID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
				if (this._GateID != value)
				{
					this.SendPropertyChanging();
					this._GateID = value;
					this.SendPropertyChanged("GateID");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public FID()
		{
		}

		/// <summary>
		/// Handlers receive the shared empty-name argument built in the static constructor rather
		/// than the name of the property that is changing.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, TorvoVel.DAL.LinQ.FID.emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		static FID()
		{
			TorvoVel.DAL.LinQ.FID.emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		}
	}
}
