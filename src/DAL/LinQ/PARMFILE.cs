/*
 * Maps rows of the dbo.PARMFILE table onto a LINQ to SQL entity. Each public property is tied to
 * one column, and each column has a private backing field named in the property's Storage setting,
 * which a DataContext writes directly when it loads a row. Each setter compares the incoming value
 * with the stored one, and only when they differ does three things in order: raise
 * PropertyChanging, assign the field, then raise PropertyChanged with the property name. The
 * changing event lets the context copy the row's original values before the first edit, so
 * SubmitChanges can later build an UPDATE for the changed columns. ID is the database-generated
 * key and is read back after an insert.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Binds the class to dbo.PARMFILE. No member sets IsVersion, so LINQ to SQL detects concurrent
	/// edits a different way: it puts the original value of each column whose UpdateCheck is left
	/// at its default into the UPDATE's WHERE clause. If another writer changed any of those
	/// columns since this row was loaded, no row matches and SubmitChanges throws
	/// ChangeConflictException. Both notification interfaces are implemented so the DataContext can
	/// track edits without copying every loaded row up front.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.PARMFILE")]
	public class PARMFILE : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance, created once and handed to each PropertyChanging handler of each
		/// PARMFILE, which saves an allocation per assignment. It carries no property name, so a
		/// Changing handler learns only that some property of the sender is about to change. The
		/// LINQ to SQL change tracker needs no more than that: it only has to copy the row's
		/// current values before the first edit.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		/// <summary>
		/// Backing field for the identity key. It is a plain short, so a newly constructed PARMFILE
		/// holds 0 here until an insert writes back the number the database generated.
		/// </summary>
		private short _ID;
		
		/// <summary>
		/// The fields below are the Storage targets named in each property's ColumnAttribute, and
		/// LINQ to SQL finds them by that string when it builds the mapping. Renaming a field
		/// without also changing its Storage text breaks the mapping at run time. Because the
		/// constructor assigns nothing, nullable fields start as null and value-type fields start
		/// as 0 or false.
		/// </summary>
		private System.Nullable<short> _DAY_TIME;
		
		private System.Nullable<short> _CUR_YEAR;
		
		private System.Nullable<short> _MORNING_S;
		
		private System.Nullable<short> _AFTERNON_S;
		
		private System.Nullable<short> _NIGHT_S;
		
		private System.Nullable<short> _LUNCH_TIME;
		
		private System.Nullable<short> _DINER_TIME;
		
		private System.Nullable<short> _EMP_NO_LEN;
		
		private System.Nullable<short> _START_DAY;
		
		/// <summary>
		/// String fields start as null. An inserted row sends NULL for each string left unassigned,
		/// which the database accepts only for columns that are not declared NOT NULL.
		/// </summary>
		private string _ST_RECOVER;
		
		private string _END_RECOVE;
		
		private string _L_RCOV_DAY;
		
		private System.Nullable<double> _ARCH_DATE;
		
		private System.Nullable<double> _CLCT_DATE;
		
		private System.Nullable<double> _SEND_DATE;
		
		private System.Nullable<double> _RECI_DATE;
		
		private System.Nullable<bool> _IS_H;
		
		private string _M_P;
		
		private string _M_P2;
		
		private System.Nullable<short> _CLOCK_TYP;
		
		private System.Nullable<bool> _IS_MOR_DAY;
		
		private string _SIGNATURE;
		
		private string _SIGNATURE2;
		
		private System.Nullable<bool> _ROUNDTIME;
		
		private System.Nullable<short> _MAX_EZAFE1;
		
		private System.Nullable<int> _MAX_MO_SHA;
		
		private System.Nullable<short> _MIN_EZAFE1;
		
		private System.Nullable<short> _F_MIN_EZ;
		
		private System.Nullable<bool> _NBAT_HAFT;
		
		private System.Nullable<bool> _NBAT_MORS;
		
		private System.Nullable<bool> _NBAT_B_H;
		
		private System.Nullable<bool> _NBAT_DIF;
		
		private System.Nullable<bool> _NBAT_ABS;
		
		private System.Nullable<bool> _NBAT_S_ABS;
		
		private System.Nullable<bool> _NBAT_BIM;
		
		private string _PAY_FORMAT;
		
		private System.Nullable<short> _MAX_DELAY;
		
		private System.Nullable<bool> _DEC_MOR;
		
		private System.Nullable<short> _ESTH_B_H;
		
		private System.Nullable<short> _F_ABS2MOR;
		
		private System.Nullable<short> _SP_EXIT;
		
		private System.Nullable<short> _LF;
		
		private System.Nullable<short> _EZ_TAVIZ;
		
		private string _PW_PATH;
		
		private System.Nullable<short> _I_O_AVANC;
		
		private System.Nullable<short> _TAVAFOGHI;
		
		private System.Nullable<short> _MAX_JOMEH;
		
		private System.Nullable<short> _ABS_CARDEX;
		
		private System.Nullable<short> _NEGA_MOR;
		
		private System.Nullable<bool> _MO_SH_H_W;
		
		private System.Nullable<short> _TAT_MAM_EZ;
		
		private System.Nullable<short> _DEC_CARDEX;
		
		private System.Nullable<short> _DEC2CARDEX;
		
		private System.Nullable<bool> _NI_SHIF_EZ;
		
		private System.Nullable<bool> _AUTOCARDEX;
		
		private System.Nullable<double> _SAVED_MOR;
		
		private System.Nullable<bool> _CNO_EQ_PNO;
		
		private System.Nullable<bool> _CONV_C2P;
		
		private System.Nullable<bool> _JANBAZ_HOL;
		
		private System.Nullable<bool> _READ_CLOCK;
		
		private System.Nullable<bool> _BAIN_ESTEH;
		
		private System.Nullable<bool> _BAIN_BIM;
		
		private System.Nullable<bool> _BAIN_B_H;
		
		/// <summary>
		/// A plain bool because its column is declared Bit NOT NULL, unlike the nullable Bit
		/// columns around it. A new instance therefore inserts false here unless a caller sets it.
		/// </summary>
		private bool _BAIN_GH;
		
		private System.Nullable<short> _MINSHABKAR;
		
		private System.Nullable<short> _MAXSHABKAR;
		
		private System.Nullable<double> _M_M_DATE;
		
		private System.Nullable<short> _MOR_KASR;
		
		private System.Nullable<bool> _MOR_ADI_K;
		
		private System.Nullable<short> _KASR_ESTH;
		
		private System.Nullable<short> _KASR_ESTH2;
		
		private System.Nullable<bool> _MOLAHEZAT;
		
		private string _EMP_4_TYPE;
		
		private string _EMP_5_TYPE;
		
		private string _EMP_6_TYPE;
		
		private string _EMP_7_TYPE;
		
		private string _EMP_8_TYPE;
		
		private System.Nullable<int> _PERS_NO_PR;
		
		private System.Nullable<bool> _REP_IN_DAY;
		
		private System.Nullable<short> _MIN_NBT_SH;
		
		private System.Nullable<bool> _NBT_SHABKA;
		
		private System.Nullable<bool> _SH3_SHABKA;
		
		private System.Nullable<bool> _MOR_DAY_EZ;
		
		private System.Nullable<bool> _MAM_DAY_EZ;
		
		private System.Nullable<short> _INC_WORK;
		
		private System.Nullable<double> _MIN_ABS2R;
		
		private System.Nullable<double> _MIN_MOR2R;
		
		private string _GHAR_D;
		
		private System.Nullable<bool> _ABS2R_EZ;
		
		private System.Nullable<bool> _POS_NEED;
		
		private System.Nullable<short> _PTAT_RASMI;
		
		private System.Nullable<short> _RASMI_ESTE;
		
		private System.Nullable<short> _EMP_ESTE;
		
		private System.Nullable<short> _LUNCH_S;
		
		private System.Nullable<short> _LUNCH_E;
		
		private System.Nullable<bool> _LUNCH_MOR;
		
		private System.Nullable<short> _DINER_S;
		
		private System.Nullable<short> _DINER_E;
		
		private System.Nullable<bool> _INTERFACE;
		
		private System.Nullable<short> _PORT;
		
		private System.Nullable<bool> _I_F_HALF;
		
		private System.Nullable<bool> _NOMODICOMM;
		
		private System.Nullable<short> _PRN_NO;
		
		private System.Nullable<short> _FONT_TYPE;
		
		private System.Nullable<bool> _LARG_SCALE;
		
		private System.Nullable<bool> _FARD_ABSNT;
		
		private System.Nullable<bool> _FARD_ABS_T;
		
		private System.Nullable<short> _VERSION;
		
		private System.Nullable<short> _MOR_DEBT;
		
		private System.Nullable<bool> _RASMI_NEED;
		
		private System.Nullable<bool> _SAMP_NEED;
		
		private System.Nullable<bool> _NEED_S_NO;
		
		private System.Nullable<bool> _NOWBAT_NEE;
		
		private string _REP_PATH;
		
		private System.Nullable<bool> _BUZZER;
		
		private System.Nullable<short> _FREQ;
		
		private System.Nullable<short> _PERIOD;
		
		private System.Nullable<short> _SAVE_TYPE;
		
		private string _GRP4_TIT;
		
		private System.Nullable<bool> _NAFT;
		
		private System.Nullable<bool> _EJECT_PAGE;
		
		private System.Nullable<bool> _LATIN;
		
		private string _TR_ID;
		
		private System.Nullable<bool> _TRANSLATOR;
		
		private string _CNTR_TIT;
		
		private string _TIMR_TIT;
		
		private System.Nullable<bool> _SEC_NO_POP;
		
		private string _SP_PROC;
		
		private System.Nullable<bool> _RS_ACTIVE;
		
		/// <summary>
		/// Single-character columns are held as char?. A database NULL and a character never
		/// assigned both read as null, and the setter compares by character code, so 'a' and 'A'
		/// count as different values.
		/// </summary>
		private System.Nullable<char> _ABS_TXT;
		
		private System.Nullable<char> _MOR_TXT;
		
		private System.Nullable<char> _MAM_TXT;
		
		private System.Nullable<char> _BIM_TXT;
		
		private System.Nullable<char> _B_H_TXT;
		
		private System.Nullable<char> _TAT_TXT;
		
		private string _GEN_TEXT1;
		
		private string _GEN_TEXT2;
		
		private string _GEN_TEXT3;
		
		private System.Nullable<short> _M_M_PRINT;
		
		private System.Nullable<bool> _PRINT_BARG;
		
		private System.Nullable<bool> _LOGFILE;
		
		private System.Nullable<bool> _MONITOR;
		
		private System.Nullable<short> _IDX_CNTR;
		
		private System.Nullable<short> _PC_BAUD;
		
		private System.Nullable<short> _RDR_TYPE;
		
		private string _DATA_PATH;
		
		private System.Nullable<short> _PAY_ZARIB;
		
		private System.Nullable<short> _EMP_ZARIB;
		
		private System.Nullable<double> _MIN_PAY;
		
		private System.Nullable<bool> _TIME_CTRL;
		
		private System.Nullable<bool> _ABS_S_MOR;
		
		private string _KARA_PATH;
		
		private string _PAY_PATH;
		
		private System.Nullable<double> _LAST_READ;
		
		private System.Nullable<short> _LAST_TERM;
		
		private System.Nullable<short> _FD1_SER;
		
		private System.Nullable<short> _DSR1_SER;
		
		private System.Nullable<short> _DSR2_SER;
		
		private System.Nullable<short> _DSR3_SER;
		
		private System.Nullable<short> _DSR4_SER;
		
		private System.Nullable<bool> _CLEAR_IO;
		
		private string _TERM1_TIT;
		
		private string _TERM2_TIT;
		
		private string _TERM3_TIT;
		
		private string _TERM4_TIT;
		
		private System.Nullable<short> _TERM1_S;
		
		private System.Nullable<short> _TERM2_S;
		
		private System.Nullable<short> _TERM3_S;
		
		private System.Nullable<short> _TERM4_S;
		
		private System.Nullable<short> _TERM1_E;
		
		private System.Nullable<short> _TERM2_E;
		
		private System.Nullable<short> _TERM3_E;
		
		private System.Nullable<short> _TERM4_E;
		
		private System.Nullable<short> _EMP_PR_MLS;
		
		private System.Nullable<bool> _PREV_EDIT;
		
		private System.Nullable<bool> _H1;
		
		private System.Nullable<bool> _HALF_CUT;
		
		private System.Nullable<bool> _SUBSIT;
		
		private string _HOKM_PREFI;
		
		private System.Nullable<short> _FORM1;
		
		private System.Nullable<short> _FORM2;
		
		private System.Nullable<short> _FORM3;
		
		private System.Nullable<short> _FORM4;
		
		private System.Nullable<short> _FORM5;
		
		private System.Nullable<short> _FORM6;
		
		private System.Nullable<short> _FORM7;
		
		private System.Nullable<short> _FORM8;
		
		private string _SP_MSG;
		
		private System.Nullable<short> _YEA_;
		
		private System.Nullable<short> _MAZAD_YEAR;
		
		private System.Nullable<double> _MAZAD_VAL;
		
		private System.Nullable<bool> _LNC_FRM_EZ;
		
		private System.Nullable<bool> _SAYEH;
		
		private System.Nullable<char> _BACK_DRIVE;
		
		private System.Nullable<double> _BACK_DATE;
		
		private System.Nullable<bool> _BABAT;
		
		private System.Nullable<bool> _M_M_REQ;
		
		private System.Nullable<bool> _DUAL_SHIFT;
		
		private string _CD_DRIVE;
		
		private System.Nullable<bool> _EMP_E_DATE;
		
		private string _M_Y_ESTE;
		
		private System.Nullable<bool> _MOJAZ_F;
		
		private System.Nullable<short> _MOR_FORM;
		
		private System.Nullable<bool> _MOR_DAY_T;
		
		private string _MISC_TIT;
		
		private System.Nullable<bool> _SHOW_EZAF;
		
		private System.Nullable<short> _L_GRPSHEET;
		
		private System.Nullable<bool> _CheckBoxModify;
		
		private System.Nullable<double> _M_M_Date_Main;
		
		/// <summary>
		/// From here on, many fields are non-nullable value types matching NOT NULL columns. Each
		/// starts at 0 or false in a new instance and is written as that value on insert, so
		/// leaving one unassigned stores zero rather than failing.
		/// </summary>
		private short _Breakfast_S;
		
		private short _Breakfast_E;
		
		private System.Nullable<short> _Dec3Cardex;
		
		/// <summary>
		/// decimal backing a Decimal(18,0) column. Values read back carry no fractional digits and
		/// at most eighteen integer digits, so 123.0m is the kind of value that round-trips
		/// unchanged.
		/// </summary>
		private decimal _NewTextColor;
		
		private bool _TimerCounter1;
		
		private bool _TimerCounter2;
		
		private short _ShapePrint;
		
		private short _BreakFast_Time;
		
		private short _Ma_Without_Ret;
		
		private System.Nullable<short> _CountPic;
		
		private System.Nullable<bool> _EqualCardNo_PersNo;
		
		private System.Nullable<int> _Count485;
		
		private System.Nullable<short> _WaitScanMnt;
		
		private System.Nullable<bool> _NotDeleteMem;
		
		private System.Nullable<bool> _CardToPers;
		
		private System.Nullable<short> _ChannelType;
		
		/// <summary>
		/// float backing a Real column. A float holds about seven significant decimal digits, so a
		/// whole number such as 16777217 is stored and read back as 16777216.
		/// </summary>
		private System.Nullable<float> _StartDateRamedan;
		
		private System.Nullable<float> _EndDateRamedan;
		
		private string _ComputerName;
		
		private bool _BackupOnServer;
		
		private bool _RelationDataBase;
		
		private bool _CheckBoxABackup;
		
		private int _Time_SERVIC;
		
		private short _NOF_SERVIC;
		
		private short _Numins;
		
		/// <summary>
		/// Several string fields from here map to NOT NULL columns: ComputerConnectToDevice,
		/// PrgFont, RepFont, PrgVersion, PlaceName, and later PrgEnterDataFont, the four exValue
		/// titles, Persist_Security_Info and IPBroadcast. Each still starts as null, so inserting a
		/// new instance is rejected unless every one of them is assigned first.
		/// </summary>
		private string _ComputerConnectToDevice;
		
		private string _PrgFont;
		
		private string _RepFont;
		
		private string _PrgVersion;
		
		private string _PathSaveIOs;
		
		private string _EzafeKariText;
		
		private bool _ShowReportLogo;
		
		private bool _StretchReportLogo;
		
		private int _WidthReportLogo;
		
		private int _HeightReportLogo;
		
		private bool _SaveIOsInMonitoring;
		
		private bool _TMO_S_SHA;
		
		private bool _OldKarkerd;
		
		private bool _OfficialCalendar;
		
		private bool _Sec_Sort;
		
		private bool _MorDayCount;
		
		private string _PlaceName;
		
		private int _PlaceCode;
		
		private int _FontPrgSize;
		
		private int _FontPrgColor;
		
		private string _PrgEnterDataFont;
		
		private bool _ActiveOnRelayTime;
		
		private int _DurationOnRelayTime;
		
		private bool _F_C_Delay;
		
		private int _RepHeight;
		
		private int _atMostTime;
		
		private double _SH_Date_CH;
		
		private bool _AllowCardIsCut;
		
		private string _PathFileCamera;
		
		private System.Nullable<short> _Both_Image_Camera;
		
		private System.Nullable<short> _Data_Type;
		
		private string _Path_JPG;
		
		private System.Nullable<short> _DigitNo_JPG;
		
		private System.Nullable<bool> _IOS_TXT_DeviceNo;
		
		private System.Nullable<bool> _Authentication;
		
		private string _TypeOracle;
		
		private string _ServerName1;
		
		private string _DatabaseName1;
		
		private string _UserName1;
		
		private string _Password1;
		
		private string _TableName1;
		
		private string _CardNo1;
		
		private string _Date1;
		
		private string _Time1;
		
		private string _Status1;
		
		private string _DeviceNo1;
		
		private short _ALL_Almosanna;
		
		private bool _HistoryView;
		
		private bool _Field_Personal;
		
		private bool _HistoryDeleteAuto;
		
		private bool _Del1Minute;
		
		private short _Del1MinuteAmount;
		
		private bool _LSTATUS;
		
		private bool _fard_absntPartTime;
		
		private bool _UpdateScript;
		
		private bool _RunScript;
		
		private short _ScriptDLL;
		
		private bool _PersNotSave;
		
		private bool _Automatic_GetIOS;
		
		private int _AutoCollect_STime;
		
		private int _AutoCollect_ETime;
		
		private int _AutoCollect_Period;
		
		private short _getMazadDay;
		
		private int _InvalidMonthToEdit;
		
		private bool _ExcelISActive;
		
		private bool _difKasrEsth;
		
		private int _modiForm;
		
		private bool _KarNamaType;
		
		private short _StartPageNum;
		
		/// <summary>
		/// A long, matching a BigInt column. It is the only 64-bit integer field in the class, so
		/// its values can exceed int's 2147483647, for example 5000000000.
		/// </summary>
		private long _CodePlace;
		
		private int _closedelayTime;
		
		private int _KeyPerfix;
		
		private int _ConnectionTimeout;
		
		private int _ReconnectionWait;
		
		private int _ReadWriteTimeout;
		
		private bool _timMessage;
		
		private bool _xIPs_txt;
		
		private bool _Karnama_TP;
		
		private bool _Monitoring_FamilyName;
		
		private bool _ViaType;
		
		private bool _DuPRecInMonitoring;
		
		private bool _TMO_S_B_H;
		
		private int _SleepEthernet;
		
		/// <summary>
		/// Nullable DateTime for a SQL datetime column. That column type has a narrower range than
		/// System.DateTime and about three-millisecond precision, so a value written and read back
		/// can differ in its last milliseconds.
		/// </summary>
		private System.Nullable<System.DateTime> _MNextDate;
		
		private System.Nullable<int> _CounterDate;
		
		/// <summary>
		/// byte for a TinyInt column. Both cover 0 to 255, so any byte value round-trips unchanged,
		/// and 256 cannot be assigned without a cast that wraps it to 0.
		/// </summary>
		private byte _MaxRetry;
		
		private bool _WebService;
		
		private short _RepFontSize;
		
		private bool _AccessLevelType;
		
		private bool _ToBeOrNotTobe;
		
		private bool _ExistFileText;
		
		private byte _ModeFormatFileText;
		
		private int _CoefficientWages;
		
		private string _exValue1Title;
		
		private string _exValue2Title;
		
		private string _exValue3Title;
		
		private string _exValue4Title;
		
		private bool _DayProc;
		
		private bool _MonthProc;
		
		private bool _InProc;
		
		private bool _OutProc;
		
		private bool _ScriptRan;
		
		private string _Scriptdpr;
		
		private bool _Haveweb;
		
		private bool _HideTitle;
		
		private int _MaxTimeMonitoringGetIOs;
		
		private string _Persist_Security_Info;
		
		private string _IPBroadcast;
		
		private byte _OffSeconds;
		
		private int _AutoGetIOMode;
		
		private short _DEC_CARDEX_SEC;
		
		private bool _ROUNDSHABKARI;
		
		private short _MonitoringTimeout;
		
		private short _MonitoringMaxRetry;
		
		private bool _IsEndOfCmd;
		
		private bool _IsCameraImageSaveInDB;
		
		private bool _SaveBackupList;
		
		private byte _Oracle_FieldFormat;
		
		private bool _Have_Mor_Mam_SerialNo;
		
		private bool _Pers_No2NationalID;
		
		private bool _IsPresentChecked;
		
		private int _IntervalMonitoring;
		
		private int _AttachDays;
		
		private int _ServiceInterval;
		
		private int _MaxHOLID_MOJ;
		
		/// <summary>
		/// Last column field. Apart from the shared args field and the two events, each instance
		/// field in the class is a Storage target for one dbo.PARMFILE column, so an instance holds
		/// nothing beyond what its row stores.
		/// </summary>
		private bool _IsLogFile_getTimeRecorderIOs;

		#region Constructors
		/// <summary>
		/// Empty constructor: each field keeps its CLR default (null, 0 or false) until a caller,
		/// or LINQ to SQL materialization, sets it. LINQ to SQL needs a public parameterless
		/// constructor to create instances when it reads rows, so removing it stops queries from
		/// materializing this type.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		public PARMFILE()
		{
		}
		#endregion
		#region Mapped Properties
		/// <summary>
		/// Identity primary key. IsDbGenerated leaves the column out of the INSERT, and
		/// AutoSync.OnInsert reads the generated number back into _ID after SubmitChanges, so any
		/// value assigned before insert is replaced. LINQ to SQL does not allow a tracked entity's
		/// key to change, so assigning a different ID to a loaded row makes SubmitChanges throw.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short ID
		{
			get
			{
				return _ID;
			}
			set
			{
				// Compares through short.Equals instead of !=. For two shorts both give the same
				// answer, so this setter behaves like the others: an equal value raises nothing
				// and leaves the entity untouched.
				if ((false == _ID.Equals(value)))
				{
					// Raised before the field changes, so the change tracker can copy the row's
					// original values while they are still intact. If this came after the
					// assignment, the tracker would record the new value as the original, and the
					// edit would not be seen as a change when the row is submitted.
					SendPropertyChanging();
					_ID = value;
					// Notifies with the literal property name. A data binding or handler keyed on
					// that name stops updating if the property is renamed without this string.
					SendPropertyChanged("ID");
				}
			}
		}

		/// <summary>
		/// Nullable SmallInt column. The setter's != is lifted over short?: null to null counts as
		/// equal and raises nothing; null to 5, or 5 to null, counts as different and raises both
		/// events; 5 to 5 raises nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DAY_TIME", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DAY_TIME
		{
			get
			{
				return _DAY_TIME;
			}
			set
			{
				// Guard against redundant assignments. Without it, each assignment, even of the
				// value already held, would make the tracker snapshot the row and send both
				// notifications to bound controls.
				if ((_DAY_TIME != value))
				{
					SendPropertyChanging();
					_DAY_TIME = value;
					// Same order as every setter here: changing, assign, changed. PropertyChanged
					// handlers that read DAY_TIME therefore already see the new value.
					SendPropertyChanged("DAY_TIME");
				}
			}
		}

		/// <summary>
		/// short? shares SmallInt's range, -32768 to 32767, so any value the property accepts also
		/// fits the column. Assigning null writes SQL NULL, not 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CUR_YEAR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> CUR_YEAR
		{
			get
			{
				return _CUR_YEAR;
			}
			set
			{
				if ((_CUR_YEAR != value))
				{
					SendPropertyChanging();
					_CUR_YEAR = value;
					SendPropertyChanged("CUR_YEAR");
				}
			}
		}

		/// <summary>
		/// One of three SmallInt columns of the same shape: MORNING_S, AFTERNON_S and NIGHT_S. The
		/// class checks no ordering or range among them, so one holding a larger number than
		/// another is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MORNING_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MORNING_S
		{
			get
			{
				return _MORNING_S;
			}
			set
			{
				if ((_MORNING_S != value))
				{
					SendPropertyChanging();
					_MORNING_S = value;
					SendPropertyChanged("MORNING_S");
				}
			}
		}

		/// <summary>
		/// Accepts any short or null. The setter does no validation, so negative values such as -1
		/// are stored exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AFTERNON_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> AFTERNON_S
		{
			get
			{
				return _AFTERNON_S;
			}
			set
			{
				if ((_AFTERNON_S != value))
				{
					SendPropertyChanging();
					_AFTERNON_S = value;
					SendPropertyChanged("AFTERNON_S");
				}
			}
		}

		/// <summary>
		/// Reading this property on a row whose column is NULL returns null. Lifted arithmetic then
		/// yields null instead of throwing: NIGHT_S + 10 is a null int? when NIGHT_S is null.
		/// GetValueOrDefault() gives 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NIGHT_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> NIGHT_S
		{
			get
			{
				return _NIGHT_S;
			}
			set
			{
				if ((_NIGHT_S != value))
				{
					SendPropertyChanging();
					_NIGHT_S = value;
					SendPropertyChanged("NIGHT_S");
				}
			}
		}

		/// <summary>
		/// .Value on a null instance throws InvalidOperationException. Testing HasValue first, or
		/// using GetValueOrDefault(), avoids that when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_TIME", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> LUNCH_TIME
		{
			get
			{
				return _LUNCH_TIME;
			}
			set
			{
				if ((_LUNCH_TIME != value))
				{
					SendPropertyChanging();
					_LUNCH_TIME = value;
					SendPropertyChanged("LUNCH_TIME");
				}
			}
		}

		/// <summary>
		/// No Name is given in the ColumnAttribute, so LINQ to SQL takes the column name from the
		/// member name. This property must stay spelled DINER_TIME for the mapping to reach the
		/// right column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER_TIME", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DINER_TIME
		{
			get
			{
				return _DINER_TIME;
			}
			set
			{
				if ((_DINER_TIME != value))
				{
					SendPropertyChanging();
					_DINER_TIME = value;
					SendPropertyChanged("DINER_TIME");
				}
			}
		}

		/// <summary>
		/// A plain number with no checks. Zero or a negative value passes the setter and is written
		/// unchanged at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_NO_LEN", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> EMP_NO_LEN
		{
			get
			{
				return _EMP_NO_LEN;
			}
			set
			{
				if ((_EMP_NO_LEN != value))
				{
					SendPropertyChanging();
					_EMP_NO_LEN = value;
					SendPropertyChanged("EMP_NO_LEN");
				}
			}
		}

		/// <summary>
		/// Assigning the number already held raises no events, so a UI bound through
		/// PropertyChanged is not refreshed by a redundant set. A refresh needs a real change of
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_START_DAY", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> START_DAY
		{
			get
			{
				return _START_DAY;
			}
			set
			{
				if ((_START_DAY != value))
				{
					SendPropertyChanging();
					_START_DAY = value;
					SendPropertyChanged("START_DAY");
				}
			}
		}

		/// <summary>
		/// NVarChar(8): at most eight characters. The setter accepts a longer string, but the
		/// server rejects it with a truncation error when SubmitChanges writes the row. Because
		/// SubmitChanges runs its statements in one transaction, that failure rolls back the other
		/// pending changes too.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ST_RECOVER", DbType="NVarChar(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string ST_RECOVER
		{
			get
			{
				return _ST_RECOVER;
			}
			set
			{
				if ((_ST_RECOVER != value))
				{
					SendPropertyChanging();
					_ST_RECOVER = value;
					SendPropertyChanged("ST_RECOVER");
				}
			}
		}

		/// <summary>
		/// Also eight characters wide. The setter compares strings by content, so assigning a
		/// different string object with the same characters raises nothing, while changing null to
		/// an empty string does raise both events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_END_RECOVE", DbType="NVarChar(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string END_RECOVE
		{
			get
			{
				return _END_RECOVE;
			}
			set
			{
				if ((_END_RECOVE != value))
				{
					SendPropertyChanging();
					_END_RECOVE = value;
					SendPropertyChanged("END_RECOVE");
				}
			}
		}

		/// <summary>
		/// NVarChar(4): four characters at most. The setter neither trims nor pads, so a value such
		/// as "12" is sent as two characters, not four.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_L_RCOV_DAY", DbType="NVarChar(4)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string L_RCOV_DAY
		{
			get
			{
				return _L_RCOV_DAY;
			}
			set
			{
				if ((_L_RCOV_DAY != value))
				{
					SendPropertyChanging();
					_L_RCOV_DAY = value;
					SendPropertyChanged("L_RCOV_DAY");
				}
			}
		}

		/// <summary>
		/// Float column held as double?. Under the setter's !=, NaN is unequal to itself, so
		/// assigning NaN again raises the events each time, whereas 0.0 and -0.0 compare equal and
		/// raise nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ARCH_DATE", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> ARCH_DATE
		{
			get
			{
				return _ARCH_DATE;
			}
			set
			{
				if ((_ARCH_DATE != value))
				{
					SendPropertyChanging();
					_ARCH_DATE = value;
					SendPropertyChanged("ARCH_DATE");
				}
			}
		}

		/// <summary>
		/// SQL Server's float is the same 64-bit format as double, so a value such as 0.1
		/// round-trips bit for bit even though it is itself an approximation.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLCT_DATE", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> CLCT_DATE
		{
			get
			{
				return _CLCT_DATE;
			}
			set
			{
				if ((_CLCT_DATE != value))
				{
					SendPropertyChanging();
					_CLCT_DATE = value;
					SendPropertyChanged("CLCT_DATE");
				}
			}
		}

		/// <summary>
		/// This Float column takes part in the UPDATE's concurrency WHERE clause, so its original
		/// value is matched exactly. If another writer changed it after this row was loaded, any
		/// later submit of a change to this row fails with a conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEND_DATE", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> SEND_DATE
		{
			get
			{
				return _SEND_DATE;
			}
			set
			{
				if ((_SEND_DATE != value))
				{
					SendPropertyChanging();
					_SEND_DATE = value;
					SendPropertyChanged("SEND_DATE");
				}
			}
		}

		/// <summary>
		/// Nullable double. Reading a NULL column gives null, and GetValueOrDefault() then returns
		/// 0.0, which cannot be told apart from a stored zero.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RECI_DATE", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> RECI_DATE
		{
			get
			{
				return _RECI_DATE;
			}
			set
			{
				if ((_RECI_DATE != value))
				{
					SendPropertyChanging();
					_RECI_DATE = value;
					SendPropertyChanged("RECI_DATE");
				}
			}
		}

		/// <summary>
		/// Nullable Bit with three states: true, false and null. A test such as IS_H == true treats
		/// null like false, while IS_H.Value throws when the column is NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_H", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> IS_H
		{
			get
			{
				return _IS_H;
			}
			set
			{
				if ((_IS_H != value))
				{
					SendPropertyChanging();
					_IS_H = value;
					SendPropertyChanged("IS_H");
				}
			}
		}

		/// <summary>
		/// NVarChar(18), Unicode, up to eighteen characters. A nineteen-character value fails at
		/// submit, not at assignment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_P", DbType="NVarChar(18)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string M_P
		{
			get
			{
				return _M_P;
			}
			set
			{
				if ((_M_P != value))
				{
					SendPropertyChanging();
					_M_P = value;
					SendPropertyChanged("M_P");
				}
			}
		}

		/// <summary>
		/// Same width as M_P but a separate column. The class keeps no link between the two, so
		/// assigning one never touches the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_P2", DbType="NVarChar(18)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string M_P2
		{
			get
			{
				return _M_P2;
			}
			set
			{
				if ((_M_P2 != value))
				{
					SendPropertyChanging();
					_M_P2 = value;
					SendPropertyChanged("M_P2");
				}
			}
		}

		/// <summary>
		/// Nullable short. The class defines no set of allowed codes, so any number from -32768 to
		/// 32767 is stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLOCK_TYP", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> CLOCK_TYP
		{
			get
			{
				return _CLOCK_TYP;
			}
			set
			{
				if ((_CLOCK_TYP != value))
				{
					SendPropertyChanging();
					_CLOCK_TYP = value;
					SendPropertyChanged("CLOCK_TYP");
				}
			}
		}

		/// <summary>
		/// Three-state flag. A new instance inserts NULL here, not false, unless the flag is
		/// assigned before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_MOR_DAY", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> IS_MOR_DAY
		{
			get
			{
				return _IS_MOR_DAY;
			}
			set
			{
				if ((_IS_MOR_DAY != value))
				{
					SendPropertyChanging();
					_IS_MOR_DAY = value;
					SendPropertyChanged("IS_MOR_DAY");
				}
			}
		}

		/// <summary>
		/// NVarChar(76). Strings up to 76 characters fit, and the setter does not enforce the
		/// limit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNATURE", DbType="NVarChar(76)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string SIGNATURE
		{
			get
			{
				return _SIGNATURE;
			}
			set
			{
				if ((_SIGNATURE != value))
				{
					SendPropertyChanging();
					_SIGNATURE = value;
					SendPropertyChanged("SIGNATURE");
				}
			}
		}

		/// <summary>
		/// NVarChar(50), narrower than SIGNATURE's 76. Copying a 60-character SIGNATURE value into
		/// this property is accepted by the setter but fails at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SIGNATURE2", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string SIGNATURE2
		{
			get
			{
				return _SIGNATURE2;
			}
			set
			{
				if ((_SIGNATURE2 != value))
				{
					SendPropertyChanging();
					_SIGNATURE2 = value;
					SendPropertyChanged("SIGNATURE2");
				}
			}
		}

		/// <summary>
		/// Changing false to null counts as a change: both events fire and the column is written as
		/// NULL at the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDTIME", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> ROUNDTIME
		{
			get
			{
				return _ROUNDTIME;
			}
			set
			{
				if ((_ROUNDTIME != value))
				{
					SendPropertyChanging();
					_ROUNDTIME = value;
					SendPropertyChanged("ROUNDTIME");
				}
			}
		}

		/// <summary>
		/// Nothing here checks this value against MIN_EZAFE1, so a maximum of 10 with a minimum of
		/// 20 is stored exactly as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_EZAFE1", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MAX_EZAFE1
		{
			get
			{
				return _MAX_EZAFE1;
			}
			set
			{
				if ((_MAX_EZAFE1 != value))
				{
					SendPropertyChanging();
					_MAX_EZAFE1 = value;
					SendPropertyChanged("MAX_EZAFE1");
				}
			}
		}

		/// <summary>
		/// Int column held as int?, wider than the SmallInt fields around it. It accepts up to
		/// 2147483647, so assigning a value from this property to a short? needs an explicit cast,
		/// which wraps anything above 32767.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_MO_SHA", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<int> MAX_MO_SHA
		{
			get
			{
				return _MAX_MO_SHA;
			}
			set
			{
				if ((_MAX_MO_SHA != value))
				{
					SendPropertyChanging();
					_MAX_MO_SHA = value;
					SendPropertyChanged("MAX_MO_SHA");
				}
			}
		}

		/// <summary>
		/// Null here means the column is NULL, which is distinct from 0 both in the property and in
		/// the database. The setter treats a change from null to 0 as a real change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_EZAFE1", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MIN_EZAFE1
		{
			get
			{
				return _MIN_EZAFE1;
			}
			set
			{
				if ((_MIN_EZAFE1 != value))
				{
					SendPropertyChanging();
					_MIN_EZAFE1 = value;
					SendPropertyChanged("MIN_EZAFE1");
				}
			}
		}

		/// <summary>
		/// Standard setter guard. No other property in this class reads or derives from F_MIN_EZ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_MIN_EZ", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> F_MIN_EZ
		{
			get
			{
				return _F_MIN_EZ;
			}
			set
			{
				if ((_F_MIN_EZ != value))
				{
					SendPropertyChanging();
					_F_MIN_EZ = value;
					SendPropertyChanged("F_MIN_EZ");
				}
			}
		}

		/// <summary>
		/// First of seven nullable Bit columns with the NBAT_ prefix. Each is independent, and the
		/// class enforces no rule among them, such as only one being true.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_HAFT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_HAFT
		{
			get
			{
				return _NBAT_HAFT;
			}
			set
			{
				if ((_NBAT_HAFT != value))
				{
					SendPropertyChanging();
					_NBAT_HAFT = value;
					SendPropertyChanged("NBAT_HAFT");
				}
			}
		}

		/// <summary>
		/// Independent three-state flag. Assigning true twice raises the events only the first
		/// time, because the second assignment finds the same value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_MORS", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_MORS
		{
			get
			{
				return _NBAT_MORS;
			}
			set
			{
				if ((_NBAT_MORS != value))
				{
					SendPropertyChanging();
					_NBAT_MORS = value;
					SendPropertyChanged("NBAT_MORS");
				}
			}
		}

		/// <summary>
		/// A DataContext loading this row sets _NBAT_B_H directly through Storage, so loading
		/// raises no events. Only later assignments through the property notify.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_B_H", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_B_H
		{
			get
			{
				return _NBAT_B_H;
			}
			set
			{
				if ((_NBAT_B_H != value))
				{
					SendPropertyChanging();
					_NBAT_B_H = value;
					SendPropertyChanged("NBAT_B_H");
				}
			}
		}

		/// <summary>
		/// Like every column left at the default UpdateCheck, this flag joins the concurrency
		/// check. A stale copy of the row that edits any column fails on submit if another writer
		/// changed this flag meanwhile.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_DIF", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_DIF
		{
			get
			{
				return _NBAT_DIF;
			}
			set
			{
				if ((_NBAT_DIF != value))
				{
					SendPropertyChanging();
					_NBAT_DIF = value;
					SendPropertyChanged("NBAT_DIF");
				}
			}
		}

		/// <summary>
		/// GetValueOrDefault() returns false for NULL, a way to read such flags without risking the
		/// exception that .Value throws.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_ABS", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_ABS
		{
			get
			{
				return _NBAT_ABS;
			}
			set
			{
				if ((_NBAT_ABS != value))
				{
					SendPropertyChanging();
					_NBAT_ABS = value;
					SendPropertyChanged("NBAT_ABS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_S_ABS", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_S_ABS
		{
			get
			{
				return _NBAT_S_ABS;
			}
			set
			{
				if ((_NBAT_S_ABS != value))
				{
					SendPropertyChanging();
					_NBAT_S_ABS = value;
					SendPropertyChanged("NBAT_S_ABS");
				}
			}
		}

		/// <summary>
		/// Last of the NBAT_ run. Its setter follows the same compare, notify, assign, notify order
		/// as the rest.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBAT_BIM", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBAT_BIM
		{
			get
			{
				return _NBAT_BIM;
			}
			set
			{
				if ((_NBAT_BIM != value))
				{
					SendPropertyChanging();
					_NBAT_BIM = value;
					SendPropertyChanged("NBAT_BIM");
				}
			}
		}

		/// <summary>
		/// NVarChar(10): ten characters at most. The setter accepts longer strings, and the server
		/// refuses them on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_FORMAT", DbType="NVarChar(10)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PAY_FORMAT
		{
			get
			{
				return _PAY_FORMAT;
			}
			set
			{
				if ((_PAY_FORMAT != value))
				{
					SendPropertyChanging();
					_PAY_FORMAT = value;
					SendPropertyChanged("PAY_FORMAT");
				}
			}
		}

		/// <summary>
		/// Values above 32767 cannot be assigned at all, since short shares SmallInt's range. An
		/// int such as 40000 needs an explicit cast, which wraps it to -25536.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_DELAY", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MAX_DELAY
		{
			get
			{
				return _MAX_DELAY;
			}
			set
			{
				if ((_MAX_DELAY != value))
				{
					SendPropertyChanging();
					_MAX_DELAY = value;
					SendPropertyChanged("MAX_DELAY");
				}
			}
		}

		/// <summary>
		/// Nullable Bit. A row holding NULL and one holding false both read as "not true" through
		/// GetValueOrDefault(), but they compare unequal in the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_MOR", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> DEC_MOR
		{
			get
			{
				return _DEC_MOR;
			}
			set
			{
				if ((_DEC_MOR != value))
				{
					SendPropertyChanging();
					_DEC_MOR = value;
					SendPropertyChanged("DEC_MOR");
				}
			}
		}

		/// <summary>
		/// Stored as entered. The class does not derive it from, or link it to, the B_H flags such
		/// as NBAT_B_H or BAIN_B_H.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ESTH_B_H", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> ESTH_B_H
		{
			get
			{
				return _ESTH_B_H;
			}
			set
			{
				if ((_ESTH_B_H != value))
				{
					SendPropertyChanging();
					_ESTH_B_H = value;
					SendPropertyChanged("ESTH_B_H");
				}
			}
		}

		/// <summary>
		/// Nullable short with no validation. Assigning 0 over null is a change, written as 0 at
		/// the next submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_ABS2MOR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> F_ABS2MOR
		{
			get
			{
				return _F_ABS2MOR;
			}
			set
			{
				if ((_F_ABS2MOR != value))
				{
					SendPropertyChanging();
					_F_ABS2MOR = value;
					SendPropertyChanged("F_ABS2MOR");
				}
			}
		}

		/// <summary>
		/// Null is stored as SQL NULL, not as 0, and reading the column back keeps that
		/// distinction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SP_EXIT", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> SP_EXIT
		{
			get
			{
				return _SP_EXIT;
			}
			set
			{
				if ((_SP_EXIT != value))
				{
					SendPropertyChanging();
					_SP_EXIT = value;
					SendPropertyChanged("SP_EXIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LF", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> LF
		{
			get
			{
				return _LF;
			}
			set
			{
				if ((_LF != value))
				{
					SendPropertyChanging();
					_LF = value;
					SendPropertyChanged("LF");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EZ_TAVIZ", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> EZ_TAVIZ
		{
			get
			{
				return _EZ_TAVIZ;
			}
			set
			{
				if ((_EZ_TAVIZ != value))
				{
					SendPropertyChanging();
					_EZ_TAVIZ = value;
					SendPropertyChanged("EZ_TAVIZ");
				}
			}
		}

		/// <summary>
		/// NVarChar(100), up to 100 characters. The string is stored as given; the class neither
		/// checks that it is a valid path nor normalises separators.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PW_PATH", DbType="NVarChar(100)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PW_PATH
		{
			get
			{
				return _PW_PATH;
			}
			set
			{
				if ((_PW_PATH != value))
				{
					SendPropertyChanging();
					_PW_PATH = value;
					SendPropertyChanged("PW_PATH");
				}
			}
		}

		/// <summary>
		/// Nullable SmallInt with the standard change guard; setting it to its current value does
		/// nothing.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I_O_AVANC", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> I_O_AVANC
		{
			get
			{
				return _I_O_AVANC;
			}
			set
			{
				if ((_I_O_AVANC != value))
				{
					SendPropertyChanging();
					_I_O_AVANC = value;
					SendPropertyChanged("I_O_AVANC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAVAFOGHI", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TAVAFOGHI
		{
			get
			{
				return _TAVAFOGHI;
			}
			set
			{
				if ((_TAVAFOGHI != value))
				{
					SendPropertyChanging();
					_TAVAFOGHI = value;
					SendPropertyChanged("TAVAFOGHI");
				}
			}
		}

		/// <summary>
		/// Nullable short. It is not compared with any other property inside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAX_JOMEH", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MAX_JOMEH
		{
			get
			{
				return _MAX_JOMEH;
			}
			set
			{
				if ((_MAX_JOMEH != value))
				{
					SendPropertyChanging();
					_MAX_JOMEH = value;
					SendPropertyChanged("MAX_JOMEH");
				}
			}
		}

		/// <summary>
		/// Nullable short. A database NULL reads back as null, distinct from 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_CARDEX", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> ABS_CARDEX
		{
			get
			{
				return _ABS_CARDEX;
			}
			set
			{
				if ((_ABS_CARDEX != value))
				{
					SendPropertyChanging();
					_ABS_CARDEX = value;
					SendPropertyChanged("ABS_CARDEX");
				}
			}
		}

		/// <summary>
		/// Negative numbers are valid short values and pass the setter unchanged, so -30 is stored
		/// as -30.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEGA_MOR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> NEGA_MOR
		{
			get
			{
				return _NEGA_MOR;
			}
			set
			{
				if ((_NEGA_MOR != value))
				{
					SendPropertyChanging();
					_NEGA_MOR = value;
					SendPropertyChanged("NEGA_MOR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MO_SH_H_W", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MO_SH_H_W
		{
			get
			{
				return _MO_SH_H_W;
			}
			set
			{
				if ((_MO_SH_H_W != value))
				{
					SendPropertyChanging();
					_MO_SH_H_W = value;
					SendPropertyChanged("MO_SH_H_W");
				}
			}
		}

		/// <summary>
		/// Nullable SmallInt, set independently of the TAT_ flags and texts elsewhere in the class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAT_MAM_EZ", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TAT_MAM_EZ
		{
			get
			{
				return _TAT_MAM_EZ;
			}
			set
			{
				if ((_TAT_MAM_EZ != value))
				{
					SendPropertyChanging();
					_TAT_MAM_EZ = value;
					SendPropertyChanged("TAT_MAM_EZ");
				}
			}
		}

		/// <summary>
		/// DEC2CARDEX, Dec3Cardex and the non-nullable DEC_CARDEX_SEC look related by name, but
		/// each is a separate column and the class keeps no link between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_CARDEX", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DEC_CARDEX
		{
			get
			{
				return _DEC_CARDEX;
			}
			set
			{
				if ((_DEC_CARDEX != value))
				{
					SendPropertyChanging();
					_DEC_CARDEX = value;
					SendPropertyChanged("DEC_CARDEX");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC2CARDEX", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DEC2CARDEX
		{
			get
			{
				return _DEC2CARDEX;
			}
			set
			{
				if ((_DEC2CARDEX != value))
				{
					SendPropertyChanging();
					_DEC2CARDEX = value;
					SendPropertyChanged("DEC2CARDEX");
				}
			}
		}

		/// <summary>
		/// Nullable Bit; null, false and true are all distinct values to the setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NI_SHIF_EZ", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NI_SHIF_EZ
		{
			get
			{
				return _NI_SHIF_EZ;
			}
			set
			{
				if ((_NI_SHIF_EZ != value))
				{
					SendPropertyChanging();
					_NI_SHIF_EZ = value;
					SendPropertyChanged("NI_SHIF_EZ");
				}
			}
		}

		/// <summary>
		/// Nullable Bit. Loading a row sets it without events, and only later assignments notify.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AUTOCARDEX", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> AUTOCARDEX
		{
			get
			{
				return _AUTOCARDEX;
			}
			set
			{
				if ((_AUTOCARDEX != value))
				{
					SendPropertyChanging();
					_AUTOCARDEX = value;
					SendPropertyChanged("AUTOCARDEX");
				}
			}
		}

		/// <summary>
		/// Float column in a double?. Unlike the SmallInt fields it can carry fractions, so 1.5 is
		/// stored as 1.5.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAVED_MOR", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> SAVED_MOR
		{
			get
			{
				return _SAVED_MOR;
			}
			set
			{
				if ((_SAVED_MOR != value))
				{
					SendPropertyChanging();
					_SAVED_MOR = value;
					SendPropertyChanged("SAVED_MOR");
				}
			}
		}

		/// <summary>
		/// EqualCardNo_PersNo further down is a separate column of the same shape, and the class
		/// does not keep the two in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNO_EQ_PNO", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> CNO_EQ_PNO
		{
			get
			{
				return _CNO_EQ_PNO;
			}
			set
			{
				if ((_CNO_EQ_PNO != value))
				{
					SendPropertyChanging();
					_CNO_EQ_PNO = value;
					SendPropertyChanged("CNO_EQ_PNO");
				}
			}
		}

		/// <summary>
		/// Nullable Bit. CardToPers further down is its own column, and nothing here synchronizes
		/// the two.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CONV_C2P", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> CONV_C2P
		{
			get
			{
				return _CONV_C2P;
			}
			set
			{
				if ((_CONV_C2P != value))
				{
					SendPropertyChanging();
					_CONV_C2P = value;
					SendPropertyChanged("CONV_C2P");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_JANBAZ_HOL", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> JANBAZ_HOL
		{
			get
			{
				return _JANBAZ_HOL;
			}
			set
			{
				if ((_JANBAZ_HOL != value))
				{
					SendPropertyChanging();
					_JANBAZ_HOL = value;
					SendPropertyChanged("JANBAZ_HOL");
				}
			}
		}

		/// <summary>
		/// Three-state flag stored as given. No other property reacts when it changes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_READ_CLOCK", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> READ_CLOCK
		{
			get
			{
				return _READ_CLOCK;
			}
			set
			{
				if ((_READ_CLOCK != value))
				{
					SendPropertyChanging();
					_READ_CLOCK = value;
					SendPropertyChanged("READ_CLOCK");
				}
			}
		}

		/// <summary>
		/// One of four BAIN_ columns. Three are nullable Bit, but BAIN_GH is declared NOT NULL, so
		/// only that one can never read as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_ESTEH", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> BAIN_ESTEH
		{
			get
			{
				return _BAIN_ESTEH;
			}
			set
			{
				if ((_BAIN_ESTEH != value))
				{
					SendPropertyChanging();
					_BAIN_ESTEH = value;
					SendPropertyChanged("BAIN_ESTEH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_BIM", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> BAIN_BIM
		{
			get
			{
				return _BAIN_BIM;
			}
			set
			{
				if ((_BAIN_BIM != value))
				{
					SendPropertyChanging();
					_BAIN_BIM = value;
					SendPropertyChanged("BAIN_BIM");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_B_H", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> BAIN_B_H
		{
			get
			{
				return _BAIN_B_H;
			}
			set
			{
				if ((_BAIN_B_H != value))
				{
					SendPropertyChanging();
					_BAIN_B_H = value;
					SendPropertyChanged("BAIN_B_H");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL mapped to a plain bool. Reads never yield null, and plain != needs no null
		/// case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BAIN_GH", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool BAIN_GH
		{
			get
			{
				return _BAIN_GH;
			}
			set
			{
				if ((_BAIN_GH != value))
				{
					SendPropertyChanging();
					_BAIN_GH = value;
					SendPropertyChanged("BAIN_GH");
				}
			}
		}

		/// <summary>
		/// Paired by name with MAXSHABKAR, but nothing checks that the minimum does not exceed the
		/// maximum.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MINSHABKAR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MINSHABKAR
		{
			get
			{
				return _MINSHABKAR;
			}
			set
			{
				if ((_MINSHABKAR != value))
				{
					SendPropertyChanging();
					_MINSHABKAR = value;
					SendPropertyChanged("MINSHABKAR");
				}
			}
		}

		/// <summary>
		/// Nullable SmallInt stored independently of MINSHABKAR.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAXSHABKAR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MAXSHABKAR
		{
			get
			{
				return _MAXSHABKAR;
			}
			set
			{
				if ((_MAXSHABKAR != value))
				{
					SendPropertyChanging();
					_MAXSHABKAR = value;
					SendPropertyChanged("MAXSHABKAR");
				}
			}
		}

		/// <summary>
		/// Float value. M_M_Date_Main further down is a different column, and assigning one does
		/// not update the other.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_DATE", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> M_M_DATE
		{
			get
			{
				return _M_M_DATE;
			}
			set
			{
				if ((_M_M_DATE != value))
				{
					SendPropertyChanging();
					_M_M_DATE = value;
					SendPropertyChanged("M_M_DATE");
				}
			}
		}

		/// <summary>
		/// Nullable short. An assignment above 32767 needs a wrapping cast, as with the other
		/// SmallInt columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_KASR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MOR_KASR
		{
			get
			{
				return _MOR_KASR;
			}
			set
			{
				if ((_MOR_KASR != value))
				{
					SendPropertyChanging();
					_MOR_KASR = value;
					SendPropertyChanged("MOR_KASR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_ADI_K", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MOR_ADI_K
		{
			get
			{
				return _MOR_ADI_K;
			}
			set
			{
				if ((_MOR_ADI_K != value))
				{
					SendPropertyChanging();
					_MOR_ADI_K = value;
					SendPropertyChanged("MOR_ADI_K");
				}
			}
		}

		/// <summary>
		/// KASR_ESTH2 and the non-nullable flag difKasrEsth are separate columns, with no rule
		/// linking them here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> KASR_ESTH
		{
			get
			{
				return _KASR_ESTH;
			}
			set
			{
				if ((_KASR_ESTH != value))
				{
					SendPropertyChanging();
					_KASR_ESTH = value;
					SendPropertyChanged("KASR_ESTH");
				}
			}
		}

		/// <summary>
		/// Separate nullable SmallInt column, set independently of KASR_ESTH.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KASR_ESTH2", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> KASR_ESTH2
		{
			get
			{
				return _KASR_ESTH2;
			}
			set
			{
				if ((_KASR_ESTH2 != value))
				{
					SendPropertyChanging();
					_KASR_ESTH2 = value;
					SendPropertyChanged("KASR_ESTH2");
				}
			}
		}

		/// <summary>
		/// Nullable Bit stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOLAHEZAT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MOLAHEZAT
		{
			get
			{
				return _MOLAHEZAT;
			}
			set
			{
				if ((_MOLAHEZAT != value))
				{
					SendPropertyChanging();
					_MOLAHEZAT = value;
					SendPropertyChanged("MOLAHEZAT");
				}
			}
		}

		/// <summary>
		/// First of five NVarChar(16) columns, EMP_4_TYPE to EMP_8_TYPE. Each holds up to sixteen
		/// characters and is set independently.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_4_TYPE", DbType="NVarChar(16)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EMP_4_TYPE
		{
			get
			{
				return _EMP_4_TYPE;
			}
			set
			{
				if ((_EMP_4_TYPE != value))
				{
					SendPropertyChanging();
					_EMP_4_TYPE = value;
					SendPropertyChanged("EMP_4_TYPE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_5_TYPE", DbType="NVarChar(16)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EMP_5_TYPE
		{
			get
			{
				return _EMP_5_TYPE;
			}
			set
			{
				if ((_EMP_5_TYPE != value))
				{
					SendPropertyChanging();
					_EMP_5_TYPE = value;
					SendPropertyChanged("EMP_5_TYPE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_6_TYPE", DbType="NVarChar(16)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EMP_6_TYPE
		{
			get
			{
				return _EMP_6_TYPE;
			}
			set
			{
				if ((_EMP_6_TYPE != value))
				{
					SendPropertyChanging();
					_EMP_6_TYPE = value;
					SendPropertyChanged("EMP_6_TYPE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_7_TYPE", DbType="NVarChar(16)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EMP_7_TYPE
		{
			get
			{
				return _EMP_7_TYPE;
			}
			set
			{
				if ((_EMP_7_TYPE != value))
				{
					SendPropertyChanging();
					_EMP_7_TYPE = value;
					SendPropertyChanged("EMP_7_TYPE");
				}
			}
		}

		/// <summary>
		/// Last of the EMP_n_TYPE columns. A seventeen-character value is refused when the row is
		/// submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_8_TYPE", DbType="NVarChar(16)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EMP_8_TYPE
		{
			get
			{
				return _EMP_8_TYPE;
			}
			set
			{
				if ((_EMP_8_TYPE != value))
				{
					SendPropertyChanging();
					_EMP_8_TYPE = value;
					SendPropertyChanged("EMP_8_TYPE");
				}
			}
		}

		/// <summary>
		/// Nullable Int, range -2147483648 to 2147483647. Null writes NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERS_NO_PR", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<int> PERS_NO_PR
		{
			get
			{
				return _PERS_NO_PR;
			}
			set
			{
				if ((_PERS_NO_PR != value))
				{
					SendPropertyChanging();
					_PERS_NO_PR = value;
					SendPropertyChanged("PERS_NO_PR");
				}
			}
		}

		/// <summary>
		/// Nullable Bit. A new instance inserts NULL here when it is not assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REP_IN_DAY", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> REP_IN_DAY
		{
			get
			{
				return _REP_IN_DAY;
			}
			set
			{
				if ((_REP_IN_DAY != value))
				{
					SendPropertyChanging();
					_REP_IN_DAY = value;
					SendPropertyChanged("REP_IN_DAY");
				}
			}
		}

		/// <summary>
		/// Nullable SmallInt with no range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_NBT_SH", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MIN_NBT_SH
		{
			get
			{
				return _MIN_NBT_SH;
			}
			set
			{
				if ((_MIN_NBT_SH != value))
				{
					SendPropertyChanging();
					_MIN_NBT_SH = value;
					SendPropertyChanged("MIN_NBT_SH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NBT_SHABKA", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NBT_SHABKA
		{
			get
			{
				return _NBT_SHABKA;
			}
			set
			{
				if ((_NBT_SHABKA != value))
				{
					SendPropertyChanging();
					_NBT_SHABKA = value;
					SendPropertyChanged("NBT_SHABKA");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH3_SHABKA", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> SH3_SHABKA
		{
			get
			{
				return _SH3_SHABKA;
			}
			set
			{
				if ((_SH3_SHABKA != value))
				{
					SendPropertyChanging();
					_SH3_SHABKA = value;
					SendPropertyChanged("SH3_SHABKA");
				}
			}
		}

		/// <summary>
		/// MAM_DAY_EZ below is a separate column. Setting this flag does not change it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_DAY_EZ", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MOR_DAY_EZ
		{
			get
			{
				return _MOR_DAY_EZ;
			}
			set
			{
				if ((_MOR_DAY_EZ != value))
				{
					SendPropertyChanging();
					_MOR_DAY_EZ = value;
					SendPropertyChanged("MOR_DAY_EZ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAM_DAY_EZ", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MAM_DAY_EZ
		{
			get
			{
				return _MAM_DAY_EZ;
			}
			set
			{
				if ((_MAM_DAY_EZ != value))
				{
					SendPropertyChanging();
					_MAM_DAY_EZ = value;
					SendPropertyChanged("MAM_DAY_EZ");
				}
			}
		}

		/// <summary>
		/// Nullable short. Values pass the setter unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INC_WORK", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> INC_WORK
		{
			get
			{
				return _INC_WORK;
			}
			set
			{
				if ((_INC_WORK != value))
				{
					SendPropertyChanging();
					_INC_WORK = value;
					SendPropertyChanged("INC_WORK");
				}
			}
		}

		/// <summary>
		/// MIN_ABS2R and MIN_MOR2R are Float thresholds held in double?. They are stored
		/// independently and may hold fractions such as 0.25.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_ABS2R", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> MIN_ABS2R
		{
			get
			{
				return _MIN_ABS2R;
			}
			set
			{
				if ((_MIN_ABS2R != value))
				{
					SendPropertyChanging();
					_MIN_ABS2R = value;
					SendPropertyChanged("MIN_ABS2R");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_MOR2R", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> MIN_MOR2R
		{
			get
			{
				return _MIN_MOR2R;
			}
			set
			{
				if ((_MIN_MOR2R != value))
				{
					SendPropertyChanging();
					_MIN_MOR2R = value;
					SendPropertyChanged("MIN_MOR2R");
				}
			}
		}

		/// <summary>
		/// NVarChar(6): up to six characters. The setter does not cut longer input, so the cut-off
		/// is enforced only by the server at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GHAR_D", DbType="NVarChar(6)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string GHAR_D
		{
			get
			{
				return _GHAR_D;
			}
			set
			{
				if ((_GHAR_D != value))
				{
					SendPropertyChanging();
					_GHAR_D = value;
					SendPropertyChanged("GHAR_D");
				}
			}
		}

		/// <summary>
		/// Nullable Bit; any of its three states can be stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS2R_EZ", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> ABS2R_EZ
		{
			get
			{
				return _ABS2R_EZ;
			}
			set
			{
				if ((_ABS2R_EZ != value))
				{
					SendPropertyChanging();
					_ABS2R_EZ = value;
					SendPropertyChanged("ABS2R_EZ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_POS_NEED", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> POS_NEED
		{
			get
			{
				return _POS_NEED;
			}
			set
			{
				if ((_POS_NEED != value))
				{
					SendPropertyChanging();
					_POS_NEED = value;
					SendPropertyChanged("POS_NEED");
				}
			}
		}

		/// <summary>
		/// Nullable short, not linked to RASMI_ESTE or RASMI_NEED inside this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PTAT_RASMI", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> PTAT_RASMI
		{
			get
			{
				return _PTAT_RASMI;
			}
			set
			{
				if ((_PTAT_RASMI != value))
				{
					SendPropertyChanging();
					_PTAT_RASMI = value;
					SendPropertyChanged("PTAT_RASMI");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RASMI_ESTE", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> RASMI_ESTE
		{
			get
			{
				return _RASMI_ESTE;
			}
			set
			{
				if ((_RASMI_ESTE != value))
				{
					SendPropertyChanging();
					_RASMI_ESTE = value;
					SendPropertyChanged("RASMI_ESTE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_ESTE", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> EMP_ESTE
		{
			get
			{
				return _EMP_ESTE;
			}
			set
			{
				if ((_EMP_ESTE != value))
				{
					SendPropertyChanging();
					_EMP_ESTE = value;
					SendPropertyChanged("EMP_ESTE");
				}
			}
		}

		/// <summary>
		/// LUNCH_S and LUNCH_E are separate nullable shorts. The class does not require the start
		/// to be below the end, and LUNCH_TIME above is not recomputed from them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> LUNCH_S
		{
			get
			{
				return _LUNCH_S;
			}
			set
			{
				if ((_LUNCH_S != value))
				{
					SendPropertyChanging();
					_LUNCH_S = value;
					SendPropertyChanged("LUNCH_S");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_E", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> LUNCH_E
		{
			get
			{
				return _LUNCH_E;
			}
			set
			{
				if ((_LUNCH_E != value))
				{
					SendPropertyChanging();
					_LUNCH_E = value;
					SendPropertyChanged("LUNCH_E");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LUNCH_MOR", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> LUNCH_MOR
		{
			get
			{
				return _LUNCH_MOR;
			}
			set
			{
				if ((_LUNCH_MOR != value))
				{
					SendPropertyChanging();
					_LUNCH_MOR = value;
					SendPropertyChanged("LUNCH_MOR");
				}
			}
		}

		/// <summary>
		/// DINER_S and DINER_E form a pair mapped like the lunch pair. No consistency between them,
		/// or with DINER_TIME, is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DINER_S
		{
			get
			{
				return _DINER_S;
			}
			set
			{
				if ((_DINER_S != value))
				{
					SendPropertyChanging();
					_DINER_S = value;
					SendPropertyChanged("DINER_S");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DINER_E", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DINER_E
		{
			get
			{
				return _DINER_E;
			}
			set
			{
				if ((_DINER_E != value))
				{
					SendPropertyChanging();
					_DINER_E = value;
					SendPropertyChanged("DINER_E");
				}
			}
		}

		/// <summary>
		/// Named INTERFACE in upper case, so it does not clash with the C# keyword interface, which
		/// is lower case.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_INTERFACE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> INTERFACE
		{
			get
			{
				return _INTERFACE;
			}
			set
			{
				if ((_INTERFACE != value))
				{
					SendPropertyChanging();
					_INTERFACE = value;
					SendPropertyChanged("INTERFACE");
				}
			}
		}

		/// <summary>
		/// Nullable short. Zero and negative values are stored exactly as assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PORT", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> PORT
		{
			get
			{
				return _PORT;
			}
			set
			{
				if ((_PORT != value))
				{
					SendPropertyChanging();
					_PORT = value;
					SendPropertyChanged("PORT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_I_F_HALF", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> I_F_HALF
		{
			get
			{
				return _I_F_HALF;
			}
			set
			{
				if ((_I_F_HALF != value))
				{
					SendPropertyChanging();
					_I_F_HALF = value;
					SendPropertyChanged("I_F_HALF");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOMODICOMM", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NOMODICOMM
		{
			get
			{
				return _NOMODICOMM;
			}
			set
			{
				if ((_NOMODICOMM != value))
				{
					SendPropertyChanging();
					_NOMODICOMM = value;
					SendPropertyChanged("NOMODICOMM");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRN_NO", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> PRN_NO
		{
			get
			{
				return _PRN_NO;
			}
			set
			{
				if ((_PRN_NO != value))
				{
					SendPropertyChanging();
					_PRN_NO = value;
					SendPropertyChanged("PRN_NO");
				}
			}
		}

		/// <summary>
		/// Nullable short. It is separate from the string font columns PrgFont, RepFont and
		/// PrgEnterDataFont further down.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FONT_TYPE", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FONT_TYPE
		{
			get
			{
				return _FONT_TYPE;
			}
			set
			{
				if ((_FONT_TYPE != value))
				{
					SendPropertyChanging();
					_FONT_TYPE = value;
					SendPropertyChanged("FONT_TYPE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LARG_SCALE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> LARG_SCALE
		{
			get
			{
				return _LARG_SCALE;
			}
			set
			{
				if ((_LARG_SCALE != value))
				{
					SendPropertyChanging();
					_LARG_SCALE = value;
					SendPropertyChanged("LARG_SCALE");
				}
			}
		}

		/// <summary>
		/// fard_absntPartTime further down is a distinct NOT NULL bool column, and the two are not
		/// tied together in this class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FARD_ABSNT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> FARD_ABSNT
		{
			get
			{
				return _FARD_ABSNT;
			}
			set
			{
				if ((_FARD_ABSNT != value))
				{
					SendPropertyChanging();
					_FARD_ABSNT = value;
					SendPropertyChanged("FARD_ABSNT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FARD_ABS_T", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> FARD_ABS_T
		{
			get
			{
				return _FARD_ABS_T;
			}
			set
			{
				if ((_FARD_ABS_T != value))
				{
					SendPropertyChanging();
					_FARD_ABS_T = value;
					SendPropertyChanged("FARD_ABS_T");
				}
			}
		}

		/// <summary>
		/// Nullable SmallInt. PrgVersion further down is a separate NVarChar(20) column, and
		/// neither is derived from the other here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VERSION", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> VERSION
		{
			get
			{
				return _VERSION;
			}
			set
			{
				if ((_VERSION != value))
				{
					SendPropertyChanging();
					_VERSION = value;
					SendPropertyChanged("VERSION");
				}
			}
		}

		/// <summary>
		/// Nullable short; any value from -32768 to 32767 or null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_DEBT", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MOR_DEBT
		{
			get
			{
				return _MOR_DEBT;
			}
			set
			{
				if ((_MOR_DEBT != value))
				{
					SendPropertyChanging();
					_MOR_DEBT = value;
					SendPropertyChanged("MOR_DEBT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RASMI_NEED", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> RASMI_NEED
		{
			get
			{
				return _RASMI_NEED;
			}
			set
			{
				if ((_RASMI_NEED != value))
				{
					SendPropertyChanging();
					_RASMI_NEED = value;
					SendPropertyChanged("RASMI_NEED");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAMP_NEED", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> SAMP_NEED
		{
			get
			{
				return _SAMP_NEED;
			}
			set
			{
				if ((_SAMP_NEED != value))
				{
					SendPropertyChanging();
					_SAMP_NEED = value;
					SendPropertyChanged("SAMP_NEED");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NEED_S_NO", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NEED_S_NO
		{
			get
			{
				return _NEED_S_NO;
			}
			set
			{
				if ((_NEED_S_NO != value))
				{
					SendPropertyChanging();
					_NEED_S_NO = value;
					SendPropertyChanged("NEED_S_NO");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOWBAT_NEE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NOWBAT_NEE
		{
			get
			{
				return _NOWBAT_NEE;
			}
			set
			{
				if ((_NOWBAT_NEE != value))
				{
					SendPropertyChanging();
					_NOWBAT_NEE = value;
					SendPropertyChanged("NOWBAT_NEE");
				}
			}
		}

		/// <summary>
		/// NVarChar(30), much narrower than PW_PATH and PAY_PATH at 100 characters. A 40-character
		/// path passes the setter but fails at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REP_PATH", DbType="NVarChar(30)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string REP_PATH
		{
			get
			{
				return _REP_PATH;
			}
			set
			{
				if ((_REP_PATH != value))
				{
					SendPropertyChanging();
					_REP_PATH = value;
					SendPropertyChanged("REP_PATH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BUZZER", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> BUZZER
		{
			get
			{
				return _BUZZER;
			}
			set
			{
				if ((_BUZZER != value))
				{
					SendPropertyChanging();
					_BUZZER = value;
					SendPropertyChanged("BUZZER");
				}
			}
		}

		/// <summary>
		/// FREQ and PERIOD are stored independently, and this class applies no unit or conversion
		/// to either.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FREQ", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FREQ
		{
			get
			{
				return _FREQ;
			}
			set
			{
				if ((_FREQ != value))
				{
					SendPropertyChanging();
					_FREQ = value;
					SendPropertyChanged("FREQ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PERIOD", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> PERIOD
		{
			get
			{
				return _PERIOD;
			}
			set
			{
				if ((_PERIOD != value))
				{
					SendPropertyChanging();
					_PERIOD = value;
					SendPropertyChanged("PERIOD");
				}
			}
		}

		/// <summary>
		/// Nullable short stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAVE_TYPE", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> SAVE_TYPE
		{
			get
			{
				return _SAVE_TYPE;
			}
			set
			{
				if ((_SAVE_TYPE != value))
				{
					SendPropertyChanging();
					_SAVE_TYPE = value;
					SendPropertyChanged("SAVE_TYPE");
				}
			}
		}

		/// <summary>
		/// NVarChar(12), up to twelve characters. Assigning null over existing text raises both
		/// events and writes NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GRP4_TIT", DbType="NVarChar(12)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string GRP4_TIT
		{
			get
			{
				return _GRP4_TIT;
			}
			set
			{
				if ((_GRP4_TIT != value))
				{
					SendPropertyChanging();
					_GRP4_TIT = value;
					SendPropertyChanged("GRP4_TIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NAFT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NAFT
		{
			get
			{
				return _NAFT;
			}
			set
			{
				if ((_NAFT != value))
				{
					SendPropertyChanging();
					_NAFT = value;
					SendPropertyChanged("NAFT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EJECT_PAGE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> EJECT_PAGE
		{
			get
			{
				return _EJECT_PAGE;
			}
			set
			{
				if ((_EJECT_PAGE != value))
				{
					SendPropertyChanging();
					_EJECT_PAGE = value;
					SendPropertyChanged("EJECT_PAGE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LATIN", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> LATIN
		{
			get
			{
				return _LATIN;
			}
			set
			{
				if ((_LATIN != value))
				{
					SendPropertyChanging();
					_LATIN = value;
					SendPropertyChanged("LATIN");
				}
			}
		}

		/// <summary>
		/// VarChar(4), not NVarChar, so it is non-Unicode storage in the database code page.
		/// Characters that code page lacks are replaced when saved and read back differently. Four
		/// characters at most.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TR_ID", DbType="VarChar(4)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TR_ID
		{
			get
			{
				return _TR_ID;
			}
			set
			{
				if ((_TR_ID != value))
				{
					SendPropertyChanging();
					_TR_ID = value;
					SendPropertyChanged("TR_ID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TRANSLATOR", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> TRANSLATOR
		{
			get
			{
				return _TRANSLATOR;
			}
			set
			{
				if ((_TRANSLATOR != value))
				{
					SendPropertyChanging();
					_TRANSLATOR = value;
					SendPropertyChanged("TRANSLATOR");
				}
			}
		}

		/// <summary>
		/// NVarChar(20): up to twenty characters, stored without trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CNTR_TIT", DbType="NVarChar(20)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CNTR_TIT
		{
			get
			{
				return _CNTR_TIT;
			}
			set
			{
				if ((_CNTR_TIT != value))
				{
					SendPropertyChanging();
					_CNTR_TIT = value;
					SendPropertyChanged("CNTR_TIT");
				}
			}
		}

		/// <summary>
		/// NVarChar(50). The TERMn_TIT titles further down allow only eight characters each.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIMR_TIT", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TIMR_TIT
		{
			get
			{
				return _TIMR_TIT;
			}
			set
			{
				if ((_TIMR_TIT != value))
				{
					SendPropertyChanging();
					_TIMR_TIT = value;
					SendPropertyChanged("TIMR_TIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SEC_NO_POP", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> SEC_NO_POP
		{
			get
			{
				return _SEC_NO_POP;
			}
			set
			{
				if ((_SEC_NO_POP != value))
				{
					SendPropertyChanging();
					_SEC_NO_POP = value;
					SendPropertyChanged("SEC_NO_POP");
				}
			}
		}

		/// <summary>
		/// NVarChar(23) string stored as given. The class neither runs nor validates it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SP_PROC", DbType="NVarChar(23)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string SP_PROC
		{
			get
			{
				return _SP_PROC;
			}
			set
			{
				if ((_SP_PROC != value))
				{
					SendPropertyChanging();
					_SP_PROC = value;
					SendPropertyChanged("SP_PROC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RS_ACTIVE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> RS_ACTIVE
		{
			get
			{
				return _RS_ACTIVE;
			}
			set
			{
				if ((_RS_ACTIVE != value))
				{
					SendPropertyChanging();
					_RS_ACTIVE = value;
					SendPropertyChanged("RS_ACTIVE");
				}
			}
		}

		/// <summary>
		/// VarChar(1) mapped to char?, so one non-Unicode character. A character outside the
		/// database code page is replaced on save, so the value read back may differ from the one
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_TXT", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> ABS_TXT
		{
			get
			{
				return _ABS_TXT;
			}
			set
			{
				if ((_ABS_TXT != value))
				{
					SendPropertyChanging();
					_ABS_TXT = value;
					SendPropertyChanged("ABS_TXT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_TXT", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> MOR_TXT
		{
			get
			{
				return _MOR_TXT;
			}
			set
			{
				if ((_MOR_TXT != value))
				{
					SendPropertyChanging();
					_MOR_TXT = value;
					SendPropertyChanged("MOR_TXT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAM_TXT", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> MAM_TXT
		{
			get
			{
				return _MAM_TXT;
			}
			set
			{
				if ((_MAM_TXT != value))
				{
					SendPropertyChanging();
					_MAM_TXT = value;
					SendPropertyChanged("MAM_TXT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BIM_TXT", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> BIM_TXT
		{
			get
			{
				return _BIM_TXT;
			}
			set
			{
				if ((_BIM_TXT != value))
				{
					SendPropertyChanging();
					_BIM_TXT = value;
					SendPropertyChanged("BIM_TXT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_B_H_TXT", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> B_H_TXT
		{
			get
			{
				return _B_H_TXT;
			}
			set
			{
				if ((_B_H_TXT != value))
				{
					SendPropertyChanging();
					_B_H_TXT = value;
					SendPropertyChanged("B_H_TXT");
				}
			}
		}

		/// <summary>
		/// Last of six single-character columns, ABS_TXT to TAT_TXT. Each is independent, and
		/// nothing prevents two of them from holding the same character.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TAT_TXT", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> TAT_TXT
		{
			get
			{
				return _TAT_TXT;
			}
			set
			{
				if ((_TAT_TXT != value))
				{
					SendPropertyChanging();
					_TAT_TXT = value;
					SendPropertyChanged("TAT_TXT");
				}
			}
		}

		/// <summary>
		/// NText, unbounded Unicode text. UpdateCheck.Never keeps it out of the concurrency WHERE
		/// clause, which SQL Server requires because ntext values cannot be compared with =. As a
		/// result, a concurrent change to this column alone goes undetected.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEN_TEXT1", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string GEN_TEXT1
		{
			get
			{
				return _GEN_TEXT1;
			}
			set
			{
				if ((_GEN_TEXT1 != value))
				{
					SendPropertyChanging();
					_GEN_TEXT1 = value;
					SendPropertyChanged("GEN_TEXT1");
				}
			}
		}

		/// <summary>
		/// NVarChar(77), unlike GEN_TEXT1's NText. It is length-limited and, with the default
		/// UpdateCheck, takes part in the concurrency check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEN_TEXT2", DbType="NVarChar(77)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string GEN_TEXT2
		{
			get
			{
				return _GEN_TEXT2;
			}
			set
			{
				if ((_GEN_TEXT2 != value))
				{
					SendPropertyChanging();
					_GEN_TEXT2 = value;
					SendPropertyChanged("GEN_TEXT2");
				}
			}
		}

		/// <summary>
		/// NVarChar(77), same width as GEN_TEXT2. A 78-character string fails at submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GEN_TEXT3", DbType="NVarChar(77)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string GEN_TEXT3
		{
			get
			{
				return _GEN_TEXT3;
			}
			set
			{
				if ((_GEN_TEXT3 != value))
				{
					SendPropertyChanging();
					_GEN_TEXT3 = value;
					SendPropertyChanged("GEN_TEXT3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_PRINT", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> M_M_PRINT
		{
			get
			{
				return _M_M_PRINT;
			}
			set
			{
				if ((_M_M_PRINT != value))
				{
					SendPropertyChanging();
					_M_M_PRINT = value;
					SendPropertyChanged("M_M_PRINT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PRINT_BARG", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> PRINT_BARG
		{
			get
			{
				return _PRINT_BARG;
			}
			set
			{
				if ((_PRINT_BARG != value))
				{
					SendPropertyChanging();
					_PRINT_BARG = value;
					SendPropertyChanged("PRINT_BARG");
				}
			}
		}

		/// <summary>
		/// IsLogFile_getTimeRecorderIOs at the end of the class is a separate non-nullable flag,
		/// not kept in step with this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LOGFILE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> LOGFILE
		{
			get
			{
				return _LOGFILE;
			}
			set
			{
				if ((_LOGFILE != value))
				{
					SendPropertyChanging();
					_LOGFILE = value;
					SendPropertyChanged("LOGFILE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MONITOR", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MONITOR
		{
			get
			{
				return _MONITOR;
			}
			set
			{
				if ((_MONITOR != value))
				{
					SendPropertyChanging();
					_MONITOR = value;
					SendPropertyChanged("MONITOR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IDX_CNTR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> IDX_CNTR
		{
			get
			{
				return _IDX_CNTR;
			}
			set
			{
				if ((_IDX_CNTR != value))
				{
					SendPropertyChanging();
					_IDX_CNTR = value;
					SendPropertyChanged("IDX_CNTR");
				}
			}
		}

		/// <summary>
		/// Held as short, so numbers above 32767 do not fit. A value of 40000 cannot be assigned
		/// without a cast, and the cast wraps it to -25536.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PC_BAUD", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> PC_BAUD
		{
			get
			{
				return _PC_BAUD;
			}
			set
			{
				if ((_PC_BAUD != value))
				{
					SendPropertyChanging();
					_PC_BAUD = value;
					SendPropertyChanged("PC_BAUD");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RDR_TYPE", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> RDR_TYPE
		{
			get
			{
				return _RDR_TYPE;
			}
			set
			{
				if ((_RDR_TYPE != value))
				{
					SendPropertyChanging();
					_RDR_TYPE = value;
					SendPropertyChanged("RDR_TYPE");
				}
			}
		}

		/// <summary>
		/// NVarChar(30). KARA_PATH shares the 30-character width, while PAY_PATH and PW_PATH allow
		/// 100.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DATA_PATH", DbType="NVarChar(30)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string DATA_PATH
		{
			get
			{
				return _DATA_PATH;
			}
			set
			{
				if ((_DATA_PATH != value))
				{
					SendPropertyChanging();
					_DATA_PATH = value;
					SendPropertyChanged("DATA_PATH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_ZARIB", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> PAY_ZARIB
		{
			get
			{
				return _PAY_ZARIB;
			}
			set
			{
				if ((_PAY_ZARIB != value))
				{
					SendPropertyChanging();
					_PAY_ZARIB = value;
					SendPropertyChanged("PAY_ZARIB");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_ZARIB", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> EMP_ZARIB
		{
			get
			{
				return _EMP_ZARIB;
			}
			set
			{
				if ((_EMP_ZARIB != value))
				{
					SendPropertyChanging();
					_EMP_ZARIB = value;
					SendPropertyChanged("EMP_ZARIB");
				}
			}
		}

		/// <summary>
		/// Float in a double?, so amounts keep fractions. Binary floating point means a value like
		/// 0.1 is held approximately, and sums such as 0.1 + 0.2 do not equal 0.3 exactly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MIN_PAY", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> MIN_PAY
		{
			get
			{
				return _MIN_PAY;
			}
			set
			{
				if ((_MIN_PAY != value))
				{
					SendPropertyChanging();
					_MIN_PAY = value;
					SendPropertyChanged("MIN_PAY");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TIME_CTRL", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> TIME_CTRL
		{
			get
			{
				return _TIME_CTRL;
			}
			set
			{
				if ((_TIME_CTRL != value))
				{
					SendPropertyChanging();
					_TIME_CTRL = value;
					SendPropertyChanged("TIME_CTRL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ABS_S_MOR", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> ABS_S_MOR
		{
			get
			{
				return _ABS_S_MOR;
			}
			set
			{
				if ((_ABS_S_MOR != value))
				{
					SendPropertyChanging();
					_ABS_S_MOR = value;
					SendPropertyChanged("ABS_S_MOR");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KARA_PATH", DbType="NVarChar(30)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string KARA_PATH
		{
			get
			{
				return _KARA_PATH;
			}
			set
			{
				if ((_KARA_PATH != value))
				{
					SendPropertyChanging();
					_KARA_PATH = value;
					SendPropertyChanged("KARA_PATH");
				}
			}
		}

		/// <summary>
		/// NVarChar(100), like PW_PATH and PathSaveIOs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PAY_PATH", DbType="NVarChar(100)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PAY_PATH
		{
			get
			{
				return _PAY_PATH;
			}
			set
			{
				if ((_PAY_PATH != value))
				{
					SendPropertyChanging();
					_PAY_PATH = value;
					SendPropertyChanged("PAY_PATH");
				}
			}
		}

		/// <summary>
		/// Float value, with no conversion in this class. LAST_TERM next to it is a separate
		/// SmallInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_READ", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> LAST_READ
		{
			get
			{
				return _LAST_READ;
			}
			set
			{
				if ((_LAST_READ != value))
				{
					SendPropertyChanging();
					_LAST_READ = value;
					SendPropertyChanged("LAST_READ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LAST_TERM", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> LAST_TERM
		{
			get
			{
				return _LAST_TERM;
			}
			set
			{
				if ((_LAST_TERM != value))
				{
					SendPropertyChanging();
					_LAST_TERM = value;
					SendPropertyChanged("LAST_TERM");
				}
			}
		}

		/// <summary>
		/// FD1_SER and DSR1_SER to DSR4_SER are five separate nullable shorts. No sequence or
		/// uniqueness among them is enforced.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FD1_SER", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FD1_SER
		{
			get
			{
				return _FD1_SER;
			}
			set
			{
				if ((_FD1_SER != value))
				{
					SendPropertyChanging();
					_FD1_SER = value;
					SendPropertyChanged("FD1_SER");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR1_SER", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DSR1_SER
		{
			get
			{
				return _DSR1_SER;
			}
			set
			{
				if ((_DSR1_SER != value))
				{
					SendPropertyChanging();
					_DSR1_SER = value;
					SendPropertyChanged("DSR1_SER");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR2_SER", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DSR2_SER
		{
			get
			{
				return _DSR2_SER;
			}
			set
			{
				if ((_DSR2_SER != value))
				{
					SendPropertyChanging();
					_DSR2_SER = value;
					SendPropertyChanged("DSR2_SER");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR3_SER", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DSR3_SER
		{
			get
			{
				return _DSR3_SER;
			}
			set
			{
				if ((_DSR3_SER != value))
				{
					SendPropertyChanging();
					_DSR3_SER = value;
					SendPropertyChanged("DSR3_SER");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DSR4_SER", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DSR4_SER
		{
			get
			{
				return _DSR4_SER;
			}
			set
			{
				if ((_DSR4_SER != value))
				{
					SendPropertyChanging();
					_DSR4_SER = value;
					SendPropertyChanged("DSR4_SER");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CLEAR_IO", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> CLEAR_IO
		{
			get
			{
				return _CLEAR_IO;
			}
			set
			{
				if ((_CLEAR_IO != value))
				{
					SendPropertyChanging();
					_CLEAR_IO = value;
					SendPropertyChanged("CLEAR_IO");
				}
			}
		}

		/// <summary>
		/// TERM1_TIT to TERM4_TIT are NVarChar(8) each. They pair by number with TERMn_S and
		/// TERMn_E below, but the class keeps no structure tying a title to its start and end.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_TIT", DbType="NVarChar(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TERM1_TIT
		{
			get
			{
				return _TERM1_TIT;
			}
			set
			{
				if ((_TERM1_TIT != value))
				{
					SendPropertyChanging();
					_TERM1_TIT = value;
					SendPropertyChanged("TERM1_TIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_TIT", DbType="NVarChar(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TERM2_TIT
		{
			get
			{
				return _TERM2_TIT;
			}
			set
			{
				if ((_TERM2_TIT != value))
				{
					SendPropertyChanging();
					_TERM2_TIT = value;
					SendPropertyChanged("TERM2_TIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_TIT", DbType="NVarChar(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TERM3_TIT
		{
			get
			{
				return _TERM3_TIT;
			}
			set
			{
				if ((_TERM3_TIT != value))
				{
					SendPropertyChanging();
					_TERM3_TIT = value;
					SendPropertyChanged("TERM3_TIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_TIT", DbType="NVarChar(8)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TERM4_TIT
		{
			get
			{
				return _TERM4_TIT;
			}
			set
			{
				if ((_TERM4_TIT != value))
				{
					SendPropertyChanging();
					_TERM4_TIT = value;
					SendPropertyChanged("TERM4_TIT");
				}
			}
		}

		/// <summary>
		/// TERMn_S and TERMn_E are nullable shorts. Nothing checks that a start is below its end or
		/// that the four ranges differ.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM1_S
		{
			get
			{
				return _TERM1_S;
			}
			set
			{
				if ((_TERM1_S != value))
				{
					SendPropertyChanging();
					_TERM1_S = value;
					SendPropertyChanged("TERM1_S");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM2_S
		{
			get
			{
				return _TERM2_S;
			}
			set
			{
				if ((_TERM2_S != value))
				{
					SendPropertyChanging();
					_TERM2_S = value;
					SendPropertyChanged("TERM2_S");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM3_S
		{
			get
			{
				return _TERM3_S;
			}
			set
			{
				if ((_TERM3_S != value))
				{
					SendPropertyChanging();
					_TERM3_S = value;
					SendPropertyChanged("TERM3_S");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_S", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM4_S
		{
			get
			{
				return _TERM4_S;
			}
			set
			{
				if ((_TERM4_S != value))
				{
					SendPropertyChanging();
					_TERM4_S = value;
					SendPropertyChanged("TERM4_S");
				}
			}
		}

		/// <summary>
		/// End value for the first TERM pair, stored without comparison to TERM1_S.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM1_E", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM1_E
		{
			get
			{
				return _TERM1_E;
			}
			set
			{
				if ((_TERM1_E != value))
				{
					SendPropertyChanging();
					_TERM1_E = value;
					SendPropertyChanged("TERM1_E");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM2_E", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM2_E
		{
			get
			{
				return _TERM2_E;
			}
			set
			{
				if ((_TERM2_E != value))
				{
					SendPropertyChanging();
					_TERM2_E = value;
					SendPropertyChanged("TERM2_E");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM3_E", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM3_E
		{
			get
			{
				return _TERM3_E;
			}
			set
			{
				if ((_TERM3_E != value))
				{
					SendPropertyChanging();
					_TERM3_E = value;
					SendPropertyChanged("TERM3_E");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TERM4_E", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> TERM4_E
		{
			get
			{
				return _TERM4_E;
			}
			set
			{
				if ((_TERM4_E != value))
				{
					SendPropertyChanging();
					_TERM4_E = value;
					SendPropertyChanged("TERM4_E");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_PR_MLS", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> EMP_PR_MLS
		{
			get
			{
				return _EMP_PR_MLS;
			}
			set
			{
				if ((_EMP_PR_MLS != value))
				{
					SendPropertyChanging();
					_EMP_PR_MLS = value;
					SendPropertyChanged("EMP_PR_MLS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PREV_EDIT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> PREV_EDIT
		{
			get
			{
				return _PREV_EDIT;
			}
			set
			{
				if ((_PREV_EDIT != value))
				{
					SendPropertyChanging();
					_PREV_EDIT = value;
					SendPropertyChanged("PREV_EDIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_H1", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> H1
		{
			get
			{
				return _H1;
			}
			set
			{
				if ((_H1 != value))
				{
					SendPropertyChanging();
					_H1 = value;
					SendPropertyChanged("H1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HALF_CUT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> HALF_CUT
		{
			get
			{
				return _HALF_CUT;
			}
			set
			{
				if ((_HALF_CUT != value))
				{
					SendPropertyChanging();
					_HALF_CUT = value;
					SendPropertyChanged("HALF_CUT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUBSIT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> SUBSIT
		{
			get
			{
				return _SUBSIT;
			}
			set
			{
				if ((_SUBSIT != value))
				{
					SendPropertyChanging();
					_SUBSIT = value;
					SendPropertyChanged("SUBSIT");
				}
			}
		}

		/// <summary>
		/// NVarChar(10), stored as given with no trimming or case change.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HOKM_PREFI", DbType="NVarChar(10)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string HOKM_PREFI
		{
			get
			{
				return _HOKM_PREFI;
			}
			set
			{
				if ((_HOKM_PREFI != value))
				{
					SendPropertyChanging();
					_HOKM_PREFI = value;
					SendPropertyChanged("HOKM_PREFI");
				}
			}
		}

		/// <summary>
		/// FORM1 to FORM8 are eight independent nullable shorts. Adding a ninth means adding a
		/// field, a property with its own Storage setting, and the database column itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM1", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM1
		{
			get
			{
				return _FORM1;
			}
			set
			{
				if ((_FORM1 != value))
				{
					SendPropertyChanging();
					_FORM1 = value;
					SendPropertyChanged("FORM1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM2", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM2
		{
			get
			{
				return _FORM2;
			}
			set
			{
				if ((_FORM2 != value))
				{
					SendPropertyChanging();
					_FORM2 = value;
					SendPropertyChanged("FORM2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM3", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM3
		{
			get
			{
				return _FORM3;
			}
			set
			{
				if ((_FORM3 != value))
				{
					SendPropertyChanging();
					_FORM3 = value;
					SendPropertyChanged("FORM3");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM4", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM4
		{
			get
			{
				return _FORM4;
			}
			set
			{
				if ((_FORM4 != value))
				{
					SendPropertyChanging();
					_FORM4 = value;
					SendPropertyChanged("FORM4");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM5", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM5
		{
			get
			{
				return _FORM5;
			}
			set
			{
				if ((_FORM5 != value))
				{
					SendPropertyChanging();
					_FORM5 = value;
					SendPropertyChanged("FORM5");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM6", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM6
		{
			get
			{
				return _FORM6;
			}
			set
			{
				if ((_FORM6 != value))
				{
					SendPropertyChanging();
					_FORM6 = value;
					SendPropertyChanged("FORM6");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM7", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM7
		{
			get
			{
				return _FORM7;
			}
			set
			{
				if ((_FORM7 != value))
				{
					SendPropertyChanging();
					_FORM7 = value;
					SendPropertyChanged("FORM7");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FORM8", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> FORM8
		{
			get
			{
				return _FORM8;
			}
			set
			{
				if ((_FORM8 != value))
				{
					SendPropertyChanging();
					_FORM8 = value;
					SendPropertyChanged("FORM8");
				}
			}
		}

		/// <summary>
		/// NVarChar(77), the same width as GEN_TEXT2 and GEN_TEXT3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SP_MSG", DbType="NVarChar(77)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string SP_MSG
		{
			get
			{
				return _SP_MSG;
			}
			set
			{
				if ((_SP_MSG != value))
				{
					SendPropertyChanging();
					_SP_MSG = value;
					SendPropertyChanged("SP_MSG");
				}
			}
		}

		/// <summary>
		/// Property and column named YEA_, with a trailing underscore. Because the attribute gives
		/// no Name, the database column must carry that exact name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_YEA_", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> YEA_
		{
			get
			{
				return _YEA_;
			}
			set
			{
				if ((_YEA_ != value))
				{
					SendPropertyChanging();
					_YEA_ = value;
					SendPropertyChanged("YEA_");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_YEAR", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MAZAD_YEAR
		{
			get
			{
				return _MAZAD_YEAR;
			}
			set
			{
				if ((_MAZAD_YEAR != value))
				{
					SendPropertyChanging();
					_MAZAD_YEAR = value;
					SendPropertyChanged("MAZAD_YEAR");
				}
			}
		}

		/// <summary>
		/// Float in a double?. getMazadDay near the end of the class is a separate NOT NULL short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MAZAD_VAL", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> MAZAD_VAL
		{
			get
			{
				return _MAZAD_VAL;
			}
			set
			{
				if ((_MAZAD_VAL != value))
				{
					SendPropertyChanging();
					_MAZAD_VAL = value;
					SendPropertyChanged("MAZAD_VAL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LNC_FRM_EZ", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> LNC_FRM_EZ
		{
			get
			{
				return _LNC_FRM_EZ;
			}
			set
			{
				if ((_LNC_FRM_EZ != value))
				{
					SendPropertyChanging();
					_LNC_FRM_EZ = value;
					SendPropertyChanged("LNC_FRM_EZ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SAYEH", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> SAYEH
		{
			get
			{
				return _SAYEH;
			}
			set
			{
				if ((_SAYEH != value))
				{
					SendPropertyChanging();
					_SAYEH = value;
					SendPropertyChanged("SAYEH");
				}
			}
		}

		/// <summary>
		/// VarChar(1) as char?, a single non-Unicode character. CD_DRIVE below has a different
		/// shape: an NVarChar(3) string.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BACK_DRIVE", DbType="VarChar(1)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<char> BACK_DRIVE
		{
			get
			{
				return _BACK_DRIVE;
			}
			set
			{
				if ((_BACK_DRIVE != value))
				{
					SendPropertyChanging();
					_BACK_DRIVE = value;
					SendPropertyChanged("BACK_DRIVE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BACK_DATE", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> BACK_DATE
		{
			get
			{
				return _BACK_DATE;
			}
			set
			{
				if ((_BACK_DATE != value))
				{
					SendPropertyChanging();
					_BACK_DATE = value;
					SendPropertyChanged("BACK_DATE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BABAT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> BABAT
		{
			get
			{
				return _BABAT;
			}
			set
			{
				if ((_BABAT != value))
				{
					SendPropertyChanging();
					_BABAT = value;
					SendPropertyChanged("BABAT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_REQ", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> M_M_REQ
		{
			get
			{
				return _M_M_REQ;
			}
			set
			{
				if ((_M_M_REQ != value))
				{
					SendPropertyChanging();
					_M_M_REQ = value;
					SendPropertyChanged("M_M_REQ");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DUAL_SHIFT", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> DUAL_SHIFT
		{
			get
			{
				return _DUAL_SHIFT;
			}
			set
			{
				if ((_DUAL_SHIFT != value))
				{
					SendPropertyChanging();
					_DUAL_SHIFT = value;
					SendPropertyChanged("DUAL_SHIFT");
				}
			}
		}

		/// <summary>
		/// NVarChar(3), three characters at most. Assigning a fourth character fails only at
		/// submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CD_DRIVE", DbType="NVarChar(3)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CD_DRIVE
		{
			get
			{
				return _CD_DRIVE;
			}
			set
			{
				if ((_CD_DRIVE != value))
				{
					SendPropertyChanging();
					_CD_DRIVE = value;
					SendPropertyChanged("CD_DRIVE");
				}
			}
		}

		/// <summary>
		/// Nullable Bit, so despite the name it holds true, false or null rather than a date value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EMP_E_DATE", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> EMP_E_DATE
		{
			get
			{
				return _EMP_E_DATE;
			}
			set
			{
				if ((_EMP_E_DATE != value))
				{
					SendPropertyChanging();
					_EMP_E_DATE = value;
					SendPropertyChanged("EMP_E_DATE");
				}
			}
		}

		/// <summary>
		/// NVarChar(7), up to seven characters. The string is not parsed here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_Y_ESTE", DbType="NVarChar(7)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string M_Y_ESTE
		{
			get
			{
				return _M_Y_ESTE;
			}
			set
			{
				if ((_M_Y_ESTE != value))
				{
					SendPropertyChanging();
					_M_Y_ESTE = value;
					SendPropertyChanged("M_Y_ESTE");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOJAZ_F", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MOJAZ_F
		{
			get
			{
				return _MOJAZ_F;
			}
			set
			{
				if ((_MOJAZ_F != value))
				{
					SendPropertyChanging();
					_MOJAZ_F = value;
					SendPropertyChanged("MOJAZ_F");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_FORM", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> MOR_FORM
		{
			get
			{
				return _MOR_FORM;
			}
			set
			{
				if ((_MOR_FORM != value))
				{
					SendPropertyChanging();
					_MOR_FORM = value;
					SendPropertyChanged("MOR_FORM");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MOR_DAY_T", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> MOR_DAY_T
		{
			get
			{
				return _MOR_DAY_T;
			}
			set
			{
				if ((_MOR_DAY_T != value))
				{
					SendPropertyChanging();
					_MOR_DAY_T = value;
					SendPropertyChanged("MOR_DAY_T");
				}
			}
		}

		/// <summary>
		/// NVarChar(60), stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MISC_TIT", DbType="NVarChar(60)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string MISC_TIT
		{
			get
			{
				return _MISC_TIT;
			}
			set
			{
				if ((_MISC_TIT != value))
				{
					SendPropertyChanging();
					_MISC_TIT = value;
					SendPropertyChanged("MISC_TIT");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SHOW_EZAF", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> SHOW_EZAF
		{
			get
			{
				return _SHOW_EZAF;
			}
			set
			{
				if ((_SHOW_EZAF != value))
				{
					SendPropertyChanging();
					_SHOW_EZAF = value;
					SendPropertyChanged("SHOW_EZAF");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_L_GRPSHEET", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> L_GRPSHEET
		{
			get
			{
				return _L_GRPSHEET;
			}
			set
			{
				if ((_L_GRPSHEET != value))
				{
					SendPropertyChanging();
					_L_GRPSHEET = value;
					SendPropertyChanged("L_GRPSHEET");
				}
			}
		}

		/// <summary>
		/// Nullable Bit column persisted like any other. It has no link to any control in this
		/// class.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckBoxModify", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> CheckBoxModify
		{
			get
			{
				return _CheckBoxModify;
			}
			set
			{
				if ((_CheckBoxModify != value))
				{
					SendPropertyChanging();
					_CheckBoxModify = value;
					SendPropertyChanged("CheckBoxModify");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_M_M_Date_Main", DbType="Float")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<double> M_M_Date_Main
		{
			get
			{
				return _M_M_Date_Main;
			}
			set
			{
				if ((_M_M_Date_Main != value))
				{
					SendPropertyChanging();
					_M_M_Date_Main = value;
					SendPropertyChanged("M_M_Date_Main");
				}
			}
		}

		/// <summary>
		/// SmallInt NOT NULL mapped to a plain short: never null on read, and a new instance
		/// inserts 0 unless assigned. In this respect Breakfast_S and Breakfast_E differ from the
		/// nullable LUNCH_ and DINER_ pairs.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Breakfast_S", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short Breakfast_S
		{
			get
			{
				return _Breakfast_S;
			}
			set
			{
				if ((_Breakfast_S != value))
				{
					SendPropertyChanging();
					_Breakfast_S = value;
					SendPropertyChanged("Breakfast_S");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Breakfast_E", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short Breakfast_E
		{
			get
			{
				return _Breakfast_E;
			}
			set
			{
				if ((_Breakfast_E != value))
				{
					SendPropertyChanging();
					_Breakfast_E = value;
					SendPropertyChanged("Breakfast_E");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Dec3Cardex", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> Dec3Cardex
		{
			get
			{
				return _Dec3Cardex;
			}
			set
			{
				if ((_Dec3Cardex != value))
				{
					SendPropertyChanging();
					_Dec3Cardex = value;
					SendPropertyChanged("Dec3Cardex");
				}
			}
		}

		/// <summary>
		/// Decimal(18,0) NOT NULL in a decimal. This accessor qualifies members with this., which
		/// changes nothing, so its behaviour matches the other setters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NewTextColor", DbType="Decimal(18,0) NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public decimal NewTextColor
		{
			get
			{
				return this._NewTextColor;
			}
			set
			{
				if ((this._NewTextColor != value))
				{
					this.SendPropertyChanging();
					this._NewTextColor = value;
					this.SendPropertyChanged("NewTextColor");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL as a plain bool. TimerCounter1 and TimerCounter2 are independent flags that
		/// default to false in new instances.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimerCounter1", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool TimerCounter1
		{
			get
			{
				return _TimerCounter1;
			}
			set
			{
				if ((_TimerCounter1 != value))
				{
					SendPropertyChanging();
					_TimerCounter1 = value;
					SendPropertyChanged("TimerCounter1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimerCounter2", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool TimerCounter2
		{
			get
			{
				return _TimerCounter2;
			}
			set
			{
				if ((_TimerCounter2 != value))
				{
					SendPropertyChanging();
					_TimerCounter2 = value;
					SendPropertyChanged("TimerCounter2");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShapePrint", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short ShapePrint
		{
			get
			{
				return _ShapePrint;
			}
			set
			{
				if ((_ShapePrint != value))
				{
					SendPropertyChanging();
					_ShapePrint = value;
					SendPropertyChanged("ShapePrint");
				}
			}
		}

		/// <summary>
		/// Spelled with a capital F, a different member from Breakfast_S and Breakfast_E. C# names
		/// are case-sensitive, so mixing the spellings names a different property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BreakFast_Time", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short BreakFast_Time
		{
			get
			{
				return _BreakFast_Time;
			}
			set
			{
				if ((_BreakFast_Time != value))
				{
					SendPropertyChanging();
					_BreakFast_Time = value;
					SendPropertyChanged("BreakFast_Time");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ma_Without_Ret", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short Ma_Without_Ret
		{
			get
			{
				return _Ma_Without_Ret;
			}
			set
			{
				if ((_Ma_Without_Ret != value))
				{
					SendPropertyChanging();
					_Ma_Without_Ret = value;
					SendPropertyChanged("Ma_Without_Ret");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CountPic", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> CountPic
		{
			get
			{
				return _CountPic;
			}
			set
			{
				if ((_CountPic != value))
				{
					SendPropertyChanging();
					_CountPic = value;
					SendPropertyChanged("CountPic");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EqualCardNo_PersNo", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> EqualCardNo_PersNo
		{
			get
			{
				return _EqualCardNo_PersNo;
			}
			set
			{
				if ((_EqualCardNo_PersNo != value))
				{
					SendPropertyChanging();
					_EqualCardNo_PersNo = value;
					SendPropertyChanged("EqualCardNo_PersNo");
				}
			}
		}

		/// <summary>
		/// Nullable Int. Nothing in this class counts or increments it; it changes only when
		/// assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Count485", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<int> Count485
		{
			get
			{
				return _Count485;
			}
			set
			{
				if ((_Count485 != value))
				{
					SendPropertyChanging();
					_Count485 = value;
					SendPropertyChanged("Count485");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WaitScanMnt", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> WaitScanMnt
		{
			get
			{
				return _WaitScanMnt;
			}
			set
			{
				if ((_WaitScanMnt != value))
				{
					SendPropertyChanging();
					_WaitScanMnt = value;
					SendPropertyChanged("WaitScanMnt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NotDeleteMem", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> NotDeleteMem
		{
			get
			{
				return _NotDeleteMem;
			}
			set
			{
				if ((_NotDeleteMem != value))
				{
					SendPropertyChanging();
					_NotDeleteMem = value;
					SendPropertyChanged("NotDeleteMem");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardToPers", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> CardToPers
		{
			get
			{
				return _CardToPers;
			}
			set
			{
				if ((_CardToPers != value))
				{
					SendPropertyChanging();
					_CardToPers = value;
					SendPropertyChanged("CardToPers");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelType", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> ChannelType
		{
			get
			{
				return _ChannelType;
			}
			set
			{
				if ((_ChannelType != value))
				{
					SendPropertyChanging();
					_ChannelType = value;
					SendPropertyChanged("ChannelType");
				}
			}
		}

		/// <summary>
		/// Real column in float?. StartDateRamedan and EndDateRamedan are independent, with no
		/// check that the start comes first, and each keeps about seven significant digits.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartDateRamedan", DbType="Real")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<float> StartDateRamedan
		{
			get
			{
				return _StartDateRamedan;
			}
			set
			{
				if ((_StartDateRamedan != value))
				{
					SendPropertyChanging();
					_StartDateRamedan = value;
					SendPropertyChanged("StartDateRamedan");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EndDateRamedan", DbType="Real")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<float> EndDateRamedan
		{
			get
			{
				return _EndDateRamedan;
			}
			set
			{
				if ((_EndDateRamedan != value))
				{
					SendPropertyChanging();
					_EndDateRamedan = value;
					SendPropertyChanged("EndDateRamedan");
				}
			}
		}

		/// <summary>
		/// NVarChar(50), nullable. ComputerConnectToDevice below is a separate NOT NULL column of
		/// the same width.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerName", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string ComputerName
		{
			get
			{
				return _ComputerName;
			}
			set
			{
				if ((_ComputerName != value))
				{
					SendPropertyChanging();
					_ComputerName = value;
					SendPropertyChanged("ComputerName");
				}
			}
		}

		/// <summary>
		/// From here many flags are Bit NOT NULL held as plain bool. They read back as true or
		/// false only, and insert false when unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BackupOnServer", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool BackupOnServer
		{
			get
			{
				return _BackupOnServer;
			}
			set
			{
				if ((_BackupOnServer != value))
				{
					SendPropertyChanging();
					_BackupOnServer = value;
					SendPropertyChanged("BackupOnServer");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RelationDataBase", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool RelationDataBase
		{
			get
			{
				return _RelationDataBase;
			}
			set
			{
				if ((_RelationDataBase != value))
				{
					SendPropertyChanging();
					_RelationDataBase = value;
					SendPropertyChanged("RelationDataBase");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CheckBoxABackup", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool CheckBoxABackup
		{
			get
			{
				return _CheckBoxABackup;
			}
			set
			{
				if ((_CheckBoxABackup != value))
				{
					SendPropertyChanging();
					_CheckBoxABackup = value;
					SendPropertyChanged("CheckBoxABackup");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL. Time_SERVIC and NOF_SERVIC are distinct columns of different widths, int
		/// and short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time_SERVIC", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int Time_SERVIC
		{
			get
			{
				return _Time_SERVIC;
			}
			set
			{
				if ((_Time_SERVIC != value))
				{
					SendPropertyChanging();
					_Time_SERVIC = value;
					SendPropertyChanged("Time_SERVIC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NOF_SERVIC", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short NOF_SERVIC
		{
			get
			{
				return _NOF_SERVIC;
			}
			set
			{
				if ((_NOF_SERVIC != value))
				{
					SendPropertyChanging();
					_NOF_SERVIC = value;
					SendPropertyChanged("NOF_SERVIC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Numins", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short Numins
		{
			get
			{
				return _Numins;
			}
			set
			{
				if ((_Numins != value))
				{
					SendPropertyChanging();
					_Numins = value;
					SendPropertyChanged("Numins");
				}
			}
		}

		/// <summary>
		/// NVarChar(50) NOT NULL with CanBeNull=false, which tells LINQ to SQL the column never
		/// holds NULL. The field still starts null in a new instance, so it must be assigned before
		/// insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ComputerConnectToDevice", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string ComputerConnectToDevice
		{
			get
			{
				return _ComputerConnectToDevice;
			}
			set
			{
				if ((_ComputerConnectToDevice != value))
				{
					SendPropertyChanging();
					_ComputerConnectToDevice = value;
					SendPropertyChanged("ComputerConnectToDevice");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgFont", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PrgFont
		{
			get
			{
				return _PrgFont;
			}
			set
			{
				if ((_PrgFont != value))
				{
					SendPropertyChanging();
					_PrgFont = value;
					SendPropertyChanged("PrgFont");
				}
			}
		}

		/// <summary>
		/// NOT NULL string of up to 50 characters. RepFontSize near the end holds a separate size
		/// value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepFont", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string RepFont
		{
			get
			{
				return _RepFont;
			}
			set
			{
				if ((_RepFont != value))
				{
					SendPropertyChanging();
					_RepFont = value;
					SendPropertyChanged("RepFont");
				}
			}
		}

		/// <summary>
		/// NVarChar(20) NOT NULL. It is unrelated in this class to the SmallInt VERSION column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgVersion", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PrgVersion
		{
			get
			{
				return _PrgVersion;
			}
			set
			{
				if ((_PrgVersion != value))
				{
					SendPropertyChanging();
					_PrgVersion = value;
					SendPropertyChanged("PrgVersion");
				}
			}
		}

		/// <summary>
		/// Nullable NVarChar(100). SaveIOsInMonitoring is a separate flag and does not depend on
		/// this path here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathSaveIOs", DbType="NVarChar(100)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PathSaveIOs
		{
			get
			{
				return _PathSaveIOs;
			}
			set
			{
				if ((_PathSaveIOs != value))
				{
					SendPropertyChanging();
					_PathSaveIOs = value;
					SendPropertyChanged("PathSaveIOs");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EzafeKariText", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string EzafeKariText
		{
			get
			{
				return _EzafeKariText;
			}
			set
			{
				if ((_EzafeKariText != value))
				{
					SendPropertyChanging();
					_EzafeKariText = value;
					SendPropertyChanged("EzafeKariText");
				}
			}
		}

		/// <summary>
		/// ShowReportLogo, StretchReportLogo, WidthReportLogo and HeightReportLogo are four
		/// separate NOT NULL columns. Width and height are plain ints that default to 0 in a new
		/// instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShowReportLogo", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ShowReportLogo
		{
			get
			{
				return _ShowReportLogo;
			}
			set
			{
				if ((_ShowReportLogo != value))
				{
					SendPropertyChanging();
					_ShowReportLogo = value;
					SendPropertyChanged("ShowReportLogo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StretchReportLogo", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool StretchReportLogo
		{
			get
			{
				return _StretchReportLogo;
			}
			set
			{
				if ((_StretchReportLogo != value))
				{
					SendPropertyChanging();
					_StretchReportLogo = value;
					SendPropertyChanged("StretchReportLogo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WidthReportLogo", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int WidthReportLogo
		{
			get
			{
				return _WidthReportLogo;
			}
			set
			{
				if ((_WidthReportLogo != value))
				{
					SendPropertyChanging();
					_WidthReportLogo = value;
					SendPropertyChanged("WidthReportLogo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HeightReportLogo", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int HeightReportLogo
		{
			get
			{
				return _HeightReportLogo;
			}
			set
			{
				if ((_HeightReportLogo != value))
				{
					SendPropertyChanging();
					_HeightReportLogo = value;
					SendPropertyChanged("HeightReportLogo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveIOsInMonitoring", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool SaveIOsInMonitoring
		{
			get
			{
				return _SaveIOsInMonitoring;
			}
			set
			{
				if ((_SaveIOsInMonitoring != value))
				{
					SendPropertyChanging();
					_SaveIOsInMonitoring = value;
					SendPropertyChanged("SaveIOsInMonitoring");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMO_S_SHA", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool TMO_S_SHA
		{
			get
			{
				return _TMO_S_SHA;
			}
			set
			{
				if ((_TMO_S_SHA != value))
				{
					SendPropertyChanging();
					_TMO_S_SHA = value;
					SendPropertyChanged("TMO_S_SHA");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OldKarkerd", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool OldKarkerd
		{
			get
			{
				return _OldKarkerd;
			}
			set
			{
				if ((_OldKarkerd != value))
				{
					SendPropertyChanging();
					_OldKarkerd = value;
					SendPropertyChanged("OldKarkerd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OfficialCalendar", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool OfficialCalendar
		{
			get
			{
				return _OfficialCalendar;
			}
			set
			{
				if ((_OfficialCalendar != value))
				{
					SendPropertyChanging();
					_OfficialCalendar = value;
					SendPropertyChanged("OfficialCalendar");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sec_Sort", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Sec_Sort
		{
			get
			{
				return _Sec_Sort;
			}
			set
			{
				if ((_Sec_Sort != value))
				{
					SendPropertyChanging();
					_Sec_Sort = value;
					SendPropertyChanged("Sec_Sort");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MorDayCount", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool MorDayCount
		{
			get
			{
				return _MorDayCount;
			}
			set
			{
				if ((_MorDayCount != value))
				{
					SendPropertyChanging();
					_MorDayCount = value;
					SendPropertyChanged("MorDayCount");
				}
			}
		}

		/// <summary>
		/// NVarChar(60) NOT NULL with CanBeNull=false. PlaceCode (int) and CodePlace (long) further
		/// on are separate columns, and none of the three is derived from another here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceName", DbType="NVarChar(60) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PlaceName
		{
			get
			{
				return _PlaceName;
			}
			set
			{
				if ((_PlaceName != value))
				{
					SendPropertyChanging();
					_PlaceName = value;
					SendPropertyChanged("PlaceName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PlaceCode", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int PlaceCode
		{
			get
			{
				return _PlaceCode;
			}
			set
			{
				if ((_PlaceCode != value))
				{
					SendPropertyChanging();
					_PlaceCode = value;
					SendPropertyChanged("PlaceCode");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL. FontPrgColor next to it is also a plain int, and the class applies no
		/// colour conversion to it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontPrgSize", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int FontPrgSize
		{
			get
			{
				return _FontPrgSize;
			}
			set
			{
				if ((_FontPrgSize != value))
				{
					SendPropertyChanging();
					_FontPrgSize = value;
					SendPropertyChanged("FontPrgSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FontPrgColor", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int FontPrgColor
		{
			get
			{
				return _FontPrgColor;
			}
			set
			{
				if ((_FontPrgColor != value))
				{
					SendPropertyChanging();
					_FontPrgColor = value;
					SendPropertyChanged("FontPrgColor");
				}
			}
		}

		/// <summary>
		/// NVarChar(200) NOT NULL. A new instance must have it assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PrgEnterDataFont", DbType="NVarChar(200) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PrgEnterDataFont
		{
			get
			{
				return _PrgEnterDataFont;
			}
			set
			{
				if ((_PrgEnterDataFont != value))
				{
					SendPropertyChanging();
					_PrgEnterDataFont = value;
					SendPropertyChanged("PrgEnterDataFont");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL flag. DurationOnRelayTime is a separate int, stored whether or not this
		/// flag is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ActiveOnRelayTime", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ActiveOnRelayTime
		{
			get
			{
				return _ActiveOnRelayTime;
			}
			set
			{
				if ((_ActiveOnRelayTime != value))
				{
					SendPropertyChanging();
					_ActiveOnRelayTime = value;
					SendPropertyChanged("ActiveOnRelayTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DurationOnRelayTime", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int DurationOnRelayTime
		{
			get
			{
				return _DurationOnRelayTime;
			}
			set
			{
				if ((_DurationOnRelayTime != value))
				{
					SendPropertyChanging();
					_DurationOnRelayTime = value;
					SendPropertyChanged("DurationOnRelayTime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_F_C_Delay", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool F_C_Delay
		{
			get
			{
				return _F_C_Delay;
			}
			set
			{
				if ((_F_C_Delay != value))
				{
					SendPropertyChanging();
					_F_C_Delay = value;
					SendPropertyChanged("F_C_Delay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepHeight", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int RepHeight
		{
			get
			{
				return _RepHeight;
			}
			set
			{
				if ((_RepHeight != value))
				{
					SendPropertyChanging();
					_RepHeight = value;
					SendPropertyChanged("RepHeight");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL whose name starts with a lower-case letter. The column name must match that
		/// spelling, since the mapping uses the member name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_atMostTime", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int atMostTime
		{
			get
			{
				return _atMostTime;
			}
			set
			{
				if ((_atMostTime != value))
				{
					SendPropertyChanging();
					_atMostTime = value;
					SendPropertyChanged("atMostTime");
				}
			}
		}

		/// <summary>
		/// Float NOT NULL as a plain double, unlike the nullable Float columns earlier. It reads
		/// 0.0 in a new instance until assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SH_Date_CH", DbType="Float NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public double SH_Date_CH
		{
			get
			{
				return _SH_Date_CH;
			}
			set
			{
				if ((_SH_Date_CH != value))
				{
					SendPropertyChanging();
					_SH_Date_CH = value;
					SendPropertyChanged("SH_Date_CH");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AllowCardIsCut", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool AllowCardIsCut
		{
			get
			{
				return _AllowCardIsCut;
			}
			set
			{
				if ((_AllowCardIsCut != value))
				{
					SendPropertyChanging();
					_AllowCardIsCut = value;
					SendPropertyChanged("AllowCardIsCut");
				}
			}
		}

		/// <summary>
		/// NVarChar(255), the widest bounded string column in the class, and nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PathFileCamera", DbType="NVarChar(255)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string PathFileCamera
		{
			get
			{
				return _PathFileCamera;
			}
			set
			{
				if ((_PathFileCamera != value))
				{
					SendPropertyChanging();
					_PathFileCamera = value;
					SendPropertyChanged("PathFileCamera");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Both_Image_Camera", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> Both_Image_Camera
		{
			get
			{
				return _Both_Image_Camera;
			}
			set
			{
				if ((_Both_Image_Camera != value))
				{
					SendPropertyChanging();
					_Both_Image_Camera = value;
					SendPropertyChanged("Both_Image_Camera");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Data_Type", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> Data_Type
		{
			get
			{
				return _Data_Type;
			}
			set
			{
				if ((_Data_Type != value))
				{
					SendPropertyChanging();
					_Data_Type = value;
					SendPropertyChanged("Data_Type");
				}
			}
		}

		/// <summary>
		/// Nullable NVarChar(200). DigitNo_JPG next to it is a separate nullable short.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Path_JPG", DbType="NVarChar(200)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Path_JPG
		{
			get
			{
				return _Path_JPG;
			}
			set
			{
				if ((_Path_JPG != value))
				{
					SendPropertyChanging();
					_Path_JPG = value;
					SendPropertyChanged("Path_JPG");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DigitNo_JPG", DbType="SmallInt")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<short> DigitNo_JPG
		{
			get
			{
				return _DigitNo_JPG;
			}
			set
			{
				if ((_DigitNo_JPG != value))
				{
					SendPropertyChanging();
					_DigitNo_JPG = value;
					SendPropertyChanged("DigitNo_JPG");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IOS_TXT_DeviceNo", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> IOS_TXT_DeviceNo
		{
			get
			{
				return _IOS_TXT_DeviceNo;
			}
			set
			{
				if ((_IOS_TXT_DeviceNo != value))
				{
					SendPropertyChanging();
					_IOS_TXT_DeviceNo = value;
					SendPropertyChanged("IOS_TXT_DeviceNo");
				}
			}
		}

		/// <summary>
		/// Nullable Bit. The ServerName1 to DeviceNo1 columns that follow are separate NVarChar(50)
		/// strings, not validated against this flag here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Authentication", DbType="Bit")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<bool> Authentication
		{
			get
			{
				return _Authentication;
			}
			set
			{
				if ((_Authentication != value))
				{
					SendPropertyChanging();
					_Authentication = value;
					SendPropertyChanged("Authentication");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TypeOracle", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TypeOracle
		{
			get
			{
				return _TypeOracle;
			}
			set
			{
				if ((_TypeOracle != value))
				{
					SendPropertyChanging();
					_TypeOracle = value;
					SendPropertyChanged("TypeOracle");
				}
			}
		}

		/// <summary>
		/// ServerName1, DatabaseName1, UserName1, Password1 and TableName1 are independent
		/// NVarChar(50) strings. The class does not combine them into anything.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServerName1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string ServerName1
		{
			get
			{
				return _ServerName1;
			}
			set
			{
				if ((_ServerName1 != value))
				{
					SendPropertyChanging();
					_ServerName1 = value;
					SendPropertyChanged("ServerName1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DatabaseName1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string DatabaseName1
		{
			get
			{
				return _DatabaseName1;
			}
			set
			{
				if ((_DatabaseName1 != value))
				{
					SendPropertyChanging();
					_DatabaseName1 = value;
					SendPropertyChanged("DatabaseName1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string UserName1
		{
			get
			{
				return _UserName1;
			}
			set
			{
				if ((_UserName1 != value))
				{
					SendPropertyChanging();
					_UserName1 = value;
					SendPropertyChanged("UserName1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Password1
		{
			get
			{
				return _Password1;
			}
			set
			{
				if ((_Password1 != value))
				{
					SendPropertyChanging();
					_Password1 = value;
					SendPropertyChanged("Password1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TableName1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string TableName1
		{
			get
			{
				return _TableName1;
			}
			set
			{
				if ((_TableName1 != value))
				{
					SendPropertyChanging();
					_TableName1 = value;
					SendPropertyChanged("TableName1");
				}
			}
		}

		/// <summary>
		/// CardNo1, Date1, Time1, Status1 and DeviceNo1 are NVarChar(50) strings whatever their
		/// names suggest. No date or number parsing happens here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CardNo1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string CardNo1
		{
			get
			{
				return _CardNo1;
			}
			set
			{
				if ((_CardNo1 != value))
				{
					SendPropertyChanging();
					_CardNo1 = value;
					SendPropertyChanged("CardNo1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Date1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Date1
		{
			get
			{
				return _Date1;
			}
			set
			{
				if ((_Date1 != value))
				{
					SendPropertyChanging();
					_Date1 = value;
					SendPropertyChanged("Date1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Time1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Time1
		{
			get
			{
				return _Time1;
			}
			set
			{
				if ((_Time1 != value))
				{
					SendPropertyChanging();
					_Time1 = value;
					SendPropertyChanged("Time1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Status1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Status1
		{
			get
			{
				return _Status1;
			}
			set
			{
				if ((_Status1 != value))
				{
					SendPropertyChanging();
					_Status1 = value;
					SendPropertyChanged("Status1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNo1", DbType="NVarChar(50)")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string DeviceNo1
		{
			get
			{
				return _DeviceNo1;
			}
			set
			{
				if ((_DeviceNo1 != value))
				{
					SendPropertyChanging();
					_DeviceNo1 = value;
					SendPropertyChanged("DeviceNo1");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ALL_Almosanna", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short ALL_Almosanna
		{
			get
			{
				return _ALL_Almosanna;
			}
			set
			{
				if ((_ALL_Almosanna != value))
				{
					SendPropertyChanging();
					_ALL_Almosanna = value;
					SendPropertyChanged("ALL_Almosanna");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryView", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool HistoryView
		{
			get
			{
				return _HistoryView;
			}
			set
			{
				if ((_HistoryView != value))
				{
					SendPropertyChanging();
					_HistoryView = value;
					SendPropertyChanged("HistoryView");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Field_Personal", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Field_Personal
		{
			get
			{
				return _Field_Personal;
			}
			set
			{
				if ((_Field_Personal != value))
				{
					SendPropertyChanging();
					_Field_Personal = value;
					SendPropertyChanged("Field_Personal");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryDeleteAuto", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool HistoryDeleteAuto
		{
			get
			{
				return _HistoryDeleteAuto;
			}
			set
			{
				if ((_HistoryDeleteAuto != value))
				{
					SendPropertyChanging();
					_HistoryDeleteAuto = value;
					SendPropertyChanged("HistoryDeleteAuto");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL. Del1MinuteAmount below is a separate short, stored whatever this flag
		/// holds.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Del1Minute", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Del1Minute
		{
			get
			{
				return _Del1Minute;
			}
			set
			{
				if ((_Del1Minute != value))
				{
					SendPropertyChanging();
					_Del1Minute = value;
					SendPropertyChanged("Del1Minute");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Del1MinuteAmount", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short Del1MinuteAmount
		{
			get
			{
				return _Del1MinuteAmount;
			}
			set
			{
				if ((_Del1MinuteAmount != value))
				{
					SendPropertyChanging();
					_Del1MinuteAmount = value;
					SendPropertyChanged("Del1MinuteAmount");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LSTATUS", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool LSTATUS
		{
			get
			{
				return _LSTATUS;
			}
			set
			{
				if ((_LSTATUS != value))
				{
					SendPropertyChanging();
					_LSTATUS = value;
					SendPropertyChanged("LSTATUS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_fard_absntPartTime", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool fard_absntPartTime
		{
			get
			{
				return _fard_absntPartTime;
			}
			set
			{
				if ((_fard_absntPartTime != value))
				{
					SendPropertyChanging();
					_fard_absntPartTime = value;
					SendPropertyChanged("fard_absntPartTime");
				}
			}
		}

		/// <summary>
		/// UpdateScript, RunScript, ScriptRan and the short ScriptDLL are separate columns; setting
		/// one does not change another. Scriptdpr holds the NText text on its own.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UpdateScript", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool UpdateScript
		{
			get
			{
				return _UpdateScript;
			}
			set
			{
				if ((_UpdateScript != value))
				{
					SendPropertyChanging();
					_UpdateScript = value;
					SendPropertyChanged("UpdateScript");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RunScript", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool RunScript
		{
			get
			{
				return _RunScript;
			}
			set
			{
				if ((_RunScript != value))
				{
					SendPropertyChanging();
					_RunScript = value;
					SendPropertyChanged("RunScript");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptDLL", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short ScriptDLL
		{
			get
			{
				return _ScriptDLL;
			}
			set
			{
				if ((_ScriptDLL != value))
				{
					SendPropertyChanging();
					_ScriptDLL = value;
					SendPropertyChanged("ScriptDLL");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersNotSave", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool PersNotSave
		{
			get
			{
				return _PersNotSave;
			}
			set
			{
				if ((_PersNotSave != value))
				{
					SendPropertyChanging();
					_PersNotSave = value;
					SendPropertyChanged("PersNotSave");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL flag. AutoCollect_STime, AutoCollect_ETime and AutoCollect_Period below are
		/// plain ints stored independently of it, each defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Automatic_GetIOS", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Automatic_GetIOS
		{
			get
			{
				return _Automatic_GetIOS;
			}
			set
			{
				if ((_Automatic_GetIOS != value))
				{
					SendPropertyChanging();
					_Automatic_GetIOS = value;
					SendPropertyChanged("Automatic_GetIOS");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_STime", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int AutoCollect_STime
		{
			get
			{
				return _AutoCollect_STime;
			}
			set
			{
				if ((_AutoCollect_STime != value))
				{
					SendPropertyChanging();
					_AutoCollect_STime = value;
					SendPropertyChanged("AutoCollect_STime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_ETime", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int AutoCollect_ETime
		{
			get
			{
				return _AutoCollect_ETime;
			}
			set
			{
				if ((_AutoCollect_ETime != value))
				{
					SendPropertyChanging();
					_AutoCollect_ETime = value;
					SendPropertyChanged("AutoCollect_ETime");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoCollect_Period", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int AutoCollect_Period
		{
			get
			{
				return _AutoCollect_Period;
			}
			set
			{
				if ((_AutoCollect_Period != value))
				{
					SendPropertyChanging();
					_AutoCollect_Period = value;
					SendPropertyChanged("AutoCollect_Period");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_getMazadDay", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short getMazadDay
		{
			get
			{
				return _getMazadDay;
			}
			set
			{
				if ((_getMazadDay != value))
				{
					SendPropertyChanging();
					_getMazadDay = value;
					SendPropertyChanged("getMazadDay");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InvalidMonthToEdit", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int InvalidMonthToEdit
		{
			get
			{
				return _InvalidMonthToEdit;
			}
			set
			{
				if ((_InvalidMonthToEdit != value))
				{
					SendPropertyChanging();
					_InvalidMonthToEdit = value;
					SendPropertyChanged("InvalidMonthToEdit");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExcelISActive", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ExcelISActive
		{
			get
			{
				return _ExcelISActive;
			}
			set
			{
				if ((_ExcelISActive != value))
				{
					SendPropertyChanging();
					_ExcelISActive = value;
					SendPropertyChanged("ExcelISActive");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_difKasrEsth", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool difKasrEsth
		{
			get
			{
				return _difKasrEsth;
			}
			set
			{
				if ((_difKasrEsth != value))
				{
					SendPropertyChanging();
					_difKasrEsth = value;
					SendPropertyChanged("difKasrEsth");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_modiForm", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int modiForm
		{
			get
			{
				return _modiForm;
			}
			set
			{
				if ((_modiForm != value))
				{
					SendPropertyChanging();
					_modiForm = value;
					SendPropertyChanged("modiForm");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KarNamaType", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool KarNamaType
		{
			get
			{
				return _KarNamaType;
			}
			set
			{
				if ((_KarNamaType != value))
				{
					SendPropertyChanging();
					_KarNamaType = value;
					SendPropertyChanged("KarNamaType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_StartPageNum", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short StartPageNum
		{
			get
			{
				return _StartPageNum;
			}
			set
			{
				if ((_StartPageNum != value))
				{
					SendPropertyChanging();
					_StartPageNum = value;
					SendPropertyChanged("StartPageNum");
				}
			}
		}

		/// <summary>
		/// BigInt NOT NULL as a long, holding up to 9223372036854775807.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodePlace", DbType="BigInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public long CodePlace
		{
			get
			{
				return _CodePlace;
			}
			set
			{
				if ((_CodePlace != value))
				{
					SendPropertyChanging();
					_CodePlace = value;
					SendPropertyChanged("CodePlace");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_closedelayTime", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int closedelayTime
		{
			get
			{
				return _closedelayTime;
			}
			set
			{
				if ((_closedelayTime != value))
				{
					SendPropertyChanging();
					_closedelayTime = value;
					SendPropertyChanged("closedelayTime");
				}
			}
		}

		/// <summary>
		/// Int NOT NULL spelled KeyPerfix. The spelling must match the column, so changing it would
		/// require renaming the column as well.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KeyPerfix", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int KeyPerfix
		{
			get
			{
				return _KeyPerfix;
			}
			set
			{
				if ((_KeyPerfix != value))
				{
					SendPropertyChanging();
					_KeyPerfix = value;
					SendPropertyChanged("KeyPerfix");
				}
			}
		}

		/// <summary>
		/// ConnectionTimeout, ReconnectionWait and ReadWriteTimeout are plain ints. The class
		/// attaches no unit to them and applies them to no connection.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConnectionTimeout", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ConnectionTimeout
		{
			get
			{
				return _ConnectionTimeout;
			}
			set
			{
				if ((_ConnectionTimeout != value))
				{
					SendPropertyChanging();
					_ConnectionTimeout = value;
					SendPropertyChanged("ConnectionTimeout");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReconnectionWait", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ReconnectionWait
		{
			get
			{
				return _ReconnectionWait;
			}
			set
			{
				if ((_ReconnectionWait != value))
				{
					SendPropertyChanging();
					_ReconnectionWait = value;
					SendPropertyChanged("ReconnectionWait");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ReadWriteTimeout", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ReadWriteTimeout
		{
			get
			{
				return _ReadWriteTimeout;
			}
			set
			{
				if ((_ReadWriteTimeout != value))
				{
					SendPropertyChanging();
					_ReadWriteTimeout = value;
					SendPropertyChanged("ReadWriteTimeout");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_timMessage", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool timMessage
		{
			get
			{
				return _timMessage;
			}
			set
			{
				if ((_timMessage != value))
				{
					SendPropertyChanging();
					_timMessage = value;
					SendPropertyChanged("timMessage");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_xIPs_txt", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool xIPs_txt
		{
			get
			{
				return _xIPs_txt;
			}
			set
			{
				if ((_xIPs_txt != value))
				{
					SendPropertyChanging();
					_xIPs_txt = value;
					SendPropertyChanged("xIPs_txt");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karnama_TP", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Karnama_TP
		{
			get
			{
				return _Karnama_TP;
			}
			set
			{
				if ((_Karnama_TP != value))
				{
					SendPropertyChanging();
					_Karnama_TP = value;
					SendPropertyChanged("Karnama_TP");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Monitoring_FamilyName", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Monitoring_FamilyName
		{
			get
			{
				return _Monitoring_FamilyName;
			}
			set
			{
				if ((_Monitoring_FamilyName != value))
				{
					SendPropertyChanging();
					_Monitoring_FamilyName = value;
					SendPropertyChanged("Monitoring_FamilyName");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ViaType", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ViaType
		{
			get
			{
				return _ViaType;
			}
			set
			{
				if ((_ViaType != value))
				{
					SendPropertyChanging();
					_ViaType = value;
					SendPropertyChanged("ViaType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DuPRecInMonitoring", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool DuPRecInMonitoring
		{
			get
			{
				return _DuPRecInMonitoring;
			}
			set
			{
				if ((_DuPRecInMonitoring != value))
				{
					SendPropertyChanging();
					_DuPRecInMonitoring = value;
					SendPropertyChanged("DuPRecInMonitoring");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TMO_S_B_H", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool TMO_S_B_H
		{
			get
			{
				return _TMO_S_B_H;
			}
			set
			{
				if ((_TMO_S_B_H != value))
				{
					SendPropertyChanging();
					_TMO_S_B_H = value;
					SendPropertyChanged("TMO_S_B_H");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SleepEthernet", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int SleepEthernet
		{
			get
			{
				return _SleepEthernet;
			}
			set
			{
				if ((_SleepEthernet != value))
				{
					SendPropertyChanging();
					_SleepEthernet = value;
					SendPropertyChanged("SleepEthernet");
				}
			}
		}

		/// <summary>
		/// SQL datetime column held as DateTime?. The setter's != compares ticks, so a value
		/// differing only below the column's precision still raises events and is written, though
		/// it may read back rounded.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MNextDate", DbType="DateTime")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<System.DateTime> MNextDate
		{
			get
			{
				return _MNextDate;
			}
			set
			{
				if ((_MNextDate != value))
				{
					SendPropertyChanging();
					_MNextDate = value;
					SendPropertyChanged("MNextDate");
				}
			}
		}

		/// <summary>
		/// Nullable Int, not a date type, stored as an integer.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CounterDate", DbType="Int")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public System.Nullable<int> CounterDate
		{
			get
			{
				return _CounterDate;
			}
			set
			{
				if ((_CounterDate != value))
				{
					SendPropertyChanging();
					_CounterDate = value;
					SendPropertyChanged("CounterDate");
				}
			}
		}

		/// <summary>
		/// TinyInt NOT NULL as a byte. MonitoringMaxRetry below is a separate SmallInt column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRetry", DbType="TinyInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public byte MaxRetry
		{
			get
			{
				return _MaxRetry;
			}
			set
			{
				if ((_MaxRetry != value))
				{
					SendPropertyChanging();
					_MaxRetry = value;
					SendPropertyChanged("MaxRetry");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL. Haveweb further down is a separate flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebService", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool WebService
		{
			get
			{
				return _WebService;
			}
			set
			{
				if ((_WebService != value))
				{
					SendPropertyChanging();
					_WebService = value;
					SendPropertyChanged("WebService");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RepFontSize", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short RepFontSize
		{
			get
			{
				return _RepFontSize;
			}
			set
			{
				if ((_RepFontSize != value))
				{
					SendPropertyChanging();
					_RepFontSize = value;
					SendPropertyChanged("RepFontSize");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AccessLevelType", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool AccessLevelType
		{
			get
			{
				return _AccessLevelType;
			}
			set
			{
				if ((_AccessLevelType != value))
				{
					SendPropertyChanging();
					_AccessLevelType = value;
					SendPropertyChanged("AccessLevelType");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ToBeOrNotTobe", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ToBeOrNotTobe
		{
			get
			{
				return _ToBeOrNotTobe;
			}
			set
			{
				if ((_ToBeOrNotTobe != value))
				{
					SendPropertyChanging();
					_ToBeOrNotTobe = value;
					SendPropertyChanged("ToBeOrNotTobe");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL. ModeFormatFileText next to it is a TinyInt byte holding 0 to 255, stored
		/// regardless of this flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExistFileText", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ExistFileText
		{
			get
			{
				return _ExistFileText;
			}
			set
			{
				if ((_ExistFileText != value))
				{
					SendPropertyChanging();
					_ExistFileText = value;
					SendPropertyChanged("ExistFileText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ModeFormatFileText", DbType="TinyInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public byte ModeFormatFileText
		{
			get
			{
				return _ModeFormatFileText;
			}
			set
			{
				if ((_ModeFormatFileText != value))
				{
					SendPropertyChanging();
					_ModeFormatFileText = value;
					SendPropertyChanged("ModeFormatFileText");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CoefficientWages", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int CoefficientWages
		{
			get
			{
				return _CoefficientWages;
			}
			set
			{
				if ((_CoefficientWages != value))
				{
					SendPropertyChanging();
					_CoefficientWages = value;
					SendPropertyChanged("CoefficientWages");
				}
			}
		}

		/// <summary>
		/// exValue1Title to exValue4Title are NVarChar(150) NOT NULL with CanBeNull=false. Each
		/// starts null in a new instance and must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exValue1Title", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string exValue1Title
		{
			get
			{
				return _exValue1Title;
			}
			set
			{
				if ((_exValue1Title != value))
				{
					SendPropertyChanging();
					_exValue1Title = value;
					SendPropertyChanged("exValue1Title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exValue2Title", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string exValue2Title
		{
			get
			{
				return _exValue2Title;
			}
			set
			{
				if ((_exValue2Title != value))
				{
					SendPropertyChanging();
					_exValue2Title = value;
					SendPropertyChanged("exValue2Title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exValue3Title", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string exValue3Title
		{
			get
			{
				return _exValue3Title;
			}
			set
			{
				if ((_exValue3Title != value))
				{
					SendPropertyChanging();
					_exValue3Title = value;
					SendPropertyChanged("exValue3Title");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_exValue4Title", DbType="NVarChar(150) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string exValue4Title
		{
			get
			{
				return _exValue4Title;
			}
			set
			{
				if ((_exValue4Title != value))
				{
					SendPropertyChanging();
					_exValue4Title = value;
					SendPropertyChanged("exValue4Title");
				}
			}
		}

		/// <summary>
		/// DayProc, MonthProc, InProc and OutProc are four independent Bit NOT NULL flags, and more
		/// than one may be true at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayProc", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool DayProc
		{
			get
			{
				return _DayProc;
			}
			set
			{
				if ((_DayProc != value))
				{
					SendPropertyChanging();
					_DayProc = value;
					SendPropertyChanged("DayProc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonthProc", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool MonthProc
		{
			get
			{
				return _MonthProc;
			}
			set
			{
				if ((_MonthProc != value))
				{
					SendPropertyChanging();
					_MonthProc = value;
					SendPropertyChanged("MonthProc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InProc", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool InProc
		{
			get
			{
				return _InProc;
			}
			set
			{
				if ((_InProc != value))
				{
					SendPropertyChanging();
					_InProc = value;
					SendPropertyChanged("InProc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OutProc", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool OutProc
		{
			get
			{
				return _OutProc;
			}
			set
			{
				if ((_OutProc != value))
				{
					SendPropertyChanging();
					_OutProc = value;
					SendPropertyChanged("OutProc");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScriptRan", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ScriptRan
		{
			get
			{
				return _ScriptRan;
			}
			set
			{
				if ((_ScriptRan != value))
				{
					SendPropertyChanging();
					_ScriptRan = value;
					SendPropertyChanged("ScriptRan");
				}
			}
		}

		/// <summary>
		/// Second NText column, also UpdateCheck.Never. An update never checks its original value,
		/// so two writers changing only this column do not conflict, and the later write wins.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Scriptdpr", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Scriptdpr
		{
			get
			{
				return _Scriptdpr;
			}
			set
			{
				if ((_Scriptdpr != value))
				{
					SendPropertyChanging();
					_Scriptdpr = value;
					SendPropertyChanged("Scriptdpr");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Haveweb", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Haveweb
		{
			get
			{
				return _Haveweb;
			}
			set
			{
				if ((_Haveweb != value))
				{
					SendPropertyChanging();
					_Haveweb = value;
					SendPropertyChanged("Haveweb");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HideTitle", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool HideTitle
		{
			get
			{
				return _HideTitle;
			}
			set
			{
				if ((_HideTitle != value))
				{
					SendPropertyChanging();
					_HideTitle = value;
					SendPropertyChanged("HideTitle");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxTimeMonitoringGetIOs", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int MaxTimeMonitoringGetIOs
		{
			get
			{
				return _MaxTimeMonitoringGetIOs;
			}
			set
			{
				if ((_MaxTimeMonitoringGetIOs != value))
				{
					SendPropertyChanging();
					_MaxTimeMonitoringGetIOs = value;
					SendPropertyChanged("MaxTimeMonitoringGetIOs");
				}
			}
		}

		/// <summary>
		/// NVarChar(8) NOT NULL string. It is stored and returned as text, not parsed into a bool
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Persist_Security_Info", DbType="NVarChar(8) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string Persist_Security_Info
		{
			get
			{
				return _Persist_Security_Info;
			}
			set
			{
				if ((_Persist_Security_Info != value))
				{
					SendPropertyChanging();
					_Persist_Security_Info = value;
					SendPropertyChanged("Persist_Security_Info");
				}
			}
		}

		/// <summary>
		/// NVarChar(15) NOT NULL. The setter does not validate the format of the text.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPBroadcast", DbType="NVarChar(15) NOT NULL", CanBeNull=false)]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public string IPBroadcast
		{
			get
			{
				return _IPBroadcast;
			}
			set
			{
				if ((_IPBroadcast != value))
				{
					SendPropertyChanging();
					_IPBroadcast = value;
					SendPropertyChanged("IPBroadcast");
				}
			}
		}

		/// <summary>
		/// TinyInt NOT NULL byte, 0 to 255.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OffSeconds", DbType="TinyInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public byte OffSeconds
		{
			get
			{
				return _OffSeconds;
			}
			set
			{
				if ((_OffSeconds != value))
				{
					SendPropertyChanging();
					_OffSeconds = value;
					SendPropertyChanged("OffSeconds");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AutoGetIOMode", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int AutoGetIOMode
		{
			get
			{
				return _AutoGetIOMode;
			}
			set
			{
				if ((_AutoGetIOMode != value))
				{
					SendPropertyChanging();
					_AutoGetIOMode = value;
					SendPropertyChanged("AutoGetIOMode");
				}
			}
		}

		/// <summary>
		/// SmallInt NOT NULL, unlike the nullable DEC_CARDEX. It reads 0 in a new instance.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEC_CARDEX_SEC", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short DEC_CARDEX_SEC
		{
			get
			{
				return _DEC_CARDEX_SEC;
			}
			set
			{
				if ((_DEC_CARDEX_SEC != value))
				{
					SendPropertyChanging();
					_DEC_CARDEX_SEC = value;
					SendPropertyChanged("DEC_CARDEX_SEC");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDSHABKARI", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool ROUNDSHABKARI
		{
			get
			{
				return _ROUNDSHABKARI;
			}
			set
			{
				if ((_ROUNDSHABKARI != value))
				{
					SendPropertyChanging();
					_ROUNDSHABKARI = value;
					SendPropertyChanged("ROUNDSHABKARI");
				}
			}
		}

		/// <summary>
		/// MonitoringTimeout and MonitoringMaxRetry are SmallInt NOT NULL shorts, while
		/// IntervalMonitoring further down is an int.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonitoringTimeout", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short MonitoringTimeout
		{
			get
			{
				return _MonitoringTimeout;
			}
			set
			{
				if ((_MonitoringTimeout != value))
				{
					SendPropertyChanging();
					_MonitoringTimeout = value;
					SendPropertyChanged("MonitoringTimeout");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MonitoringMaxRetry", DbType="SmallInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public short MonitoringMaxRetry
		{
			get
			{
				return _MonitoringMaxRetry;
			}
			set
			{
				if ((_MonitoringMaxRetry != value))
				{
					SendPropertyChanging();
					_MonitoringMaxRetry = value;
					SendPropertyChanged("MonitoringMaxRetry");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsEndOfCmd", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool IsEndOfCmd
		{
			get
			{
				return _IsEndOfCmd;
			}
			set
			{
				if ((_IsEndOfCmd != value))
				{
					SendPropertyChanging();
					_IsEndOfCmd = value;
					SendPropertyChanged("IsEndOfCmd");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsCameraImageSaveInDB", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool IsCameraImageSaveInDB
		{
			get
			{
				return _IsCameraImageSaveInDB;
			}
			set
			{
				if ((_IsCameraImageSaveInDB != value))
				{
					SendPropertyChanging();
					_IsCameraImageSaveInDB = value;
					SendPropertyChanged("IsCameraImageSaveInDB");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaveBackupList", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool SaveBackupList
		{
			get
			{
				return _SaveBackupList;
			}
			set
			{
				if ((_SaveBackupList != value))
				{
					SendPropertyChanging();
					_SaveBackupList = value;
					SendPropertyChanged("SaveBackupList");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Oracle_FieldFormat", DbType="TinyInt NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public byte Oracle_FieldFormat
		{
			get
			{
				return _Oracle_FieldFormat;
			}
			set
			{
				if ((_Oracle_FieldFormat != value))
				{
					SendPropertyChanging();
					_Oracle_FieldFormat = value;
					SendPropertyChanged("Oracle_FieldFormat");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Have_Mor_Mam_SerialNo", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Have_Mor_Mam_SerialNo
		{
			get
			{
				return _Have_Mor_Mam_SerialNo;
			}
			set
			{
				if ((_Have_Mor_Mam_SerialNo != value))
				{
					SendPropertyChanging();
					_Have_Mor_Mam_SerialNo = value;
					SendPropertyChanged("Have_Mor_Mam_SerialNo");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pers_No2NationalID", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool Pers_No2NationalID
		{
			get
			{
				return _Pers_No2NationalID;
			}
			set
			{
				if ((_Pers_No2NationalID != value))
				{
					SendPropertyChanging();
					_Pers_No2NationalID = value;
					SendPropertyChanged("Pers_No2NationalID");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsPresentChecked", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool IsPresentChecked
		{
			get
			{
				return _IsPresentChecked;
			}
			set
			{
				if ((_IsPresentChecked != value))
				{
					SendPropertyChanging();
					_IsPresentChecked = value;
					SendPropertyChanged("IsPresentChecked");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntervalMonitoring", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int IntervalMonitoring
		{
			get
			{
				return _IntervalMonitoring;
			}
			set
			{
				if ((_IntervalMonitoring != value))
				{
					SendPropertyChanging();
					_IntervalMonitoring = value;
					SendPropertyChanged("IntervalMonitoring");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AttachDays", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int AttachDays
		{
			get
			{
				return _AttachDays;
			}
			set
			{
				if ((_AttachDays != value))
				{
					SendPropertyChanging();
					_AttachDays = value;
					SendPropertyChanged("AttachDays");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ServiceInterval", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int ServiceInterval
		{
			get
			{
				return _ServiceInterval;
			}
			set
			{
				if ((_ServiceInterval != value))
				{
					SendPropertyChanging();
					_ServiceInterval = value;
					SendPropertyChanged("ServiceInterval");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxHOLID_MOJ", DbType="Int NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public int MaxHOLID_MOJ
		{
			get
			{
				return _MaxHOLID_MOJ;
			}
			set
			{
				if ((_MaxHOLID_MOJ != value))
				{
					SendPropertyChanging();
					_MaxHOLID_MOJ = value;
					SendPropertyChanged("MaxHOLID_MOJ");
				}
			}
		}

		/// <summary>
		/// Last mapped column, Bit NOT NULL. LINQ to SQL maps only members that carry
		/// ColumnAttribute, so adding a column means adding a field, a property with matching
		/// Storage, and the database column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsLogFile_getTimeRecorderIOs", DbType="Bit NOT NULL")]
		[global::System.Diagnostics.DebuggerNonUserCode()]
		public bool IsLogFile_getTimeRecorderIOs
		{
			get
			{
				return _IsLogFile_getTimeRecorderIOs;
			}
			set
			{
				if ((_IsLogFile_getTimeRecorderIOs != value))
				{
					SendPropertyChanging();
					_IsLogFile_getTimeRecorderIOs = value;
					SendPropertyChanged("IsLogFile_getTimeRecorderIOs");
				}
			}
		}
		#endregion
		#region Implementation of PropertyChanging & PropertyChanged
		/// <summary>
		/// Raised by SendPropertyChanging before any mapped field changes. A DataContext attaches
		/// here when it starts tracking the instance.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		/// <summary>
		/// Raised after a field changes, carrying the property name, which is what data binding
		/// listens for.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Protected and virtual, so a subclass can override it, but an override must still raise
		/// PropertyChanging, or change tracking loses its snapshot of original values.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected virtual void SendPropertyChanging()
		{
			// Null when nothing has subscribed, for example on an instance never attached to a
			// DataContext; the call then does nothing.
			if ((this.PropertyChanging != null))
			{
				// Passes the shared args, so handlers cannot tell which property is changing. A
				// handler that throws here propagates out of the setter before the field is
				// assigned, leaving the old value in place.
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Called only after the field holds its new value, so handlers that read the property see
		/// the updated value.
		/// </summary>
		[global::System.Diagnostics.DebuggerNonUserCode()]
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// Creates a new args object per call, with this instance as sender. A handler that
				// throws propagates out of the setter after the field has already changed.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		#endregion
	}
}
#pragma warning restore 1591
