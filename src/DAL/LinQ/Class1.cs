/*
 * Maps four tables and one view to LINQ to SQL entity classes through mapping attributes.
 * Device_User, POSITION, Monitoring and SECTION are partial classes that raise
 * INotifyPropertyChanging and INotifyPropertyChanged from every mapped setter. LINQ to SQL can use
 * those events to record an object's original values before its first edit. Each of their setters
 * runs in the same order: an OnXChanging hook, SendPropertyChanging, the assignment,
 * SendPropertyChanged with the property name, then an OnXChanged hook. vwDevicesSelected has no
 * events, hooks or key column; its setters only store the value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.Linq.SqlClient;
using System.ComponentModel;
namespace TorvoVel.DAL.LinQ 
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Device_Users")]
	public partial class Device_User : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name, reused by every SendPropertyChanging
		/// call. Listeners learn that some property of this object is about to change, but not
		/// which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for USERS_ID. Together with _DEVICENUM it forms the two-column primary
		/// key, so the pair ("A", 3) names exactly one row.
		/// </summary>
		private string _USERS_ID;
		
		private short _DEVICENUM;

		/// <summary>
		/// These partial methods have no body here. If no other part of the class implements one,
		/// the compiler drops every call to it, so the setters and constructor then cost nothing
		/// extra.
		/// </summary>
		partial void OnCreated();
		partial void OnUSERS_IDChanging(string value);
		partial void OnUSERS_IDChanged();
		partial void OnDEVICENUMChanging(short value);
		partial void OnDEVICENUMChanged();
		
		/// <summary>
		/// Only runs the OnCreated hook. The fields keep their defaults, a null USERS_ID and a
		/// DEVICENUM of 0, until they are set.
		/// </summary>
		public Device_User()
		{
			OnCreated();
		}
		
		/// <summary>
		/// The column is NOT NULL with CanBeNull=false, yet the setter still accepts null. The
		/// 20-character limit is left for the database to enforce when changes are submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_ID", DbType="NVarChar(20) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string USERS_ID
		{
			get
			{
				return this._USERS_ID;
			}
			set
			{
				// String != compares contents, so assigning an equal string raises no events and
				// calls no hooks. Null and the empty string count as different values.
				if ((this._USERS_ID != value))
				{
					// The hook sees the new value while the field still holds the old one.
					// SendPropertyChanging must fire before the assignment so that a listener can
					// still read the old state.
					this.OnUSERS_IDChanging(value);
					this.SendPropertyChanging();
					this._USERS_ID = value;
					this.SendPropertyChanged("USERS_ID");
					this.OnUSERS_IDChanged();
				}
			}
		}
		
		/// <summary>
		/// Second half of the composite key. Changing either key part on a tracked object changes
		/// which row it identifies.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENUM", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short DEVICENUM
		{
			get
			{
				return this._DEVICENUM;
			}
			set
			{
				// short values compare by value, so setting 3 when the field already holds 3 is a
				// no-op.
				if ((this._DEVICENUM != value))
				{
					this.OnDEVICENUMChanging(value);
					this.SendPropertyChanging();
					this._DEVICENUM = value;
					this.SendPropertyChanged("DEVICENUM");
					this.OnDEVICENUMChanged();
				}
			}
		}

		/// <summary>
		/// Null until something subscribes; SendPropertyChanging checks for that before invoking.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual, so a derived class can change how the changing notice is sent. Every setter
		/// calls it just before writing its field.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Allocates new event args on each call so that the property name travels with the event.
		/// Setters call it only after the field holds the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	/// <summary>
	/// Not partial, with no change events and no column marked IsPrimaryKey. LINQ to SQL therefore
	/// has no key to update rows through, and the class serves only for reading the view.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwDevicesSelected")]
	public class vwDevicesSelected
	{
		
		private short _DEVICENUM;
		
		private string _USERS_ID;
		
		private int _GateID;
		
		private string _IPEthernet;
		
		/// <summary>
		/// SmallInt without NOT NULL, so a database null reads back as a null short? rather than 0.
		/// </summary>
		private System.Nullable<short> _CHANNELTYPE;
		
		private short _Echo;

		
		public vwDevicesSelected()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENUM", DbType="SmallInt NOT NULL")]
		public short DEVICENUM
		{
			get
			{
				return this._DEVICENUM;
			}
			set
			{
				// The guard only skips storing an equal value. With no events or hooks, assigning
				// always leaves the same result.
				if ((this._DEVICENUM != value))
				{
					this._DEVICENUM = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_USERS_ID", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		public string USERS_ID
		{
			get
			{
				return this._USERS_ID;
			}
			set
			{
				if ((this._USERS_ID != value))
				{
					this._USERS_ID = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateID", DbType="Int NOT NULL")]
		public int GateID
		{
			get
			{
				return this._GateID;
			}
			set
			{
				if ((this._GateID != value))
				{
					this._GateID = value;
				}
			}
		}
		
		/// <summary>
		/// NVarChar(16) NOT NULL. The setter neither checks the length nor rejects null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPEthernet", DbType="NVarChar(16) NOT NULL", CanBeNull=false)]
		public string IPEthernet
		{
			get
			{
				return this._IPEthernet;
			}
			set
			{
				if ((this._IPEthernet != value))
				{
					this._IPEthernet = value;
				}
			}
		}
		
		/// <summary>
		/// Lifted != on short?: null versus null counts as equal, and null versus 0 counts as
		/// different.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CHANNELTYPE", DbType="SmallInt")]
		public System.Nullable<short> CHANNELTYPE
		{
			get
			{
				return this._CHANNELTYPE;
			}
			set
			{
				if ((this._CHANNELTYPE != value))
				{
					this._CHANNELTYPE = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Echo", DbType="SmallInt NOT NULL")]
		public short Echo
		{
			get
			{
				return this._Echo;
			}
			set
			{
				if ((this._Echo != value))
				{
					this._Echo = value;
				}
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.POSITION")]
	public partial class POSITION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Same shared, unnamed changing-args instance as in the other tracked classes, held
		/// separately for POSITION.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _POS_NO;
		
		private string _TITLE;

		partial void OnCreated();
		partial void OnPOS_NOChanging(int value);
		partial void OnPOS_NOChanged();
		partial void OnTITLEChanging(string value);
		partial void OnTITLEChanged();
		
		public POSITION()
		{
			OnCreated();
		}
		
		/// <summary>
		/// POS_NO alone is the primary key. Its default of 0 is a real key value, not a marker for
		/// an unset key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_NO", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int POS_NO
		{
			get
			{
				return this._POS_NO;
			}
			set
			{
				// Same five-step order as the other setters. The hook sees the new value while
				// _POS_NO still holds the old one.
				if ((this._POS_NO != value))
				{
					this.OnPOS_NOChanging(value);
					this.SendPropertyChanging();
					this._POS_NO = value;
					this.SendPropertyChanged("POS_NO");
					this.OnPOS_NOChanged();
				}
			}
		}
		
		/// <summary>
		/// TITLE may be null in the database. No CanBeNull is given, and a string column is treated
		/// as nullable by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(50)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				if ((this._TITLE != value))
				{
					this.OnTITLEChanging(value);
					this.SendPropertyChanging();
					this._TITLE = value;
					this.SendPropertyChanged("TITLE");
					this.OnTITLEChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called after the field is written, so listeners read the new value.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Monitoring")]
	public partial class Monitoring : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every Monitoring instance and passed unchanged to each PropertyChanging raise.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private short _STATUS;
		
		/// <summary>
		/// First of three key parts. DATE_, TIME_ and EMP_NO together identify one row.
		/// </summary>
		private double _DATE_;

		private short _TIME_;

		/// <summary>
		/// Held as a double to match the Float column, and part of the key.
		/// </summary>
		private double _EMP_NO;

		private bool _MODIFY;

		private short _Clock_No;
		
		/// <summary>
		/// Holds the Image column as a Binary; null when the column is null.
		/// </summary>
		private System.Data.Linq.Binary _Img;

		/// <summary>
		/// Each mapped property has a Changing/Changed hook pair here, so another part of the class
		/// can watch or react to any single column.
		/// </summary>
		partial void OnCreated();
		partial void OnSTATUSChanging(short value);
		partial void OnSTATUSChanged();
		partial void OnDATE_Changing(double value);
		partial void OnDATE_Changed();
		partial void OnTIME_Changing(short value);
		partial void OnTIME_Changed();
		partial void OnEMP_NOChanging(double value);
		partial void OnEMP_NOChanged();
		partial void OnMODIFYChanging(bool value);
		partial void OnMODIFYChanged();
		partial void OnClock_NoChanging(short value);
		partial void OnClock_NoChanged();
		partial void OnImgChanging(System.Data.Linq.Binary value);
		partial void OnImgChanged();

		public Monitoring()
		{
			OnCreated();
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
				if ((this._STATUS != value))
				{
					this.OnSTATUSChanging(value);
					this.SendPropertyChanging();
					this._STATUS = value;
					this.SendPropertyChanged("STATUS");
					this.OnSTATUSChanged();
				}
			}
		}
		
		/// <summary>
		/// A Float key compared by exact double equality. 1.0 and 1.0000001 are different keys. NaN
		/// != NaN is true, so assigning NaN over NaN still raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATE_", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double DATE_
		{
			get
			{
				return this._DATE_;
			}
			set
			{
				if ((this._DATE_ != value))
				{
					this.OnDATE_Changing(value);
					this.SendPropertyChanging();
					this._DATE_ = value;
					this.SendPropertyChanged("DATE_");
					this.OnDATE_Changed();
				}
			}
		}
		
		/// <summary>
		/// SmallInt key part, a short in the range -32768 to 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_", DbType="SmallInt NOT NULL", IsPrimaryKey=true)]
		public short TIME_
		{
			get
			{
				return this._TIME_;
			}
			set
			{
				if ((this._TIME_ != value))
				{
					this.OnTIME_Changing(value);
					this.SendPropertyChanging();
					this._TIME_ = value;
					this.SendPropertyChanged("TIME_");
					this.OnTIME_Changed();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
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
					this.OnEMP_NOChanging(value);
					this.SendPropertyChanging();
					this._EMP_NO = value;
					this.SendPropertyChanged("EMP_NO");
					this.OnEMP_NOChanged();
				}
			}
		}
		
		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so false stands in for the unset state.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODIFY", DbType="Bit NOT NULL")]
		public bool MODIFY
		{
			get
			{
				return this._MODIFY;
			}
			set
			{
				if ((this._MODIFY != value))
				{
					this.OnMODIFYChanging(value);
					this.SendPropertyChanging();
					this._MODIFY = value;
					this.SendPropertyChanged("MODIFY");
					this.OnMODIFYChanged();
				}
			}
		}
		
		/// <summary>
		/// Clock_No is not part of the key; changing it leaves the row's identity alone.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Clock_No", DbType="SmallInt NOT NULL")]
		public short Clock_No
		{
			get
			{
				return this._Clock_No;
			}
			set
			{
				if ((this._Clock_No != value))
				{
					this.OnClock_NoChanging(value);
					this.SendPropertyChanging();
					this._Clock_No = value;
					this.SendPropertyChanged("Clock_No");
					this.OnClock_NoChanged();
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps this column out of LINQ to SQL's optimistic-concurrency
		/// comparison, so a changed image in the database does not make an update or delete of this
		/// row conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Img", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Img
		{
			get
			{
				return this._Img;
			}
			set
			{
				// Binary supplies its own == and != operators, so this check follows that
				// operator's notion of equality.
				if ((this._Img != value))
				{
					this.OnImgChanging(value);
					this.SendPropertyChanging();
					this._Img = value;
					this.SendPropertyChanged("Img");
					this.OnImgChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.SECTIONS")]
	public partial class SECTION : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// Shared by every SECTION instance and passed to each PropertyChanging raise without a
		/// property name.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private string _TITLE;

		/// <summary>
		/// SEC_NO is the only key of this table and is stored as a double.
		/// </summary>
		private double _SEC_NO;

		private string _LOCAL_TEL;

		/// <summary>
		/// NEW_SEC, TFather, TMFather and EmpManager are NOT NULL Float columns, so they default to
		/// 0 rather than null.
		/// </summary>
		private double _NEW_SEC;

		/// <summary>
		/// Nullable bool: true, false and null (unset) are three distinct states, and the setter
		/// treats each as a change from the others.
		/// </summary>
		private System.Nullable<bool> _SELECTED;

		private System.Nullable<System.DateTime> _MODI_DATE;

		private double _TFather;

		private double _TMFather;

		private double _EmpManager;

		/// <summary>
		/// Nullable double. Unlike EmpManager, SEmp_No may be absent in the database.
		/// </summary>
		private System.Nullable<double> _SEmp_No;

		/// <summary>
		/// _S_FDate and _S_TDate hold dates as Char(10) text rather than DateTime, so no date check
		/// is made on them here.
		/// </summary>
		private string _S_FDate;

		private string _S_TDate;

		private System.Nullable<int> _Duty;

		private System.Nullable<int> _Leave;

		private System.Nullable<int> _LeaveOut;

		partial void OnCreated();
		partial void OnTITLEChanging(string value);
		partial void OnTITLEChanged();
		partial void OnSEC_NOChanging(double value);
		partial void OnSEC_NOChanged();
		partial void OnLOCAL_TELChanging(string value);
		partial void OnLOCAL_TELChanged();
		partial void OnNEW_SECChanging(double value);
		partial void OnNEW_SECChanged();
		partial void OnSELECTEDChanging(System.Nullable<bool> value);
		partial void OnSELECTEDChanged();
		partial void OnMODI_DATEChanging(System.Nullable<System.DateTime> value);
		partial void OnMODI_DATEChanged();
		partial void OnTFatherChanging(double value);
		partial void OnTFatherChanged();
		partial void OnTMFatherChanging(double value);
		partial void OnTMFatherChanged();
		partial void OnEmpManagerChanging(double value);
		partial void OnEmpManagerChanged();
		partial void OnSEmp_NoChanging(System.Nullable<double> value);
		partial void OnSEmp_NoChanged();
		partial void OnS_FDateChanging(string value);
		partial void OnS_FDateChanged();
		partial void OnS_TDateChanging(string value);
		partial void OnS_TDateChanged();
		partial void OnDutyChanging(System.Nullable<int> value);
		partial void OnDutyChanged();
		partial void OnLeaveChanging(System.Nullable<int> value);
		partial void OnLeaveChanged();
		partial void OnLeaveOutChanging(System.Nullable<int> value);
		partial void OnLeaveOutChanged();

		/// <summary>
		/// Only runs OnCreated. Nullable fields start as null and double fields as 0.
		/// </summary>
		public SECTION()
		{
			OnCreated();
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(50)")]
		public string TITLE
		{
			get
			{
				return this._TITLE;
			}
			set
			{
				if ((this._TITLE != value))
				{
					this.OnTITLEChanging(value);
					this.SendPropertyChanging();
					this._TITLE = value;
					this.SendPropertyChanged("TITLE");
					this.OnTITLEChanged();
				}
			}
		}
		
		/// <summary>
		/// Sole key compared by exact double equality, so two values that print alike but differ in
		/// low bits are different keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double SEC_NO
		{
			get
			{
				return this._SEC_NO;
			}
			set
			{
				if ((this._SEC_NO != value))
				{
					this.OnSEC_NOChanging(value);
					this.SendPropertyChanging();
					this._SEC_NO = value;
					this.SendPropertyChanged("SEC_NO");
					this.OnSEC_NOChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOCAL_TEL", DbType="VarChar(12)")]
		public string LOCAL_TEL
		{
			get
			{
				return this._LOCAL_TEL;
			}
			set
			{
				if ((this._LOCAL_TEL != value))
				{
					this.OnLOCAL_TELChanging(value);
					this.SendPropertyChanging();
					this._LOCAL_TEL = value;
					this.SendPropertyChanged("LOCAL_TEL");
					this.OnLOCAL_TELChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEW_SEC", DbType="Float NOT NULL")]
		public double NEW_SEC
		{
			get
			{
				return this._NEW_SEC;
			}
			set
			{
				if ((this._NEW_SEC != value))
				{
					this.OnNEW_SECChanging(value);
					this.SendPropertyChanging();
					this._NEW_SEC = value;
					this.SendPropertyChanged("NEW_SEC");
					this.OnNEW_SECChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit")]
		public System.Nullable<bool> SELECTED
		{
			get
			{
				return this._SELECTED;
			}
			set
			{
				// Lifted comparison: setting null over null raises nothing, but null over false
				// does.
				if ((this._SELECTED != value))
				{
					this.OnSELECTEDChanging(value);
					this.SendPropertyChanging();
					this._SELECTED = value;
					this.SendPropertyChanged("SELECTED");
					this.OnSELECTEDChanged();
				}
			}
		}
		
		/// <summary>
		/// Nullable DateTime set from the mapped DateTime column; no timestamp is filled in here
		/// when other properties change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_DATE", DbType="DateTime")]
		public System.Nullable<System.DateTime> MODI_DATE
		{
			get
			{
				return this._MODI_DATE;
			}
			set
			{
				if ((this._MODI_DATE != value))
				{
					this.OnMODI_DATEChanging(value);
					this.SendPropertyChanging();
					this._MODI_DATE = value;
					this.SendPropertyChanged("MODI_DATE");
					this.OnMODI_DATEChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TFather", DbType="Float NOT NULL")]
		public double TFather
		{
			get
			{
				return this._TFather;
			}
			set
			{
				if ((this._TFather != value))
				{
					this.OnTFatherChanging(value);
					this.SendPropertyChanging();
					this._TFather = value;
					this.SendPropertyChanged("TFather");
					this.OnTFatherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMFather", DbType="Float NOT NULL")]
		public double TMFather
		{
			get
			{
				return this._TMFather;
			}
			set
			{
				if ((this._TMFather != value))
				{
					this.OnTMFatherChanging(value);
					this.SendPropertyChanging();
					this._TMFather = value;
					this.SendPropertyChanged("TMFather");
					this.OnTMFatherChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmpManager", DbType="Float NOT NULL")]
		public double EmpManager
		{
			get
			{
				return this._EmpManager;
			}
			set
			{
				if ((this._EmpManager != value))
				{
					this.OnEmpManagerChanging(value);
					this.SendPropertyChanging();
					this._EmpManager = value;
					this.SendPropertyChanged("EmpManager");
					this.OnEmpManagerChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEmp_No", DbType="Float")]
		public System.Nullable<double> SEmp_No
		{
			get
			{
				return this._SEmp_No;
			}
			set
			{
				if ((this._SEmp_No != value))
				{
					this.OnSEmp_NoChanging(value);
					this.SendPropertyChanging();
					this._SEmp_No = value;
					this.SendPropertyChanged("SEmp_No");
					this.OnSEmp_NoChanged();
				}
			}
		}
		
		/// <summary>
		/// Char(10) is fixed-length, so the database pads a shorter stored value with spaces. The
		/// value read back, for example "2020" plus six spaces, then differs from the unpadded
		/// string in this setter's comparison.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_FDate", DbType="Char(10)")]
		public string S_FDate
		{
			get
			{
				return this._S_FDate;
			}
			set
			{
				if ((this._S_FDate != value))
				{
					this.OnS_FDateChanging(value);
					this.SendPropertyChanging();
					this._S_FDate = value;
					this.SendPropertyChanged("S_FDate");
					this.OnS_FDateChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_TDate", DbType="Char(10)")]
		public string S_TDate
		{
			get
			{
				return this._S_TDate;
			}
			set
			{
				if ((this._S_TDate != value))
				{
					this.OnS_TDateChanging(value);
					this.SendPropertyChanging();
					this._S_TDate = value;
					this.SendPropertyChanged("S_TDate");
					this.OnS_TDateChanged();
				}
			}
		}
		
		/// <summary>
		/// Duty, Leave and LeaveOut are nullable ints. Null and 0 are distinct, and moving between
		/// them raises the events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Duty", DbType="Int")]
		public System.Nullable<int> Duty
		{
			get
			{
				return this._Duty;
			}
			set
			{
				if ((this._Duty != value))
				{
					this.OnDutyChanging(value);
					this.SendPropertyChanging();
					this._Duty = value;
					this.SendPropertyChanged("Duty");
					this.OnDutyChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leave", DbType="Int")]
		public System.Nullable<int> Leave
		{
			get
			{
				return this._Leave;
			}
			set
			{
				if ((this._Leave != value))
				{
					this.OnLeaveChanging(value);
					this.SendPropertyChanging();
					this._Leave = value;
					this.SendPropertyChanged("Leave");
					this.OnLeaveChanged();
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LeaveOut", DbType="Int")]
		public System.Nullable<int> LeaveOut
		{
			get
			{
				return this._LeaveOut;
			}
			set
			{
				if ((this._LeaveOut != value))
				{
					this.OnLeaveOutChanging(value);
					this.SendPropertyChanging();
					this._LeaveOut = value;
					this.SendPropertyChanged("LeaveOut");
					this.OnLeaveOutChanged();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Same pattern as the other classes: does nothing without subscribers and otherwise sends
		/// the shared unnamed args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Raised after the assignment with the exact property name, for example "LeaveOut", so a
		/// listener can tell which column changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
