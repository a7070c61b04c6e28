/*
 * Maps rows of the dbo.AZHIRS table to objects through LINQ to SQL attributes, with one property
 * per column and a composite key made of DeviceNo, DayOfWeek and GateID. Every setter follows the
 * same sequence: it compares the new value with the stored field, and only when they differ does
 * it raise PropertyChanging, write the field, then raise PropertyChanged with the property's name.
 * These two events let a DataContext and any bound listener learn of edits. The changing
 * notification always carries one shared argument object with an empty name, created once in the
 * static constructor.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
	[Table(Name="dbo.AZHIRS")]
	public class AZHIR : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every instance and every property; its empty name tells PropertyChanging
		/// handlers nothing about which member is about to change, so they must look at the sender
		/// if they need more.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs;

		/// <summary>
		/// Key column; together with _DayOfWeek and _GateID it forms the three-part primary key, so
		/// all three values together pick one row for updates and deletes.
		/// </summary>
		private short _DeviceNo;

		private short _DayOfWeek;

		/// <summary>
		/// The ten short? and ten int? fields map nullable columns, and a null here is written to
		/// the row as SQL NULL.
		/// </summary>
		private short? _AzhTm1;

		private short? _AzhTm2;

		private short? _AzhTm3;

		private short? _AzhTm4;

		private short? _AzhTm5;

		private short? _AzhTm6;

		private short? _AzhTm7;

		private short? _AzhTm8;

		private short? _AzhTm9;

		private short? _AzhTm10;

		private int? _AzhL1;

		private int? _AzhL2;

		private int? _AzhL3;

		private int? _AzhL4;

		private int? _AzhL5;

		private int? _AzhL6;

		private int? _AzhL7;

		private int? _AzhL8;

		private int? _AzhL9;

		private int? _AzhL10;

		private int _GateID;

		/// <summary>
		/// Storage names the private field, so LINQ to SQL fills it directly when reading rows and
		/// no change events fire while a row is loaded; only assignments through the setter notify.
		/// </summary>
		[Column(Storage="_DeviceNo", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DeviceNo
		{
			get
			{
				return this._DeviceNo;
			}
			set
			{
				// Skipping equal values keeps a reassignment of the same number from marking the
				// entity as changed or waking listeners.
				if (this._DeviceNo != value)
				{
					// Raised before the field is overwritten so a change tracker can still read
					// the original value; raising it after the assignment would lose that value.
					this.SendPropertyChanging();
					this._DeviceNo = value;
					this.SendPropertyChanged("DeviceNo");
				}
			}
		}

		[Column(Storage="_DayOfWeek", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DayOfWeek
		{
			get
			{
				return this._DayOfWeek;
			}
			set
			{
				if (this._DayOfWeek != value)
				{
					this.SendPropertyChanging();
					this._DayOfWeek = value;
					this.SendPropertyChanged("DayOfWeek");
				}
			}
		}

		[Column(Storage="_AzhTm1", DbType="SmallInt")]
		public short? AzhTm1
		{
			get
			{
				return this._AzhTm1;
			}
			set
			{
				// The comparison is lifted over short?: null to null raises nothing, while null to
				// 0 raises both events because null and 0 compare as different.
				if (this._AzhTm1 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm1 = value;
					this.SendPropertyChanged("AzhTm1");
				}
			}
		}

		[Column(Storage="_AzhTm2", DbType="SmallInt")]
		public short? AzhTm2
		{
			get
			{
				return this._AzhTm2;
			}
			set
			{
				if (this._AzhTm2 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm2 = value;
					this.SendPropertyChanged("AzhTm2");
				}
			}
		}

		[Column(Storage="_AzhTm3", DbType="SmallInt")]
		public short? AzhTm3
		{
			get
			{
				return this._AzhTm3;
			}
			set
			{
				if (this._AzhTm3 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm3 = value;
					this.SendPropertyChanged("AzhTm3");
				}
			}
		}

		[Column(Storage="_AzhTm4", DbType="SmallInt")]
		public short? AzhTm4
		{
			get
			{
				return this._AzhTm4;
			}
			set
			{
				if (this._AzhTm4 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm4 = value;
					this.SendPropertyChanged("AzhTm4");
				}
			}
		}

		[Column(Storage="_AzhTm5", DbType="SmallInt")]
		public short? AzhTm5
		{
			get
			{
				return this._AzhTm5;
			}
			set
			{
				if (this._AzhTm5 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm5 = value;
					this.SendPropertyChanged("AzhTm5");
				}
			}
		}

		[Column(Storage="_AzhTm6", DbType="SmallInt")]
		public short? AzhTm6
		{
			get
			{
				return this._AzhTm6;
			}
			set
			{
				if (this._AzhTm6 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm6 = value;
					this.SendPropertyChanged("AzhTm6");
				}
			}
		}

		[Column(Storage="_AzhTm7", DbType="SmallInt")]
		public short? AzhTm7
		{
			get
			{
				return this._AzhTm7;
			}
			set
			{
				if (this._AzhTm7 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm7 = value;
					this.SendPropertyChanged("AzhTm7");
				}
			}
		}

		[Column(Storage="_AzhTm8", DbType="SmallInt")]
		public short? AzhTm8
		{
			get
			{
				return this._AzhTm8;
			}
			set
			{
				if (this._AzhTm8 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm8 = value;
					this.SendPropertyChanged("AzhTm8");
				}
			}
		}

		[Column(Storage="_AzhTm9", DbType="SmallInt")]
		public short? AzhTm9
		{
			get
			{
				return this._AzhTm9;
			}
			set
			{
				if (this._AzhTm9 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm9 = value;
					this.SendPropertyChanged("AzhTm9");
				}
			}
		}

		[Column(Storage="_AzhTm10", DbType="SmallInt")]
		public short? AzhTm10
		{
			get
			{
				return this._AzhTm10;
			}
			set
			{
				if (this._AzhTm10 != value)
				{
					this.SendPropertyChanging();
					this._AzhTm10 = value;
					this.SendPropertyChanged("AzhTm10");
				}
			}
		}

		/// <summary>
		/// Int columns map to int? and use the same null-aware comparison, e.g. 5 to 5 is silent
		/// while 5 to null notifies.
		/// </summary>
		[Column(Storage="_AzhL1", DbType="Int")]
		public int? AzhL1
		{
			get
			{
				return this._AzhL1;
			}
			set
			{
				if (this._AzhL1 != value)
				{
					this.SendPropertyChanging();
					this._AzhL1 = value;
					this.SendPropertyChanged("AzhL1");
				}
			}
		}

		[Column(Storage="_AzhL2", DbType="Int")]
		public int? AzhL2
		{
			get
			{
				return this._AzhL2;
			}
			set
			{
				if (this._AzhL2 != value)
				{
					this.SendPropertyChanging();
					this._AzhL2 = value;
					this.SendPropertyChanged("AzhL2");
				}
			}
		}

		[Column(Storage="_AzhL3", DbType="Int")]
		public int? AzhL3
		{
			get
			{
				return this._AzhL3;
			}
			set
			{
				if (this._AzhL3 != value)
				{
					this.SendPropertyChanging();
					this._AzhL3 = value;
					this.SendPropertyChanged("AzhL3");
				}
			}
		}

		[Column(Storage="_AzhL4", DbType="Int")]
		public int? AzhL4
		{
			get
			{
				return this._AzhL4;
			}
			set
			{
				if (this._AzhL4 != value)
				{
					this.SendPropertyChanging();
					this._AzhL4 = value;
					this.SendPropertyChanged("AzhL4");
				}
			}
		}

		[Column(Storage="_AzhL5", DbType="Int")]
		public int? AzhL5
		{
			get
			{
				return this._AzhL5;
			}
			set
			{
				if (this._AzhL5 != value)
				{
					this.SendPropertyChanging();
					this._AzhL5 = value;
					this.SendPropertyChanged("AzhL5");
				}
			}
		}

		[Column(Storage="_AzhL6", DbType="Int")]
		public int? AzhL6
		{
			get
			{
				return this._AzhL6;
			}
			set
			{
				if (this._AzhL6 != value)
				{
					this.SendPropertyChanging();
					this._AzhL6 = value;
					this.SendPropertyChanged("AzhL6");
				}
			}
		}

		[Column(Storage="_AzhL7", DbType="Int")]
		public int? AzhL7
		{
			get
			{
				return this._AzhL7;
			}
			set
			{
				if (this._AzhL7 != value)
				{
					this.SendPropertyChanging();
					this._AzhL7 = value;
					this.SendPropertyChanged("AzhL7");
				}
			}
		}

		[Column(Storage="_AzhL8", DbType="Int")]
		public int? AzhL8
		{
			get
			{
				return this._AzhL8;
			}
			set
			{
				if (this._AzhL8 != value)
				{
					this.SendPropertyChanging();
					this._AzhL8 = value;
					this.SendPropertyChanged("AzhL8");
				}
			}
		}

		[Column(Storage="_AzhL9", DbType="Int")]
		public int? AzhL9
		{
			get
			{
				return this._AzhL9;
			}
			set
			{
				if (this._AzhL9 != value)
				{
					this.SendPropertyChanging();
					this._AzhL9 = value;
					this.SendPropertyChanged("AzhL9");
				}
			}
		}

		[Column(Storage="_AzhL10", DbType="Int")]
		public int? AzhL10
		{
			get
			{
				return this._AzhL10;
			}
			set
			{
				if (this._AzhL10 != value)
				{
					this.SendPropertyChanging();
					this._AzhL10 = value;
					this.SendPropertyChanged("AzhL10");
				}
			}
		}

		/// <summary>
		/// Last of the three IsPrimaryKey members, so the row's identity depends on this value
		/// together with DeviceNo and DayOfWeek.
		/// </summary>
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

		/// <summary>
		/// The constructor subscribes nothing to either event; the Send methods check for a null
		/// handler before raising.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		public AZHIR()
		{
		}

		/// <summary>
		/// Virtual so a subclass can intercept notifications; an override that skips the base call
		/// means no handler receives PropertyChanging.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, TorvoVel.DAL.LinQ.AZHIR.emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Each call creates a new argument holding the literal property name, which must match the
		/// property exactly for name-based listeners such as bindings to react.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Runs once before the type is first used, so emptyChangingEventArgs is set before any
		/// setter can reach SendPropertyChanging.
		/// </summary>
		static AZHIR()
		{
			TorvoVel.DAL.LinQ.AZHIR.emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		}
	}
}
