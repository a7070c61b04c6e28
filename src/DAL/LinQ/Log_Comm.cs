/*
 * Maps rows of dbo.Log_Comm to objects through LINQ to SQL attributes, keyed on the pair LogDate
 * and LogTime; unlike the other entity types here, GateID is an ordinary column outside the key.
 * Each setter compares the new value with its field and, only when they differ, raises
 * PropertyChanging, writes the field and raises PropertyChanged with the property name. Most
 * columns are nullable NVarChar strings with a maximum length, and the setters pass values through
 * without checking length, which leaves those limits to the database.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
	[Table(Name="dbo.Log_Comm")]
	public class Log_Comm : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs;

		/// <summary>
		/// First half of the composite key: LogDate and LogTime together identify a row, so two
		/// entries with the same date need different LogTime values.
		/// </summary>
		private DateTime _LogDate;

		private int _LogTime;

		private string _AccessType;

		private short? _DeviceNo;

		private string _UserName;

		private string _SuccessFul;

		private string _Description;

		private string _ChannelType;

		private string _DeviceType;

		private string _FrameLength;

		private string _Link_Status;

		private string _LinkErrorNo;

		private string _PrgVersion;

		private int _GateID;

		[Column(Storage="_LogDate", DbType="DateTime NOT NULL", IsPrimaryKey=true)]
		public DateTime LogDate
		{
			get
			{
				return this._LogDate;
			}
			set
			{
				// DateTime inequality compares ticks only and ignores Kind, so assigning the same
				// tick count marked Utc instead of Local raises no event and is not recorded as a
				// change.
				if (this._LogDate != value)
				{
					this.SendPropertyChanging();
					this._LogDate = value;
					this.SendPropertyChanged("LogDate");
				}
			}
		}

		[Column(Storage="_LogTime", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int LogTime
		{
			get
			{
				return this._LogTime;
			}
			set
			{
				if (this._LogTime != value)
				{
					this.SendPropertyChanging();
					this._LogTime = value;
					this.SendPropertyChanged("LogTime");
				}
			}
		}

		[Column(Storage="_AccessType", DbType="NVarChar(100)")]
		public string AccessType
		{
			get
			{
				return this._AccessType;
			}
			set
			{
				// String != compares contents, not references: a new string with the same text is
				// silent, while changing null to an empty string counts as a change.
				if (this._AccessType != value)
				{
					this.SendPropertyChanging();
					this._AccessType = value;
					this.SendPropertyChanged("AccessType");
				}
			}
		}

		/// <summary>
		/// Unlike in AZHIR and FID, DeviceNo here is nullable and outside the key, so a log row may
		/// have no device number.
		/// </summary>
		[Column(Storage="_DeviceNo", DbType="SmallInt")]
		public short? DeviceNo
		{
			get
			{
				return this._DeviceNo;
			}
			set
			{
				if (this._DeviceNo != value)
				{
					this.SendPropertyChanging();
					this._DeviceNo = value;
					this.SendPropertyChanged("DeviceNo");
				}
			}
		}

		[Column(Storage="_UserName", DbType="NVarChar(50)")]
		public string UserName
		{
			get
			{
				return this._UserName;
			}
			set
			{
				if (this._UserName != value)
				{
					this.SendPropertyChanging();
					this._UserName = value;
					this.SendPropertyChanged("UserName");
				}
			}
		}

		[Column(Storage="_SuccessFul", DbType="NVarChar(50)")]
		public string SuccessFul
		{
			get
			{
				return this._SuccessFul;
			}
			set
			{
				if (this._SuccessFul != value)
				{
					this.SendPropertyChanging();
					this._SuccessFul = value;
					this.SendPropertyChanged("SuccessFul");
				}
			}
		}

		[Column(Storage="_Description", DbType="NVarChar(300)")]
		public string Description
		{
			get
			{
				return this._Description;
			}
			set
			{
				if (this._Description != value)
				{
					this.SendPropertyChanging();
					this._Description = value;
					this.SendPropertyChanged("Description");
				}
			}
		}

		[Column(Storage="_ChannelType", DbType="NVarChar(50)")]
		public string ChannelType
		{
			get
			{
				return this._ChannelType;
			}
			set
			{
				if (this._ChannelType != value)
				{
					this.SendPropertyChanging();
					this._ChannelType = value;
					this.SendPropertyChanged("ChannelType");
				}
			}
		}

		[Column(Storage="_DeviceType", DbType="NVarChar(50)")]
		public string DeviceType
		{
			get
			{
				return this._DeviceType;
			}
			set
			{
				if (this._DeviceType != value)
				{
					this.SendPropertyChanging();
					this._DeviceType = value;
					this.SendPropertyChanged("DeviceType");
				}
			}
		}

		[Column(Storage="_FrameLength", DbType="NVarChar(50)")]
		public string FrameLength
		{
			get
			{
				return this._FrameLength;
			}
			set
			{
				if (this._FrameLength != value)
				{
					this.SendPropertyChanging();
					this._FrameLength = value;
					this.SendPropertyChanged("FrameLength");
				}
			}
		}

		[Column(Storage="_Link_Status", DbType="NVarChar(50)")]
		public string Link_Status
		{
			get
			{
				return this._Link_Status;
			}
			set
			{
				if (this._Link_Status != value)
				{
					this.SendPropertyChanging();
					this._Link_Status = value;
					this.SendPropertyChanged("Link_Status");
				}
			}
		}

		[Column(Storage="_LinkErrorNo", DbType="NVarChar(50)")]
		public string LinkErrorNo
		{
			get
			{
				return this._LinkErrorNo;
			}
			set
			{
				if (this._LinkErrorNo != value)
				{
					this.SendPropertyChanging();
					this._LinkErrorNo = value;
					this.SendPropertyChanged("LinkErrorNo");
				}
			}
		}

		[Column(Storage="_PrgVersion", DbType="NVarChar(20)")]
		public string PrgVersion
		{
			get
			{
				return this._PrgVersion;
			}
			set
			{
				if (this._PrgVersion != value)
				{
					this.SendPropertyChanging();
					this._PrgVersion = value;
					this.SendPropertyChanged("PrgVersion");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL but not marked IsPrimaryKey, so changing it updates a column of the row
		/// instead of changing which row the object identifies.
		/// </summary>
		[Column(Storage="_GateID", DbType="Int NOT NULL")]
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

		public Log_Comm()
		{
		}

		/// <summary>
		/// Passes the one shared empty-name argument created in the static constructor, so handlers
		/// cannot tell from it which property is about to change.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if (this.PropertyChanging != null)
			{
				this.PropertyChanging(this, TorvoVel.DAL.LinQ.Log_Comm.emptyChangingEventArgs);
			}
		}

		protected virtual void SendPropertyChanged(string propertyName)
		{
			if (this.PropertyChanged != null)
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}

		/// <summary>
		/// Creates that shared argument once, before any instance can raise PropertyChanging.
		/// </summary>
		static Log_Comm()
		{
			TorvoVel.DAL.LinQ.Log_Comm.emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
		}
	}
}
