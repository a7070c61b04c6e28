#pragma warning disable 1591

namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System.Threading;
	using System;

	/// <summary>
	/// The Name here is the table every generated SELECT, INSERT, UPDATE and DELETE targets;
	/// renaming the class leaves the mapping intact, while editing this string points the entity at
	/// a different table. Only members that carry a ColumnAttribute take part in queries and
	/// updates, so a member added without one stays in memory only.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.EMPLOYEE")]
	public class EMPLOYEE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args object is shared by every PropertyChanging raise on every instance, so no
		/// allocation happens per set. Its PropertyName is empty, so a handler cannot tell from it
		/// which property is about to change; it has to wait for the PropertyChanged that follows,
		/// which carries the name. The LINQ to SQL change tracker only needs the signal itself,
		/// because it copies the entity's original values the first time it hears that a change is
		/// coming.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		#region Fields
		/// <summary>
		/// Each field is named exactly as the Storage string in its property's attribute, and LINQ
		/// to SQL finds it by that string, so renaming a field without editing the matching Storage
		/// breaks the mapping at runtime rather than at compile time. When rows are loaded, values
		/// are written straight into these fields, so loading raises none of the change events and
		/// does not mark anything as modified.
		/// </summary>
		private double _EMP_NO;
		/// <summary>
		/// Nullable value types here pair with columns declared without NOT NULL, and a database
		/// NULL arrives as null. Non-nullable ones, like _EMP_NO above, pair with NOT NULL columns;
		/// on a new object that is never assigned they hold the CLR default, so an insert writes 0
		/// or false for them.
		/// </summary>
		private double? _PERS_NO;
		private string _NAME;
		private string _FAMILY;
		private System.DateTime? _EMP_DATE;
		/// <summary>
		/// This field and the other Float-backed fields hold whatever double the column holds;
		/// nothing in this class converts them to or from DateTime, so their interpretation is left
		/// entirely to the callers that read and write them.
		/// </summary>
		private double? _BIRTH_DATE;
		/// <summary>
		/// Binary wraps a byte array and is not edited in place; to change the image a caller
		/// assigns a new Binary, and only that assignment passes through the setter that notifies
		/// the change tracker.
		/// </summary>
		private System.Data.Linq.Binary _Img;
		private int? _KASR_KH;
		private short? _INC_KH;
		private short? _KH_PLACE;
		private short? _IS_KARMAND;
		private int? _POS_NO;
		private double? _SEC_NO;
		private short _EMP_TYPE;
		private bool _SYS_ACTIVE;
		private int? _GRADE_NO;
		private short _PersonelType;
		private bool _SEX;
		private bool _IsCut;
		private string _CUT_REASON;
		/// <summary>
		/// A non-nullable DateTime on a NOT NULL column, so an object built with the parameterless
		/// constructor holds DateTime.MinValue, the year 1, here. SQL Server's datetime type starts
		/// in 1753, so this field, like _SavabegheKhedmat, _ContractFromDate and _ContractToDate,
		/// needs a real value before the row is inserted.
		/// </summary>
		private System.DateTime _END_DATE;
		private double? _ESTEH_SAVE;
		private double? _RASMI_SAVE;
		private short? _NOF_IO;
		private int? _KASR_KAR;
		private short? _MIN_SHAB;
		private bool _IS_JANBAZ;
		private short _JANBAZ_TIM;
		private bool _JANBAZ_E_T;
		private short _DAY_MAX_DE;
		private short _DAY_MAX_HU;
		private short? _GRP_NO;
		private double? _GRP_DATE;
		private int _SABET_EZ;
		private bool _MJAVZ_NEED;
		private bool _PMJAVZ_NEE;
		private bool? _DELE_FLAG;
		/// <summary>
		/// A float because the column is Real; a double assigned to it needs an explicit cast and
		/// keeps only about seven significant digits, so 1.23456789 is stored as roughly 1.234568.
		/// </summary>
		private float _NBAT_PRSNT;
		private short _FIX_KAR;
		private bool _H_EZ_NEED;
		private bool _IS_UNIQ;
		private double? _KARKERD3;
		private int _RKASR_KAR;
		private double? _MODI_DATE;
		private bool _FREE;
		private bool _IS_MEHMAN;
		private bool _PAYED;
		private short? _EATING;
		private bool _PAYROLL;
		private short? _F_LUNCH;
		private short? _F_LUNCH_P;
		private short? _S_LUNCH_P;
		private short? _T_LUNCH_P;
		private string _P6;
		private string _P7;
		private string _P8;
		private string _MODI_TIME;
		private short _MAX_MEALS;
		private int? _GRP4_NO;
		private bool _TERM1_ALLO;
		private bool _TERM2_ALLO;
		private bool _TERM3_ALLO;
		private bool _TERM4_ALLO;
		private short? _IO_CONTROL;
		private double _MEAL_PRICE;
		private double _FMEAL_PRIC;
		private double _SMEAL_PRIC;
		private double _TMEAL_PRIC;
		private double? _EJBARI_MOR;
		private short? _H_ELMI;
		private short? _TARH;
		private string _FATHER;
		private string _M_NAME;
		private string _ID_CARD;
		private string _F_ID_CARD;
		private string _M_ID_CARD;
		private string _C_ISSU_PLC;
		private string _O_ISSU_PLC;
		private short? _PROV_NO;
		private string _C_WORK_PLC;
		private string _O_WORK_PLC;
		private short? _W_PROV_NO;
		private string _BIRTH_PLC;
		private string _MADRAK_PLC;
		private string _COURSE;
		private string _MOJ_NO;
		private double? _MOJ_DATE;
		private short? _MARRIAGE;
		private short? _NOF_CHILD;
		private short? _EL_GRP_NO;
		private short? _RASTE_NO;
		private short? _CLASS_NO;
		private double? _MOZD_SANAV;
		private double? _MOZD_ROTBE;
		private string _ADDRESS;
		private string _TEL;
		private short? _JOB_GRP_NO;
		private short? _MILITARY;
		private short? _PAYEH_NO;
		private short? _ROTBE_NO;
		private string _INSUR_NO;
		private double? _INSUR_DATE;
		private bool _NOTALLOWED;
		private short? _FREE_MEALS;
		private short? _FRST_MEALS;
		private short? _SCND_MEALS;
		private short? _THRD_MEALS;
		private string _SIGNATURE;
		private bool _T_SELECT;
		private short? _M_T_CNTR;
		private short _EZ_TYPE;
		private double _MAZAD_TIME;
		private short _PREV_MOJ;
		private short _AFTER_MOJ;
		private short _HOLID_MOJ;
		private double? _MOJ_TYPE;
		private double? _MOJ2_TYPE;
		private short _KASR_ESTH;
		private short _KASR_bim;
		private short _Kasr_BH;
		private bool _SELE4SEND;
		private short? _ALMOSANNA;
		private bool _PRE_SALE;
		private double _CREDIT;
		private short _PAY_METHOD;
		private bool? _BARCODE;
		private double? _Esteh_Save_Main;
		private short _Hs_KasrEsth;
		private short _Mor_Kasr;
		private short? _servic_no;
		private bool _SELECTED;
		private short _Gosast_Moj;
		private bool _Pers_Active;
		private int _H_S_Time;
		private int _H_E_Time;
		private string _P10;
		private string _P11;
		private int? _grp5_no;
		private int _MinHOLID_MOJ;
		private int _MaxHOLID_MOJ;
		private string _Description1;
		private bool _Janbaz;
		private bool _KVPriorMonth;
		private bool _KVCurrentMonth;
		private bool _KVNextMonth;
		private bool _Razmandeh;
		private bool _Azadeh;
		private bool _Shahed;
		private int _CityID;
		private int _RastehID;
		private int _ProvinceID;
		private int _CourseID;
		private int _ReshteShoghliID;
		/// <summary>
		/// _NationalID, _Sectiontext, _OrderKind, _SectionJobPlace and _VillageJobPlace map to NOT
		/// NULL columns but start as null, because the constructor assigns nothing; each needs a
		/// value before the row is inserted.
		/// </summary>
		private string _NationalID;
		private string _Sectiontext;
		private int _Number;
		private int _JobLevel;
		private int _Degree;
		private System.DateTime _SavabegheKhedmat;
		private int _ContractDuration;
		private short _EsargariStatus;
		private string _OrderKind;
		private short _MarriedStatus;
		private string _SectionJobPlace;
		private string _VillageJobPlace;
		private int _CityID2;
		private int _ProvinceID2;
		private string _OrderDesciption;
		private int _BIRTH_PLACE;
		private int _MYear_;
		private int _MMonth_;
		private int _MDay_;
		private System.DateTime _ContractFromDate;
		private System.DateTime _ContractToDate;
		private bool _IsPresent;
		private bool _Reported;
		/// <summary>
		/// Backing delegates for the two events. Each stays null while nobody is subscribed, which
		/// is why both Send methods test for null before invoking, and the add and remove accessors
		/// only ever replace them as a whole.
		/// </summary>
		private PropertyChangingEventHandler propertyChanging;
		private PropertyChangedEventHandler propertyChanged;
		#endregion

		/// <summary>
		/// Leaves every field at its CLR default and raises no events. LINQ to SQL calls this
		/// parameterless constructor for every row it materializes before filling the fields, so
		/// anything placed here runs once per loaded EMPLOYEE.
		/// </summary>
		public EMPLOYEE()
		{
		}
		
		/// <summary>
		/// IsPrimaryKey makes EMP_NO the identity the DataContext uses to cache tracked objects and
		/// to locate the row in the WHERE clause of updates and deletes. As a double it is matched
		/// by exact floating-point equality: a key of 12.0 finds the same cached object as 12,
		/// while a computed 11.999999 does not.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO", DbType="Float NOT NULL", IsPrimaryKey=true)]
		public double EMP_NO
		{
			get { return this._EMP_NO; }
			set
			{
				// The guard turns a repeated assignment of the stored value into a no-op, with no
				// events and no dirty mark on the row. For a double, NaN != NaN is true, so
				// assigning NaN raises both events every time, even when NaN is already stored.
				if ((this._EMP_NO != value))
				{
					// Raised before the field changes so a listener such as the change tracker
					// still sees the old value. If a handler throws here, the assignment and the
					// PropertyChanged call are both skipped and the field keeps its old value.
					this.SendPropertyChanging();
					this._EMP_NO = value;
					// The string must match the property name exactly, because bindings and other
					// listeners use it to decide what to refresh, and the compiler does not check
					// it; renaming the property means editing this literal too. If a
					// PropertyChanged handler throws, the new value is already stored.
					this.SendPropertyChanged("EMP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO", DbType="Float")]
		public double? PERS_NO
		{
			get { return this._PERS_NO; }
			set
			{
				// On double? the != is the lifted operator: null against null is false, so setting
				// null twice does nothing, while null against a value is true. Example: with
				// _PERS_NO at 3, assigning null raises PropertyChanging, stores null, then raises
				// PropertyChanged with "PERS_NO"; a second null assignment raises nothing.
				if ((this._PERS_NO != value))
				{
					this.SendPropertyChanging();
					this._PERS_NO = value;
					this.SendPropertyChanged("PERS_NO");
				}
			}
		}
		
		/// <summary>
		/// NVarChar(25) caps the column at 25 characters, but this setter accepts a string of any
		/// length; a longer value is only caught when the DataContext writes the row and SQL Server
		/// rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAME", DbType="NVarChar(25)")]
		public string NAME
		{
			get { return this._NAME; }
			set
			{
				// String != compares characters, not references, so assigning a different string
				// object with the same text leaves the entity untouched. The comparison is ordinal
				// and case-sensitive, so replacing "abc" with "ABC" does count as a change and is
				// written back.
				if ((this._NAME != value))
				{
					this.SendPropertyChanging();
					this._NAME = value;
					this.SendPropertyChanged("NAME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FAMILY", DbType="NVarChar(25)")]
		public string FAMILY
		{
			get { return this._FAMILY; }
			set
			{
				if ((this._FAMILY != value))
				{
					this.SendPropertyChanging();
					this._FAMILY = value;
					this.SendPropertyChanged("FAMILY");
				}
			}
		}
		
		/// <summary>
		/// Unlike the Float-backed fields, this column is a real DateTime, nullable because the
		/// column allows NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_DATE", DbType="DateTime")]
		public System.DateTime? EMP_DATE
		{
			get { return this._EMP_DATE; }
			set
			{
				// DateTime comparison looks only at ticks and ignores Kind, so replacing a stored
				// Local value with a Utc value of the same ticks raises nothing and the stored
				// Kind stays as it was.
				if ((this._EMP_DATE != value))
				{
					this.SendPropertyChanging();
					this._EMP_DATE = value;
					this.SendPropertyChanged("EMP_DATE");
				}
			}
		}
		
		/// <summary>
		/// A Float column read into a double?, passed through unchanged; nothing here relates this
		/// number to the DateTime held in EMP_DATE.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIRTH_DATE", DbType="Float")]
		public double? BIRTH_DATE
		{
			get { return this._BIRTH_DATE; }
			set
			{
				if ((this._BIRTH_DATE != value))
				{
					this.SendPropertyChanging();
					this._BIRTH_DATE = value;
					this.SendPropertyChanged("BIRTH_DATE");
				}
			}
		}
		
		/// <summary>
		/// UpdateCheck.Never keeps Img out of the optimistic-concurrency check: the UPDATE's WHERE
		/// clause compares original values of the other checked columns but not this one, which SQL
		/// Server cannot compare anyway because Image columns do not support equality. An edit by
		/// someone else that touches only the image is therefore not reported as a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Img", DbType="Image", CanBeNull=true, UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary Img
		{
			get { return this._Img; }
			set
			{
				// Binary supplies its own != that compares the wrapped bytes, so assigning a fresh
				// Binary with identical content counts as no change and marks nothing.
				if ((this._Img != value))
				{
					this.SendPropertyChanging();
					this._Img = value;
					this.SendPropertyChanged("Img");
				}
			}
		}
		
		/// <summary>
		/// With no UpdateCheck setting, this column, like every mapped column except Img and
		/// OrderDesciption, joins the concurrency check; if another user changed any of them after
		/// this object was read, SubmitChanges throws a ChangeConflictException instead of
		/// overwriting the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_KH", DbType="Int")]
		public int? KASR_KH
		{
			get { return this._KASR_KH; }
			set
			{
				if ((this._KASR_KH != value))
				{
					this.SendPropertyChanging();
					this._KASR_KH = value;
					this.SendPropertyChanged("KASR_KH");
				}
			}
		}
		
		/// <summary>
		/// SmallInt maps to short, range -32768 to 32767. A caller converting from int must cast,
		/// and in an unchecked context (short)40000 wraps to -25536 before it ever reaches this
		/// setter, which stores whatever short it receives.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INC_KH", DbType="SmallInt")]
		public short? INC_KH
		{
			get { return this._INC_KH; }
			set
			{
				if ((this._INC_KH != value))
				{
					this.SendPropertyChanging();
					this._INC_KH = value;
					this.SendPropertyChanged("INC_KH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KH_PLACE", DbType="SmallInt")]
		public short? KH_PLACE
		{
			get { return this._KH_PLACE; }
			set
			{
				if ((this._KH_PLACE != value))
				{
					this.SendPropertyChanging();
					this._KH_PLACE = value;
					this.SendPropertyChanged("KH_PLACE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_KARMAND", DbType="SmallInt")]
		public short? IS_KARMAND
		{
			get { return this._IS_KARMAND; }
			set
			{
				if ((this._IS_KARMAND != value))
				{
					this.SendPropertyChanging();
					this._IS_KARMAND = value;
					this.SendPropertyChanged("IS_KARMAND");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_NO", DbType="Int")]
		public int? POS_NO
		{
			get { return this._POS_NO; }
			set
			{
				if ((this._POS_NO != value))
				{
					this.SendPropertyChanging();
					this._POS_NO = value;
					this.SendPropertyChanged("POS_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO", DbType="Float")]
		public double? SEC_NO
		{
			get { return this._SEC_NO; }
			set
			{
				if ((this._SEC_NO != value))
				{
					this.SendPropertyChanging();
					this._SEC_NO = value;
					this.SendPropertyChanged("SEC_NO");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL and non-nullable: a new object inserted without setting EMP_TYPE writes 0, and
		/// no range check applies, so any short is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_TYPE", DbType="SmallInt NOT NULL")]
		public short EMP_TYPE
		{
			get { return this._EMP_TYPE; }
			set
			{
				if ((this._EMP_TYPE != value))
				{
					this.SendPropertyChanging();
					this._EMP_TYPE = value;
					this.SendPropertyChanged("EMP_TYPE");
				}
			}
		}
		
		/// <summary>
		/// For bool the guard passes only when the value actually flips, so setting true on a field
		/// that is already true neither notifies nor marks the row for update.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SYS_ACTIVE", DbType="Bit NOT NULL")]
		public bool SYS_ACTIVE
		{
			get { return this._SYS_ACTIVE; }
			set
			{
				if ((this._SYS_ACTIVE != value))
				{
					this.SendPropertyChanging();
					this._SYS_ACTIVE = value;
					this.SendPropertyChanged("SYS_ACTIVE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRADE_NO", DbType="Int")]
		public int? GRADE_NO
		{
			get { return this._GRADE_NO; }
			set
			{
				if ((this._GRADE_NO != value))
				{
					this.SendPropertyChanging();
					this._GRADE_NO = value;
					this.SendPropertyChanged("GRADE_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersonelType", DbType="SmallInt NOT NULL")]
		public short PersonelType
		{
			get { return this._PersonelType; }
			set
			{
				if ((this._PersonelType != value))
				{
					this.SendPropertyChanging();
					this._PersonelType = value;
					this.SendPropertyChanged("PersonelType");
				}
			}
		}
		
		/// <summary>
		/// Another Bit NOT NULL column; a new object inserted without assigning it writes false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEX", DbType="Bit NOT NULL")]
		public bool SEX
		{
			get { return this._SEX; }
			set
			{
				if ((this._SEX != value))
				{
					this.SendPropertyChanging();
					this._SEX = value;
					this.SendPropertyChanged("SEX");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCut", DbType="Bit NOT NULL")]
		public bool IsCut
		{
			get { return this._IsCut; }
			set
			{
				if ((this._IsCut != value))
				{
					this.SendPropertyChanging();
					this._IsCut = value;
					this.SendPropertyChanged("IsCut");
				}
			}
		}
		
		/// <summary>
		/// CUT_REASON and IsCut are separate columns with independent setters; nothing here keeps
		/// them consistent, so changing IsCut leaves any stored reason as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUT_REASON", DbType="NVarChar(50)")]
		public string CUT_REASON
		{
			get { return this._CUT_REASON; }
			set
			{
				if ((this._CUT_REASON != value))
				{
					this.SendPropertyChanging();
					this._CUT_REASON = value;
					this.SendPropertyChanged("CUT_REASON");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_DATE", DbType="DateTime NOT NULL")]
		public System.DateTime END_DATE
		{
			get { return this._END_DATE; }
			set
			{
				if ((this._END_DATE != value))
				{
					this.SendPropertyChanging();
					this._END_DATE = value;
					this.SendPropertyChanged("END_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTEH_SAVE", DbType="Float")]
		public double? ESTEH_SAVE
		{
			get { return this._ESTEH_SAVE; }
			set
			{
				if ((this._ESTEH_SAVE != value))
				{
					this.SendPropertyChanging();
					this._ESTEH_SAVE = value;
					this.SendPropertyChanged("ESTEH_SAVE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RASMI_SAVE", DbType="Float")]
		public double? RASMI_SAVE
		{
			get { return this._RASMI_SAVE; }
			set
			{
				if ((this._RASMI_SAVE != value))
				{
					this.SendPropertyChanging();
					this._RASMI_SAVE = value;
					this.SendPropertyChanged("RASMI_SAVE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOF_IO", DbType="SmallInt")]
		public short? NOF_IO
		{
			get { return this._NOF_IO; }
			set
			{
				if ((this._NOF_IO != value))
				{
					this.SendPropertyChanging();
					this._NOF_IO = value;
					this.SendPropertyChanged("NOF_IO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_KAR", DbType="Int")]
		public int? KASR_KAR
		{
			get { return this._KASR_KAR; }
			set
			{
				if ((this._KASR_KAR != value))
				{
					this.SendPropertyChanging();
					this._KASR_KAR = value;
					this.SendPropertyChanged("KASR_KAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_SHAB", DbType="SmallInt")]
		public short? MIN_SHAB
		{
			get { return this._MIN_SHAB; }
			set
			{
				if ((this._MIN_SHAB != value))
				{
					this.SendPropertyChanging();
					this._MIN_SHAB = value;
					this.SendPropertyChanged("MIN_SHAB");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_JANBAZ", DbType="Bit NOT NULL")]
		public bool IS_JANBAZ
		{
			get { return this._IS_JANBAZ; }
			set
			{
				if ((this._IS_JANBAZ != value))
				{
					this.SendPropertyChanging();
					this._IS_JANBAZ = value;
					this.SendPropertyChanged("IS_JANBAZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JANBAZ_TIM", DbType="SmallInt NOT NULL")]
		public short JANBAZ_TIM
		{
			get { return this._JANBAZ_TIM; }
			set
			{
				if ((this._JANBAZ_TIM != value))
				{
					this.SendPropertyChanging();
					this._JANBAZ_TIM = value;
					this.SendPropertyChanged("JANBAZ_TIM");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JANBAZ_E_T", DbType="Bit NOT NULL")]
		public bool JANBAZ_E_T
		{
			get { return this._JANBAZ_E_T; }
			set
			{
				if ((this._JANBAZ_E_T != value))
				{
					this.SendPropertyChanging();
					this._JANBAZ_E_T = value;
					this.SendPropertyChanged("JANBAZ_E_T");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_MAX_DE", DbType="SmallInt NOT NULL")]
		public short DAY_MAX_DE
		{
			get { return this._DAY_MAX_DE; }
			set
			{
				if ((this._DAY_MAX_DE != value))
				{
					this.SendPropertyChanging();
					this._DAY_MAX_DE = value;
					this.SendPropertyChanged("DAY_MAX_DE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_MAX_HU", DbType="SmallInt NOT NULL")]
		public short DAY_MAX_HU
		{
			get { return this._DAY_MAX_HU; }
			set
			{
				if ((this._DAY_MAX_HU != value))
				{
					this.SendPropertyChanging();
					this._DAY_MAX_HU = value;
					this.SendPropertyChanged("DAY_MAX_HU");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP_NO", DbType="SmallInt")]
		public short? GRP_NO
		{
			get { return this._GRP_NO; }
			set
			{
				if ((this._GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._GRP_NO = value;
					this.SendPropertyChanged("GRP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP_DATE", DbType="Float")]
		public double? GRP_DATE
		{
			get { return this._GRP_DATE; }
			set
			{
				if ((this._GRP_DATE != value))
				{
					this.SendPropertyChanging();
					this._GRP_DATE = value;
					this.SendPropertyChanged("GRP_DATE");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL maps to a plain int, so a new object writes 0 here unless assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SABET_EZ", DbType="Int NOT NULL")]
		public int SABET_EZ
		{
			get { return this._SABET_EZ; }
			set
			{
				if ((this._SABET_EZ != value))
				{
					this.SendPropertyChanging();
					this._SABET_EZ = value;
					this.SendPropertyChanged("SABET_EZ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MJAVZ_NEED", DbType="Bit NOT NULL")]
		public bool MJAVZ_NEED
		{
			get { return this._MJAVZ_NEED; }
			set
			{
				if ((this._MJAVZ_NEED != value))
				{
					this.SendPropertyChanging();
					this._MJAVZ_NEED = value;
					this.SendPropertyChanged("MJAVZ_NEED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PMJAVZ_NEE", DbType="Bit NOT NULL")]
		public bool PMJAVZ_NEE
		{
			get { return this._PMJAVZ_NEE; }
			set
			{
				if ((this._PMJAVZ_NEE != value))
				{
					this.SendPropertyChanging();
					this._PMJAVZ_NEE = value;
					this.SendPropertyChanged("PMJAVZ_NEE");
				}
			}
		}
		
		/// <summary>
		/// A three-state bool?: null, false and true are all distinct to the guard, so moving from
		/// null to false raises both events and the column is written on the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DELE_FLAG", DbType="Bit")]
		public bool? DELE_FLAG
		{
			get { return this._DELE_FLAG; }
			set
			{
				if ((this._DELE_FLAG != value))
				{
					this.SendPropertyChanging();
					this._DELE_FLAG = value;
					this.SendPropertyChanged("DELE_FLAG");
				}
			}
		}
		
		/// <summary>
		/// The != compares single-precision values, so two doubles that differ only beyond float
		/// precision become equal after the caller's cast, and the second assignment is ignored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_PRSNT", DbType="Real NOT NULL")]
		public float NBAT_PRSNT
		{
			get { return this._NBAT_PRSNT; }
			set
			{
				if ((this._NBAT_PRSNT != value))
				{
					this.SendPropertyChanging();
					this._NBAT_PRSNT = value;
					this.SendPropertyChanged("NBAT_PRSNT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FIX_KAR", DbType="SmallInt NOT NULL")]
		public short FIX_KAR
		{
			get { return this._FIX_KAR; }
			set
			{
				if ((this._FIX_KAR != value))
				{
					this.SendPropertyChanging();
					this._FIX_KAR = value;
					this.SendPropertyChanged("FIX_KAR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_EZ_NEED", DbType="Bit NOT NULL")]
		public bool H_EZ_NEED
		{
			get { return this._H_EZ_NEED; }
			set
			{
				if ((this._H_EZ_NEED != value))
				{
					this.SendPropertyChanging();
					this._H_EZ_NEED = value;
					this.SendPropertyChanged("H_EZ_NEED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_UNIQ", DbType="Bit NOT NULL")]
		public bool IS_UNIQ
		{
			get { return this._IS_UNIQ; }
			set
			{
				if ((this._IS_UNIQ != value))
				{
					this.SendPropertyChanging();
					this._IS_UNIQ = value;
					this.SendPropertyChanged("IS_UNIQ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KARKERD3", DbType="Float")]
		public double? KARKERD3
		{
			get { return this._KARKERD3; }
			set
			{
				if ((this._KARKERD3 != value))
				{
					this.SendPropertyChanging();
					this._KARKERD3 = value;
					this.SendPropertyChanged("KARKERD3");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RKASR_KAR", DbType="Int NOT NULL")]
		public int RKASR_KAR
		{
			get { return this._RKASR_KAR; }
			set
			{
				if ((this._RKASR_KAR != value))
				{
					this.SendPropertyChanging();
					this._RKASR_KAR = value;
					this.SendPropertyChanged("RKASR_KAR");
				}
			}
		}
		
		/// <summary>
		/// MODI_DATE and MODI_TIME change only when assigned; no setter in this class touches them,
		/// so editing other properties leaves them as they were.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_DATE", DbType="Float")]
		public double? MODI_DATE
		{
			get { return this._MODI_DATE; }
			set
			{
				if ((this._MODI_DATE != value))
				{
					this.SendPropertyChanging();
					this._MODI_DATE = value;
					this.SendPropertyChanged("MODI_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FREE", DbType="Bit NOT NULL")]
		public bool FREE
		{
			get { return this._FREE; }
			set
			{
				if ((this._FREE != value))
				{
					this.SendPropertyChanging();
					this._FREE = value;
					this.SendPropertyChanged("FREE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_MEHMAN", DbType="Bit NOT NULL")]
		public bool IS_MEHMAN
		{
			get { return this._IS_MEHMAN; }
			set
			{
				if ((this._IS_MEHMAN != value))
				{
					this.SendPropertyChanging();
					this._IS_MEHMAN = value;
					this.SendPropertyChanged("IS_MEHMAN");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYED", DbType="Bit NOT NULL")]
		public bool PAYED
		{
			get { return this._PAYED; }
			set
			{
				if ((this._PAYED != value))
				{
					this.SendPropertyChanging();
					this._PAYED = value;
					this.SendPropertyChanged("PAYED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EATING", DbType="SmallInt")]
		public short? EATING
		{
			get { return this._EATING; }
			set
			{
				if ((this._EATING != value))
				{
					this.SendPropertyChanging();
					this._EATING = value;
					this.SendPropertyChanged("EATING");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYROLL", DbType="Bit NOT NULL")]
		public bool PAYROLL
		{
			get { return this._PAYROLL; }
			set
			{
				if ((this._PAYROLL != value))
				{
					this.SendPropertyChanging();
					this._PAYROLL = value;
					this.SendPropertyChanged("PAYROLL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LUNCH", DbType="SmallInt")]
		public short? F_LUNCH
		{
			get { return this._F_LUNCH; }
			set
			{
				if ((this._F_LUNCH != value))
				{
					this.SendPropertyChanging();
					this._F_LUNCH = value;
					this.SendPropertyChanged("F_LUNCH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_LUNCH_P", DbType="SmallInt")]
		public short? F_LUNCH_P
		{
			get { return this._F_LUNCH_P; }
			set
			{
				if ((this._F_LUNCH_P != value))
				{
					this.SendPropertyChanging();
					this._F_LUNCH_P = value;
					this.SendPropertyChanged("F_LUNCH_P");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_S_LUNCH_P", DbType="SmallInt")]
		public short? S_LUNCH_P
		{
			get { return this._S_LUNCH_P; }
			set
			{
				if ((this._S_LUNCH_P != value))
				{
					this.SendPropertyChanging();
					this._S_LUNCH_P = value;
					this.SendPropertyChanged("S_LUNCH_P");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T_LUNCH_P", DbType="SmallInt")]
		public short? T_LUNCH_P
		{
			get { return this._T_LUNCH_P; }
			set
			{
				if ((this._T_LUNCH_P != value))
				{
					this.SendPropertyChanging();
					this._T_LUNCH_P = value;
					this.SendPropertyChanged("T_LUNCH_P");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P6", DbType="NVarChar(35)")]
		public string P6
		{
			get { return this._P6; }
			set
			{
				if ((this._P6 != value))
				{
					this.SendPropertyChanging();
					this._P6 = value;
					this.SendPropertyChanged("P6");
				}
			}
		}
		
		/// <summary>
		/// P6, P7 and P8 are independent NVarChar(35) columns; each is nullable, and its length
		/// limit is enforced only by the database when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P7", DbType="NVarChar(35)")]
		public string P7
		{
			get { return this._P7; }
			set
			{
				if ((this._P7 != value))
				{
					this.SendPropertyChanging();
					this._P7 = value;
					this.SendPropertyChanged("P7");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P8", DbType="NVarChar(35)")]
		public string P8
		{
			get { return this._P8; }
			set
			{
				if ((this._P8 != value))
				{
					this.SendPropertyChanging();
					this._P8 = value;
					this.SendPropertyChanged("P8");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MODI_TIME", DbType="NVarChar(35)")]
		public string MODI_TIME
		{
			get { return this._MODI_TIME; }
			set
			{
				if ((this._MODI_TIME != value))
				{
					this.SendPropertyChanging();
					this._MODI_TIME = value;
					this.SendPropertyChanged("MODI_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_MEALS", DbType="SmallInt NOT NULL")]
		public short MAX_MEALS
		{
			get { return this._MAX_MEALS; }
			set
			{
				if ((this._MAX_MEALS != value))
				{
					this.SendPropertyChanging();
					this._MAX_MEALS = value;
					this.SendPropertyChanged("MAX_MEALS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP4_NO", DbType="Int")]
		public int? GRP4_NO
		{
			get { return this._GRP4_NO; }
			set
			{
				if ((this._GRP4_NO != value))
				{
					this.SendPropertyChanging();
					this._GRP4_NO = value;
					this.SendPropertyChanged("GRP4_NO");
				}
			}
		}
		
		/// <summary>
		/// TERM1_ALLO to TERM4_ALLO are four separate Bit columns. Changing all four raises four
		/// PropertyChanging/PropertyChanged pairs, yet the DataContext still writes them in a
		/// single UPDATE of this row on SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_ALLO", DbType="Bit NOT NULL")]
		public bool TERM1_ALLO
		{
			get { return this._TERM1_ALLO; }
			set
			{
				if ((this._TERM1_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM1_ALLO = value;
					this.SendPropertyChanged("TERM1_ALLO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_ALLO", DbType="Bit NOT NULL")]
		public bool TERM2_ALLO
		{
			get { return this._TERM2_ALLO; }
			set
			{
				if ((this._TERM2_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM2_ALLO = value;
					this.SendPropertyChanged("TERM2_ALLO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_ALLO", DbType="Bit NOT NULL")]
		public bool TERM3_ALLO
		{
			get { return this._TERM3_ALLO; }
			set
			{
				if ((this._TERM3_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM3_ALLO = value;
					this.SendPropertyChanged("TERM3_ALLO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_ALLO", DbType="Bit NOT NULL")]
		public bool TERM4_ALLO
		{
			get { return this._TERM4_ALLO; }
			set
			{
				if ((this._TERM4_ALLO != value))
				{
					this.SendPropertyChanging();
					this._TERM4_ALLO = value;
					this.SendPropertyChanged("TERM4_ALLO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IO_CONTROL", DbType="SmallInt")]
		public short? IO_CONTROL
		{
			get { return this._IO_CONTROL; }
			set
			{
				if ((this._IO_CONTROL != value))
				{
					this.SendPropertyChanging();
					this._IO_CONTROL = value;
					this.SendPropertyChanged("IO_CONTROL");
				}
			}
		}
		
		/// <summary>
		/// MEAL_PRICE and the three prices after it are doubles, so amounts are binary floating
		/// point: 0.1 + 0.2 computed by a caller gives 0.30000000000000004, and the guard compares
		/// bit-exact values, not rounded money amounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MEAL_PRICE", DbType="Float NOT NULL")]
		public double MEAL_PRICE
		{
			get { return this._MEAL_PRICE; }
			set
			{
				if ((this._MEAL_PRICE != value))
				{
					this.SendPropertyChanging();
					this._MEAL_PRICE = value;
					this.SendPropertyChanged("MEAL_PRICE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FMEAL_PRIC", DbType="Float NOT NULL")]
		public double FMEAL_PRIC
		{
			get { return this._FMEAL_PRIC; }
			set
			{
				if ((this._FMEAL_PRIC != value))
				{
					this.SendPropertyChanging();
					this._FMEAL_PRIC = value;
					this.SendPropertyChanged("FMEAL_PRIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SMEAL_PRIC", DbType="Float NOT NULL")]
		public double SMEAL_PRIC
		{
			get { return this._SMEAL_PRIC; }
			set
			{
				if ((this._SMEAL_PRIC != value))
				{
					this.SendPropertyChanging();
					this._SMEAL_PRIC = value;
					this.SendPropertyChanged("SMEAL_PRIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMEAL_PRIC", DbType="Float NOT NULL")]
		public double TMEAL_PRIC
		{
			get { return this._TMEAL_PRIC; }
			set
			{
				if ((this._TMEAL_PRIC != value))
				{
					this.SendPropertyChanging();
					this._TMEAL_PRIC = value;
					this.SendPropertyChanged("TMEAL_PRIC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EJBARI_MOR", DbType="Float")]
		public double? EJBARI_MOR
		{
			get { return this._EJBARI_MOR; }
			set
			{
				if ((this._EJBARI_MOR != value))
				{
					this.SendPropertyChanging();
					this._EJBARI_MOR = value;
					this.SendPropertyChanged("EJBARI_MOR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_ELMI", DbType="SmallInt")]
		public short? H_ELMI
		{
			get { return this._H_ELMI; }
			set
			{
				if ((this._H_ELMI != value))
				{
					this.SendPropertyChanging();
					this._H_ELMI = value;
					this.SendPropertyChanged("H_ELMI");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TARH", DbType="SmallInt")]
		public short? TARH
		{
			get { return this._TARH; }
			set
			{
				if ((this._TARH != value))
				{
					this.SendPropertyChanging();
					this._TARH = value;
					this.SendPropertyChanged("TARH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FATHER", DbType="NVarChar(15)")]
		public string FATHER
		{
			get { return this._FATHER; }
			set
			{
				if ((this._FATHER != value))
				{
					this.SendPropertyChanging();
					this._FATHER = value;
					this.SendPropertyChanged("FATHER");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_NAME", DbType="NVarChar(15)")]
		public string M_NAME
		{
			get { return this._M_NAME; }
			set
			{
				if ((this._M_NAME != value))
				{
					this.SendPropertyChanging();
					this._M_NAME = value;
					this.SendPropertyChanged("M_NAME");
				}
			}
		}
		
		/// <summary>
		/// ID_CARD, F_ID_CARD and M_ID_CARD are strings of up to 12 characters, so leading zeros
		/// survive as typed; no format or digit check happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID_CARD", DbType="NVarChar(12)")]
		public string ID_CARD
		{
			get { return this._ID_CARD; }
			set
			{
				if ((this._ID_CARD != value))
				{
					this.SendPropertyChanging();
					this._ID_CARD = value;
					this.SendPropertyChanged("ID_CARD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_ID_CARD", DbType="NVarChar(12)")]
		public string F_ID_CARD
		{
			get { return this._F_ID_CARD; }
			set
			{
				if ((this._F_ID_CARD != value))
				{
					this.SendPropertyChanging();
					this._F_ID_CARD = value;
					this.SendPropertyChanged("F_ID_CARD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_ID_CARD", DbType="NVarChar(12)")]
		public string M_ID_CARD
		{
			get { return this._M_ID_CARD; }
			set
			{
				if ((this._M_ID_CARD != value))
				{
					this.SendPropertyChanging();
					this._M_ID_CARD = value;
					this.SendPropertyChanged("M_ID_CARD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_ISSU_PLC", DbType="NVarChar(15)")]
		public string C_ISSU_PLC
		{
			get { return this._C_ISSU_PLC; }
			set
			{
				if ((this._C_ISSU_PLC != value))
				{
					this.SendPropertyChanging();
					this._C_ISSU_PLC = value;
					this.SendPropertyChanged("C_ISSU_PLC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_O_ISSU_PLC", DbType="NVarChar(15)")]
		public string O_ISSU_PLC
		{
			get { return this._O_ISSU_PLC; }
			set
			{
				if ((this._O_ISSU_PLC != value))
				{
					this.SendPropertyChanging();
					this._O_ISSU_PLC = value;
					this.SendPropertyChanged("O_ISSU_PLC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PROV_NO", DbType="SmallInt")]
		public short? PROV_NO
		{
			get { return this._PROV_NO; }
			set
			{
				if ((this._PROV_NO != value))
				{
					this.SendPropertyChanging();
					this._PROV_NO = value;
					this.SendPropertyChanged("PROV_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_C_WORK_PLC", DbType="NVarChar(15)")]
		public string C_WORK_PLC
		{
			get { return this._C_WORK_PLC; }
			set
			{
				if ((this._C_WORK_PLC != value))
				{
					this.SendPropertyChanging();
					this._C_WORK_PLC = value;
					this.SendPropertyChanged("C_WORK_PLC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_O_WORK_PLC", DbType="NVarChar(15)")]
		public string O_WORK_PLC
		{
			get { return this._O_WORK_PLC; }
			set
			{
				if ((this._O_WORK_PLC != value))
				{
					this.SendPropertyChanging();
					this._O_WORK_PLC = value;
					this.SendPropertyChanged("O_WORK_PLC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_W_PROV_NO", DbType="SmallInt")]
		public short? W_PROV_NO
		{
			get { return this._W_PROV_NO; }
			set
			{
				if ((this._W_PROV_NO != value))
				{
					this.SendPropertyChanging();
					this._W_PROV_NO = value;
					this.SendPropertyChanged("W_PROV_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIRTH_PLC", DbType="NVarChar(15)")]
		public string BIRTH_PLC
		{
			get { return this._BIRTH_PLC; }
			set
			{
				if ((this._BIRTH_PLC != value))
				{
					this.SendPropertyChanging();
					this._BIRTH_PLC = value;
					this.SendPropertyChanged("BIRTH_PLC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MADRAK_PLC", DbType="NVarChar(15)")]
		public string MADRAK_PLC
		{
			get { return this._MADRAK_PLC; }
			set
			{
				if ((this._MADRAK_PLC != value))
				{
					this.SendPropertyChanging();
					this._MADRAK_PLC = value;
					this.SendPropertyChanged("MADRAK_PLC");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_COURSE", DbType="NVarChar(15)")]
		public string COURSE
		{
			get { return this._COURSE; }
			set
			{
				if ((this._COURSE != value))
				{
					this.SendPropertyChanging();
					this._COURSE = value;
					this.SendPropertyChanged("COURSE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ_NO", DbType="NVarChar(15)")]
		public string MOJ_NO
		{
			get { return this._MOJ_NO; }
			set
			{
				if ((this._MOJ_NO != value))
				{
					this.SendPropertyChanging();
					this._MOJ_NO = value;
					this.SendPropertyChanged("MOJ_NO");
				}
			}
		}
		
		/// <summary>
		/// Like the other Float-backed values, MOJ_DATE passes through as a double with no
		/// conversion.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ_DATE", DbType="Float")]
		public double? MOJ_DATE
		{
			get { return this._MOJ_DATE; }
			set
			{
				if ((this._MOJ_DATE != value))
				{
					this.SendPropertyChanging();
					this._MOJ_DATE = value;
					this.SendPropertyChanged("MOJ_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MARRIAGE", DbType="SmallInt")]
		public short? MARRIAGE
		{
			get { return this._MARRIAGE; }
			set
			{
				if ((this._MARRIAGE != value))
				{
					this.SendPropertyChanging();
					this._MARRIAGE = value;
					this.SendPropertyChanged("MARRIAGE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOF_CHILD", DbType="SmallInt")]
		public short? NOF_CHILD
		{
			get { return this._NOF_CHILD; }
			set
			{
				if ((this._NOF_CHILD != value))
				{
					this.SendPropertyChanging();
					this._NOF_CHILD = value;
					this.SendPropertyChanged("NOF_CHILD");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EL_GRP_NO", DbType="SmallInt")]
		public short? EL_GRP_NO
		{
			get { return this._EL_GRP_NO; }
			set
			{
				if ((this._EL_GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._EL_GRP_NO = value;
					this.SendPropertyChanged("EL_GRP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RASTE_NO", DbType="SmallInt")]
		public short? RASTE_NO
		{
			get { return this._RASTE_NO; }
			set
			{
				if ((this._RASTE_NO != value))
				{
					this.SendPropertyChanging();
					this._RASTE_NO = value;
					this.SendPropertyChanged("RASTE_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLASS_NO", DbType="SmallInt")]
		public short? CLASS_NO
		{
			get { return this._CLASS_NO; }
			set
			{
				if ((this._CLASS_NO != value))
				{
					this.SendPropertyChanging();
					this._CLASS_NO = value;
					this.SendPropertyChanged("CLASS_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOZD_SANAV", DbType="Float")]
		public double? MOZD_SANAV
		{
			get { return this._MOZD_SANAV; }
			set
			{
				if ((this._MOZD_SANAV != value))
				{
					this.SendPropertyChanging();
					this._MOZD_SANAV = value;
					this.SendPropertyChanged("MOZD_SANAV");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOZD_ROTBE", DbType="Float")]
		public double? MOZD_ROTBE
		{
			get { return this._MOZD_ROTBE; }
			set
			{
				if ((this._MOZD_ROTBE != value))
				{
					this.SendPropertyChanging();
					this._MOZD_ROTBE = value;
					this.SendPropertyChanged("MOZD_ROTBE");
				}
			}
		}
		
		/// <summary>
		/// At most 60 characters in the column; as with every string here, the setter itself checks
		/// no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ADDRESS", DbType="NVarChar(60)")]
		public string ADDRESS
		{
			get { return this._ADDRESS; }
			set
			{
				if ((this._ADDRESS != value))
				{
					this.SendPropertyChanging();
					this._ADDRESS = value;
					this.SendPropertyChanged("ADDRESS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TEL", DbType="NVarChar(12)")]
		public string TEL
		{
			get { return this._TEL; }
			set
			{
				if ((this._TEL != value))
				{
					this.SendPropertyChanging();
					this._TEL = value;
					this.SendPropertyChanged("TEL");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JOB_GRP_NO", DbType="SmallInt")]
		public short? JOB_GRP_NO
		{
			get { return this._JOB_GRP_NO; }
			set
			{
				if ((this._JOB_GRP_NO != value))
				{
					this.SendPropertyChanging();
					this._JOB_GRP_NO = value;
					this.SendPropertyChanged("JOB_GRP_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MILITARY", DbType="SmallInt")]
		public short? MILITARY
		{
			get { return this._MILITARY; }
			set
			{
				if ((this._MILITARY != value))
				{
					this.SendPropertyChanging();
					this._MILITARY = value;
					this.SendPropertyChanged("MILITARY");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAYEH_NO", DbType="SmallInt")]
		public short? PAYEH_NO
		{
			get { return this._PAYEH_NO; }
			set
			{
				if ((this._PAYEH_NO != value))
				{
					this.SendPropertyChanging();
					this._PAYEH_NO = value;
					this.SendPropertyChanged("PAYEH_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROTBE_NO", DbType="SmallInt")]
		public short? ROTBE_NO
		{
			get { return this._ROTBE_NO; }
			set
			{
				if ((this._ROTBE_NO != value))
				{
					this.SendPropertyChanging();
					this._ROTBE_NO = value;
					this.SendPropertyChanged("ROTBE_NO");
				}
			}
		}
		
		/// <summary>
		/// A string column, so any characters are accepted here; the ten-character limit applies
		/// only when the row is written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSUR_NO", DbType="NVarChar(10)")]
		public string INSUR_NO
		{
			get { return this._INSUR_NO; }
			set
			{
				if ((this._INSUR_NO != value))
				{
					this.SendPropertyChanging();
					this._INSUR_NO = value;
					this.SendPropertyChanged("INSUR_NO");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INSUR_DATE", DbType="Float")]
		public double? INSUR_DATE
		{
			get { return this._INSUR_DATE; }
			set
			{
				if ((this._INSUR_DATE != value))
				{
					this.SendPropertyChanging();
					this._INSUR_DATE = value;
					this.SendPropertyChanged("INSUR_DATE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOTALLOWED", DbType="Bit NOT NULL")]
		public bool NOTALLOWED
		{
			get { return this._NOTALLOWED; }
			set
			{
				if ((this._NOTALLOWED != value))
				{
					this.SendPropertyChanging();
					this._NOTALLOWED = value;
					this.SendPropertyChanged("NOTALLOWED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FREE_MEALS", DbType="SmallInt")]
		public short? FREE_MEALS
		{
			get { return this._FREE_MEALS; }
			set
			{
				if ((this._FREE_MEALS != value))
				{
					this.SendPropertyChanging();
					this._FREE_MEALS = value;
					this.SendPropertyChanged("FREE_MEALS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FRST_MEALS", DbType="SmallInt")]
		public short? FRST_MEALS
		{
			get { return this._FRST_MEALS; }
			set
			{
				if ((this._FRST_MEALS != value))
				{
					this.SendPropertyChanging();
					this._FRST_MEALS = value;
					this.SendPropertyChanged("FRST_MEALS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCND_MEALS", DbType="SmallInt")]
		public short? SCND_MEALS
		{
			get { return this._SCND_MEALS; }
			set
			{
				if ((this._SCND_MEALS != value))
				{
					this.SendPropertyChanging();
					this._SCND_MEALS = value;
					this.SendPropertyChanged("SCND_MEALS");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_THRD_MEALS", DbType="SmallInt")]
		public short? THRD_MEALS
		{
			get { return this._THRD_MEALS; }
			set
			{
				if ((this._THRD_MEALS != value))
				{
					this.SendPropertyChanging();
					this._THRD_MEALS = value;
					this.SendPropertyChanged("THRD_MEALS");
				}
			}
		}
		
		/// <summary>
		/// An NVarChar(18) string; nothing here encodes or checks its content.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNATURE", DbType="NVarChar(18)")]
		public string SIGNATURE
		{
			get { return this._SIGNATURE; }
			set
			{
				if ((this._SIGNATURE != value))
				{
					this.SendPropertyChanging();
					this._SIGNATURE = value;
					this.SendPropertyChanged("SIGNATURE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_T_SELECT", DbType="Bit NOT NULL")]
		public bool T_SELECT
		{
			get { return this._T_SELECT; }
			set
			{
				if ((this._T_SELECT != value))
				{
					this.SendPropertyChanging();
					this._T_SELECT = value;
					this.SendPropertyChanged("T_SELECT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_T_CNTR", DbType="SmallInt")]
		public short? M_T_CNTR
		{
			get { return this._M_T_CNTR; }
			set
			{
				if ((this._M_T_CNTR != value))
				{
					this.SendPropertyChanging();
					this._M_T_CNTR = value;
					this.SendPropertyChanged("M_T_CNTR");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_TYPE", DbType="SmallInt NOT NULL")]
		public short EZ_TYPE
		{
			get { return this._EZ_TYPE; }
			set
			{
				if ((this._EZ_TYPE != value))
				{
					this.SendPropertyChanging();
					this._EZ_TYPE = value;
					this.SendPropertyChanged("EZ_TYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_TIME", DbType="Float NOT NULL")]
		public double MAZAD_TIME
		{
			get { return this._MAZAD_TIME; }
			set
			{
				if ((this._MAZAD_TIME != value))
				{
					this.SendPropertyChanging();
					this._MAZAD_TIME = value;
					this.SendPropertyChanged("MAZAD_TIME");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREV_MOJ", DbType="SmallInt NOT NULL")]
		public short PREV_MOJ
		{
			get { return this._PREV_MOJ; }
			set
			{
				if ((this._PREV_MOJ != value))
				{
					this.SendPropertyChanging();
					this._PREV_MOJ = value;
					this.SendPropertyChanged("PREV_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTER_MOJ", DbType="SmallInt NOT NULL")]
		public short AFTER_MOJ
		{
			get { return this._AFTER_MOJ; }
			set
			{
				if ((this._AFTER_MOJ != value))
				{
					this.SendPropertyChanging();
					this._AFTER_MOJ = value;
					this.SendPropertyChanged("AFTER_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOLID_MOJ", DbType="SmallInt NOT NULL")]
		public short HOLID_MOJ
		{
			get { return this._HOLID_MOJ; }
			set
			{
				if ((this._HOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._HOLID_MOJ = value;
					this.SendPropertyChanged("HOLID_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ_TYPE", DbType="Float")]
		public double? MOJ_TYPE
		{
			get { return this._MOJ_TYPE; }
			set
			{
				if ((this._MOJ_TYPE != value))
				{
					this.SendPropertyChanging();
					this._MOJ_TYPE = value;
					this.SendPropertyChanged("MOJ_TYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJ2_TYPE", DbType="Float")]
		public double? MOJ2_TYPE
		{
			get { return this._MOJ2_TYPE; }
			set
			{
				if ((this._MOJ2_TYPE != value))
				{
					this.SendPropertyChanging();
					this._MOJ2_TYPE = value;
					this.SendPropertyChanged("MOJ2_TYPE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH", DbType="SmallInt NOT NULL")]
		public short KASR_ESTH
		{
			get { return this._KASR_ESTH; }
			set
			{
				if ((this._KASR_ESTH != value))
				{
					this.SendPropertyChanging();
					this._KASR_ESTH = value;
					this.SendPropertyChanged("KASR_ESTH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_bim", DbType="SmallInt NOT NULL")]
		public short KASR_bim
		{
			get { return this._KASR_bim; }
			set
			{
				if ((this._KASR_bim != value))
				{
					this.SendPropertyChanging();
					this._KASR_bim = value;
					this.SendPropertyChanged("KASR_bim");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Kasr_BH", DbType="SmallInt NOT NULL")]
		public short Kasr_BH
		{
			get { return this._Kasr_BH; }
			set
			{
				if ((this._Kasr_BH != value))
				{
					this.SendPropertyChanging();
					this._Kasr_BH = value;
					this.SendPropertyChanged("Kasr_BH");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELE4SEND", DbType="Bit NOT NULL")]
		public bool SELE4SEND
		{
			get { return this._SELE4SEND; }
			set
			{
				if ((this._SELE4SEND != value))
				{
					this.SendPropertyChanging();
					this._SELE4SEND = value;
					this.SendPropertyChanged("SELE4SEND");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALMOSANNA", DbType="SmallInt")]
		public short? ALMOSANNA
		{
			get { return this._ALMOSANNA; }
			set
			{
				if ((this._ALMOSANNA != value))
				{
					this.SendPropertyChanging();
					this._ALMOSANNA = value;
					this.SendPropertyChanged("ALMOSANNA");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRE_SALE", DbType="Bit NOT NULL")]
		public bool PRE_SALE
		{
			get { return this._PRE_SALE; }
			set
			{
				if ((this._PRE_SALE != value))
				{
					this.SendPropertyChanging();
					this._PRE_SALE = value;
					this.SendPropertyChanged("PRE_SALE");
				}
			}
		}
		
		/// <summary>
		/// Float NOT NULL with no bound in the setter, so negative values are stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CREDIT", DbType="Float NOT NULL")]
		public double CREDIT
		{
			get { return this._CREDIT; }
			set
			{
				if ((this._CREDIT != value))
				{
					this.SendPropertyChanging();
					this._CREDIT = value;
					this.SendPropertyChanged("CREDIT");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_METHOD", DbType="SmallInt NOT NULL")]
		public short PAY_METHOD
		{
			get { return this._PAY_METHOD; }
			set
			{
				if ((this._PAY_METHOD != value))
				{
					this.SendPropertyChanging();
					this._PAY_METHOD = value;
					this.SendPropertyChanged("PAY_METHOD");
				}
			}
		}
		
		/// <summary>
		/// Nullable Bit; null, false and true are three distinct stored states.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BARCODE", DbType="Bit")]
		public bool? BARCODE
		{
			get { return this._BARCODE; }
			set
			{
				if ((this._BARCODE != value))
				{
					this.SendPropertyChanging();
					this._BARCODE = value;
					this.SendPropertyChanged("BARCODE");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Esteh_Save_Main", DbType="Float")]
		public double? Esteh_Save_Main
		{
			get { return this._Esteh_Save_Main; }
			set
			{
				if ((this._Esteh_Save_Main != value))
				{
					this.SendPropertyChanging();
					this._Esteh_Save_Main = value;
					this.SendPropertyChanged("Esteh_Save_Main");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Hs_KasrEsth", DbType="SmallInt NOT NULL")]
		public short Hs_KasrEsth
		{
			get { return this._Hs_KasrEsth; }
			set
			{
				if ((this._Hs_KasrEsth != value))
				{
					this.SendPropertyChanging();
					this._Hs_KasrEsth = value;
					this.SendPropertyChanged("Hs_KasrEsth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mor_Kasr", DbType="SmallInt NOT NULL")]
		public short Mor_Kasr
		{
			get { return this._Mor_Kasr; }
			set
			{
				if ((this._Mor_Kasr != value))
				{
					this.SendPropertyChanging();
					this._Mor_Kasr = value;
					this.SendPropertyChanged("Mor_Kasr");
				}
			}
		}
		
		/// <summary>
		/// The literal passed to SendPropertyChanged keeps the lowercase "servic_no"; listeners
		/// match names case-sensitively, so it must stay identical to the property name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_servic_no", DbType="SmallInt")]
		public short? servic_no
		{
			get { return this._servic_no; }
			set
			{
				if ((this._servic_no != value))
				{
					this.SendPropertyChanging();
					this._servic_no = value;
					this.SendPropertyChanged("servic_no");
				}
			}
		}
		
		/// <summary>
		/// Unlike the unmapped IsAllowed below, SELECTED is a real column, so setting it marks the
		/// row dirty and reaches the database on the next SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit NOT NULL")]
		public bool SELECTED
		{
			get { return this._SELECTED; }
			set
			{
				if ((this._SELECTED != value))
				{
					this.SendPropertyChanging();
					this._SELECTED = value;
					this.SendPropertyChanged("SELECTED");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Gosast_Moj", DbType="SmallInt NOT NULL")]
		public short Gosast_Moj
		{
			get { return this._Gosast_Moj; }
			set
			{
				if ((this._Gosast_Moj != value))
				{
					this.SendPropertyChanging();
					this._Gosast_Moj = value;
					this.SendPropertyChanged("Gosast_Moj");
				}
			}
		}
		
		/// <summary>
		/// Pers_Active and SYS_ACTIVE are separate Bit columns with independent setters; nothing
		/// here keeps one in step with the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_Active", DbType="Bit NOT NULL")]
		public bool Pers_Active
		{
			get { return this._Pers_Active; }
			set
			{
				if ((this._Pers_Active != value))
				{
					this.SendPropertyChanging();
					this._Pers_Active = value;
					this.SendPropertyChanged("Pers_Active");
				}
			}
		}
		
		/// <summary>
		/// H_S_Time and H_E_Time are independent ints; neither setter compares them, so an end
		/// below the start is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_S_Time", DbType="Int NOT NULL")]
		public int H_S_Time
		{
			get { return this._H_S_Time; }
			set
			{
				if ((this._H_S_Time != value))
				{
					this.SendPropertyChanging();
					this._H_S_Time = value;
					this.SendPropertyChanged("H_S_Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H_E_Time", DbType="Int NOT NULL")]
		public int H_E_Time
		{
			get { return this._H_E_Time; }
			set
			{
				if ((this._H_E_Time != value))
				{
					this.SendPropertyChanging();
					this._H_E_Time = value;
					this.SendPropertyChanged("H_E_Time");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P10", DbType="NVarChar(25)")]
		public string P10
		{
			get { return this._P10; }
			set
			{
				if ((this._P10 != value))
				{
					this.SendPropertyChanging();
					this._P10 = value;
					this.SendPropertyChanged("P10");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_P11", DbType="NVarChar(15)")]
		public string P11
		{
			get { return this._P11; }
			set
			{
				if ((this._P11 != value))
				{
					this.SendPropertyChanging();
					this._P11 = value;
					this.SendPropertyChanged("P11");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_grp5_no", DbType="Int")]
		public int? grp5_no
		{
			get { return this._grp5_no; }
			set
			{
				if ((this._grp5_no != value))
				{
					this.SendPropertyChanging();
					this._grp5_no = value;
					this.SendPropertyChanged("grp5_no");
				}
			}
		}
		
		/// <summary>
		/// MinHOLID_MOJ and MaxHOLID_MOJ are set independently and never compared, so a minimum
		/// above the maximum is stored without complaint.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MinHOLID_MOJ", DbType="Int NOT NULL")]
		public int MinHOLID_MOJ
		{
			get { return this._MinHOLID_MOJ; }
			set
			{
				if ((this._MinHOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MinHOLID_MOJ = value;
					this.SendPropertyChanged("MinHOLID_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxHOLID_MOJ", DbType="Int NOT NULL")]
		public int MaxHOLID_MOJ
		{
			get { return this._MaxHOLID_MOJ; }
			set
			{
				if ((this._MaxHOLID_MOJ != value))
				{
					this.SendPropertyChanging();
					this._MaxHOLID_MOJ = value;
					this.SendPropertyChanged("MaxHOLID_MOJ");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Description1", DbType="NVarChar(50)")]
		public string Description1
		{
			get { return this._Description1; }
			set
			{
				if ((this._Description1 != value))
				{
					this.SendPropertyChanging();
					this._Description1 = value;
					this.SendPropertyChanged("Description1");
				}
			}
		}
		
		/// <summary>
		/// Janbaz and IS_JANBAZ are two distinct Bit columns; this class does not copy one into the
		/// other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Janbaz", DbType="Bit NOT NULL")]
		public bool Janbaz
		{
			get { return this._Janbaz; }
			set
			{
				if ((this._Janbaz != value))
				{
					this.SendPropertyChanging();
					this._Janbaz = value;
					this.SendPropertyChanged("Janbaz");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVPriorMonth", DbType="Bit NOT NULL")]
		public bool KVPriorMonth
		{
			get { return this._KVPriorMonth; }
			set
			{
				if ((this._KVPriorMonth != value))
				{
					this.SendPropertyChanging();
					this._KVPriorMonth = value;
					this.SendPropertyChanged("KVPriorMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVCurrentMonth", DbType="Bit NOT NULL")]
		public bool KVCurrentMonth
		{
			get { return this._KVCurrentMonth; }
			set
			{
				if ((this._KVCurrentMonth != value))
				{
					this.SendPropertyChanging();
					this._KVCurrentMonth = value;
					this.SendPropertyChanged("KVCurrentMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KVNextMonth", DbType="Bit NOT NULL")]
		public bool KVNextMonth
		{
			get { return this._KVNextMonth; }
			set
			{
				if ((this._KVNextMonth != value))
				{
					this.SendPropertyChanging();
					this._KVNextMonth = value;
					this.SendPropertyChanged("KVNextMonth");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Razmandeh", DbType="Bit NOT NULL")]
		public bool Razmandeh
		{
			get { return this._Razmandeh; }
			set
			{
				if ((this._Razmandeh != value))
				{
					this.SendPropertyChanging();
					this._Razmandeh = value;
					this.SendPropertyChanged("Razmandeh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Azadeh", DbType="Bit NOT NULL")]
		public bool Azadeh
		{
			get { return this._Azadeh; }
			set
			{
				if ((this._Azadeh != value))
				{
					this.SendPropertyChanging();
					this._Azadeh = value;
					this.SendPropertyChanged("Azadeh");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Shahed", DbType="Bit NOT NULL")]
		public bool Shahed
		{
			get { return this._Shahed; }
			set
			{
				if ((this._Shahed != value))
				{
					this.SendPropertyChanging();
					this._Shahed = value;
					this.SendPropertyChanged("Shahed");
				}
			}
		}
		
		/// <summary>
		/// Int NOT NULL, so a new object writes 0 here unless assigned; the same holds for
		/// ProvinceID, CityID2 and ProvinceID2.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID", DbType="Int NOT NULL")]
		public int CityID
		{
			get { return this._CityID; }
			set
			{
				if ((this._CityID != value))
				{
					this.SendPropertyChanging();
					this._CityID = value;
					this.SendPropertyChanged("CityID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RastehID", DbType="Int NOT NULL")]
		public int RastehID
		{
			get { return this._RastehID; }
			set
			{
				if ((this._RastehID != value))
				{
					this.SendPropertyChanging();
					this._RastehID = value;
					this.SendPropertyChanged("RastehID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceID", DbType="Int NOT NULL")]
		public int ProvinceID
		{
			get { return this._ProvinceID; }
			set
			{
				if ((this._ProvinceID != value))
				{
					this.SendPropertyChanging();
					this._ProvinceID = value;
					this.SendPropertyChanged("ProvinceID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CourseID", DbType="Int NOT NULL")]
		public int CourseID
		{
			get { return this._CourseID; }
			set
			{
				if ((this._CourseID != value))
				{
					this.SendPropertyChanging();
					this._CourseID = value;
					this.SendPropertyChanged("CourseID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReshteShoghliID", DbType="Int NOT NULL")]
		public int ReshteShoghliID
		{
			get { return this._ReshteShoghliID; }
			set
			{
				if ((this._ReshteShoghliID != value))
				{
					this.SendPropertyChanging();
					this._ReshteShoghliID = value;
					this.SendPropertyChanged("ReshteShoghliID");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false records that the column rejects NULL, but the setter still accepts null,
		/// so the problem surfaces only when the row is inserted or updated.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NationalID", DbType="NVarChar(12) NOT NULL", CanBeNull=false)]
		public string NationalID
		{
			get { return this._NationalID; }
			set
			{
				if ((this._NationalID != value))
				{
					this.SendPropertyChanging();
					this._NationalID = value;
					this.SendPropertyChanged("NationalID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sectiontext", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string Sectiontext
		{
			get { return this._Sectiontext; }
			set
			{
				if ((this._Sectiontext != value))
				{
					this.SendPropertyChanging();
					this._Sectiontext = value;
					this.SendPropertyChanged("Sectiontext");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Number", DbType="Int NOT NULL")]
		public int Number
		{
			get { return this._Number; }
			set
			{
				if ((this._Number != value))
				{
					this.SendPropertyChanging();
					this._Number = value;
					this.SendPropertyChanged("Number");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JobLevel", DbType="Int NOT NULL")]
		public int JobLevel
		{
			get { return this._JobLevel; }
			set
			{
				if ((this._JobLevel != value))
				{
					this.SendPropertyChanging();
					this._JobLevel = value;
					this.SendPropertyChanged("JobLevel");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Degree", DbType="Int NOT NULL")]
		public int Degree
		{
			get { return this._Degree; }
			set
			{
				if ((this._Degree != value))
				{
					this.SendPropertyChanging();
					this._Degree = value;
					this.SendPropertyChanged("Degree");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL DateTime, so the field's default of DateTime.MinValue must be replaced before
		/// an insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SavabegheKhedmat", DbType="DateTime NOT NULL")]
		public System.DateTime SavabegheKhedmat
		{
			get { return this._SavabegheKhedmat; }
			set
			{
				if ((this._SavabegheKhedmat != value))
				{
					this.SendPropertyChanging();
					this._SavabegheKhedmat = value;
					this.SendPropertyChanged("SavabegheKhedmat");
				}
			}
		}
		
		/// <summary>
		/// Nothing in this class derives ContractDuration from ContractFromDate and ContractToDate,
		/// so the three are stored independently and can disagree.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractDuration", DbType="Int NOT NULL")]
		public int ContractDuration
		{
			get { return this._ContractDuration; }
			set
			{
				if ((this._ContractDuration != value))
				{
					this.SendPropertyChanging();
					this._ContractDuration = value;
					this.SendPropertyChanged("ContractDuration");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsargariStatus", DbType="SmallInt NOT NULL")]
		public short EsargariStatus
		{
			get { return this._EsargariStatus; }
			set
			{
				if ((this._EsargariStatus != value))
				{
					this.SendPropertyChanging();
					this._EsargariStatus = value;
					this.SendPropertyChanged("EsargariStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderKind", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string OrderKind
		{
			get { return this._OrderKind; }
			set
			{
				if ((this._OrderKind != value))
				{
					this.SendPropertyChanging();
					this._OrderKind = value;
					this.SendPropertyChanged("OrderKind");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MarriedStatus", DbType="SmallInt NOT NULL")]
		public short MarriedStatus
		{
			get { return this._MarriedStatus; }
			set
			{
				if ((this._MarriedStatus != value))
				{
					this.SendPropertyChanging();
					this._MarriedStatus = value;
					this.SendPropertyChanged("MarriedStatus");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SectionJobPlace", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string SectionJobPlace
		{
			get { return this._SectionJobPlace; }
			set
			{
				if ((this._SectionJobPlace != value))
				{
					this.SendPropertyChanging();
					this._SectionJobPlace = value;
					this.SendPropertyChanged("SectionJobPlace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VillageJobPlace", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string VillageJobPlace
		{
			get { return this._VillageJobPlace; }
			set
			{
				if ((this._VillageJobPlace != value))
				{
					this.SendPropertyChanging();
					this._VillageJobPlace = value;
					this.SendPropertyChanged("VillageJobPlace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CityID2", DbType="Int NOT NULL")]
		public int CityID2
		{
			get { return this._CityID2; }
			set
			{
				if ((this._CityID2 != value))
				{
					this.SendPropertyChanging();
					this._CityID2 = value;
					this.SendPropertyChanged("CityID2");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvinceID2", DbType="Int NOT NULL")]
		public int ProvinceID2
		{
			get { return this._ProvinceID2; }
			set
			{
				if ((this._ProvinceID2 != value))
				{
					this.SendPropertyChanging();
					this._ProvinceID2 = value;
					this.SendPropertyChanged("ProvinceID2");
				}
			}
		}
		
		/// <summary>
		/// NText gets UpdateCheck.Never for the same reason as Img: SQL Server cannot compare ntext
		/// values in a WHERE clause, so this column is left out of conflict detection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderDesciption", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string OrderDesciption
		{
			get { return this._OrderDesciption; }
			set
			{
				if ((this._OrderDesciption != value))
				{
					this.SendPropertyChanging();
					this._OrderDesciption = value;
					this.SendPropertyChanged("OrderDesciption");
				}
			}
		}
		
		/// <summary>
		/// An Int column, separate from the BIRTH_PLC string column; the two are not linked here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIRTH_PLACE", DbType="Int NOT NULL")]
		public int BIRTH_PLACE
		{
			get { return this._BIRTH_PLACE; }
			set
			{
				if ((this._BIRTH_PLACE != value))
				{
					this.SendPropertyChanging();
					this._BIRTH_PLACE = value;
					this.SendPropertyChanged("BIRTH_PLACE");
				}
			}
		}
		
		/// <summary>
		/// MYear_, MMonth_ and MDay_ are three separate ints with no range check. Setting all three
		/// raises three notification pairs, and a day of 31 in any month is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MYear_", DbType="Int NOT NULL")]
		public int MYear_
		{
			get { return this._MYear_; }
			set
			{
				if ((this._MYear_ != value))
				{
					this.SendPropertyChanging();
					this._MYear_ = value;
					this.SendPropertyChanged("MYear_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MMonth_", DbType="Int NOT NULL")]
		public int MMonth_
		{
			get { return this._MMonth_; }
			set
			{
				if ((this._MMonth_ != value))
				{
					this.SendPropertyChanging();
					this._MMonth_ = value;
					this.SendPropertyChanged("MMonth_");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MDay_", DbType="Int NOT NULL")]
		public int MDay_
		{
			get { return this._MDay_; }
			set
			{
				if ((this._MDay_ != value))
				{
					this.SendPropertyChanging();
					this._MDay_ = value;
					this.SendPropertyChanged("MDay_");
				}
			}
		}
		
		/// <summary>
		/// ContractFromDate and ContractToDate are set independently; neither setter checks that
		/// one comes before the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractFromDate", DbType="DateTime NOT NULL")]
		public System.DateTime ContractFromDate
		{
			get { return this._ContractFromDate; }
			set
			{
				if ((this._ContractFromDate != value))
				{
					this.SendPropertyChanging();
					this._ContractFromDate = value;
					this.SendPropertyChanged("ContractFromDate");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContractToDate", DbType="DateTime NOT NULL")]
		public System.DateTime ContractToDate
		{
			get { return this._ContractToDate; }
			set
			{
				if ((this._ContractToDate != value))
				{
					this.SendPropertyChanging();
					this._ContractToDate = value;
					this.SendPropertyChanged("ContractToDate");
				}
			}
		}
		
		/// <summary>
		/// A mapped Bit column, so unlike IsAllowed it is persisted and takes part in the
		/// concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresent", DbType="Bit NOT NULL")]
		public bool IsPresent
		{
			get { return this._IsPresent; }
			set
			{
				if ((this._IsPresent != value))
				{
					this.SendPropertyChanging();
					this._IsPresent = value;
					this.SendPropertyChanged("IsPresent");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reported", DbType="Bit NOT NULL")]
		public bool Reported
		{
			get { return this._Reported; }
			set
			{
				if ((this._Reported != value))
				{
					this.SendPropertyChanging();
					this._Reported = value;
					this.SendPropertyChanged("Reported");
				}
			}
		}
		
		#region INotifyPropertyChanged, INotifyPropertyChanging, etc.
		/// <summary>
		/// Custom accessors keep subscription atomic without a lock. Each attempt reads the current
		/// delegate, builds a new combined delegate, and installs it only if the field still holds
		/// what was read.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging
		{
			add
			{
				PropertyChangingEventHandler eventHandler = this.propertyChanging;
				PropertyChangingEventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)Delegate.Combine(eventHandler2, value);
					// CompareExchange returns the value that was in the field. If another thread
					// subscribed in between, that value differs from eventHandler2, so the loop
					// retries with the newer delegate and no subscription is lost.
					eventHandler = Interlocked.CompareExchange(ref this.propertyChanging, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				PropertyChangingEventHandler eventHandler = this.propertyChanging;
				PropertyChangingEventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					// Delegate.Remove drops the last occurrence of the handler from the list; if
					// the handler was never added it returns the list unchanged, and removing the
					// only handler leaves null, which the Send methods treat as no subscribers.
					PropertyChangingEventHandler value2 = (PropertyChangingEventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref this.propertyChanging, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		
		/// <summary>
		/// Same lock-free pattern as PropertyChanging, applied to the PropertyChanged delegate.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged
		{
			add
			{
				PropertyChangedEventHandler eventHandler = this.propertyChanged;
				PropertyChangedEventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Combine(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
			remove
			{
				PropertyChangedEventHandler eventHandler = this.propertyChanged;
				PropertyChangedEventHandler eventHandler2;
				do
				{
					eventHandler2 = eventHandler;
					PropertyChangedEventHandler value2 = (PropertyChangedEventHandler)Delegate.Remove(eventHandler2, value);
					eventHandler = Interlocked.CompareExchange(ref this.propertyChanged, value2, eventHandler2);
				}
				while (eventHandler != eventHandler2);
			}
		}
		
		/// <summary>
		/// Called by every setter before assignment, passing the shared empty-name args. It is
		/// virtual, so a derived class can override it to intercept every pending change in one
		/// place.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.propertyChanging != null))
			{
				this.propertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Called by every setter after assignment. Unlike the changing side, it allocates new args
		/// each time, because they carry the specific property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.propertyChanged != null))
			{
				this.propertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion

		/// <summary>
		/// Whether the person's card is allowed on the device a screen shows (not a column).
		/// </summary>
		public bool IsAllowed { get; set; }
	}
}
#pragma warning restore 1591
