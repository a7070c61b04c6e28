/*
 * Maps rows of the dbo.CARDS table to CARD objects for LINQ to SQL, with one public property per
 * column and one private backing field named in each column attribute's Storage. Every setter
 * follows the same sequence. It returns early when the new value equals the stored one. Otherwise
 * it calls the OnXChanging partial hook, raises PropertyChanging, writes the field, raises
 * PropertyChanged with the property name and calls the OnXChanged hook. The two events let a
 * DataContext or a bound UI observe edits. The partial hooks let another part of the partial class
 * validate or react to a change without editing this code.
 */
namespace TorvoVel.DAL.LinQ
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.CARDS")]
	public partial class CARD : INotifyPropertyChanging, INotifyPropertyChanged
	{

		/// <summary>
		/// Shared by all CARD instances and reused for every PropertyChanging event. Its empty
		/// property name tells listeners that something is about to change but not which property,
		/// so they must treat the whole object as affected.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		/// <summary>
		/// Backing field for ID; it stays 0 on a new object until the database assigns a value on
		/// insert.
		/// </summary>
		private short _ID;

		private System.Nullable<short> _REPORT_NO;

		private string _PARM_NAME;

		/// <summary>
		/// Karkerd_Name and KarkerdName are separate columns with separate fields, limited to 18
		/// and 50 characters respectively, and setting one never changes the other.
		/// </summary>
		private string _Karkerd_Name;

		private string _R2T_NAME;

		private short _CARD_NO;

		private string _OneTitle;

		private string _TITLE;

		private string _SUB_TITLE;

		private bool _REP_ACTIVE;

		private bool _SYS_ACTIVE;

		private System.Nullable<short> _CARD_TYPE;

		private bool _IS_DAY;

		private System.Nullable<short> _R_S_TYPE;

		private bool _SELECTED;

		private bool _ROUNDED;

		private string _FirstTitle;

		private string _Amalkard;

		private bool _IsAmalkard;

		private string _KarkerdName;

		#region Extensibility Method Definitions
		/// <summary>
		/// Each pair of partial methods is called by the matching setter: Changing gets the
		/// incoming value before the field is written, and Changed runs afterwards. When no other
		/// part of the class supplies a body, the C# compiler removes these calls.
		/// </summary>
		partial void OnIDChanging(short value);
		partial void OnIDChanged();
		partial void OnREPORT_NOChanging(System.Nullable<short> value);
		partial void OnREPORT_NOChanged();
		partial void OnPARM_NAMEChanging(string value);
		partial void OnPARM_NAMEChanged();
		partial void OnKarkerd_NameChanging(string value);
		partial void OnKarkerd_NameChanged();
		partial void OnR2T_NAMEChanging(string value);
		partial void OnR2T_NAMEChanged();
		partial void OnCARD_NOChanging(short value);
		partial void OnCARD_NOChanged();
		partial void OnOneTitleChanging(string value);
		partial void OnOneTitleChanged();
		partial void OnTITLEChanging(string value);
		partial void OnTITLEChanged();
		partial void OnSUB_TITLEChanging(string value);
		partial void OnSUB_TITLEChanged();
		partial void OnREP_ACTIVEChanging(bool value);
		partial void OnREP_ACTIVEChanged();
		partial void OnSYS_ACTIVEChanging(bool value);
		partial void OnSYS_ACTIVEChanged();
		partial void OnCARD_TYPEChanging(System.Nullable<short> value);
		partial void OnCARD_TYPEChanged();
		partial void OnIS_DAYChanging(bool value);
		partial void OnIS_DAYChanged();
		partial void OnR_S_TYPEChanging(System.Nullable<short> value);
		partial void OnR_S_TYPEChanged();
		partial void OnSELECTEDChanging(bool value);
		partial void OnSELECTEDChanged();
		partial void OnROUNDEDChanging(bool value);
		partial void OnROUNDEDChanged();
		partial void OnFirstTitleChanging(string value);
		partial void OnFirstTitleChanged();
		partial void OnAmalkardChanging(string value);
		partial void OnAmalkardChanged();
		partial void OnIsAmalkardChanging(bool value);
		partial void OnIsAmalkardChanged();
		partial void OnKarkerdNameChanging(string value);
		partial void OnKarkerdNameChanged();
		#endregion

		/// <summary>
		/// Leaves every field at its default: 0 for shorts, false for bools and null for strings
		/// and nullable shorts. NOT NULL columns such as CARD_NO therefore get 0 or false unless
		/// they are set before insert.
		/// </summary>
		public CARD()
		{
		}

		/// <summary>
		/// Primary key filled by an IDENTITY column, so LINQ to SQL leaves it out of the INSERT.
		/// Because of AutoSync.OnInsert it reads the generated value back afterwards, and since
		/// Storage names _ID it writes that field directly, bypassing this setter and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="SmallInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public short ID
		{
			get
			{
				return this._ID;
			}
			set
			{
				// The equality guard makes assigning the same value a no-op: no hooks run and no
				// events are raised, so change tracking sees no edit.
				if ((this._ID != value))
				{
					// Order matters: the Changing hook and PropertyChanging run while the field
					// still holds the old value, and PropertyChanged runs only after the write, so
					// listeners see the before and after states.
					this.OnIDChanging(value);
					this.SendPropertyChanging();
					this._ID = value;
					this.SendPropertyChanged("ID");
					this.OnIDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REPORT_NO", DbType="SmallInt")]
		public System.Nullable<short> REPORT_NO
		{
			get
			{
				return this._REPORT_NO;
			}
			set
			{
				// The comparison is lifted over Nullable<short>: null versus null counts as equal,
				// while null versus 0 counts as different, so moving between null and 0 raises the
				// events.
				if ((this._REPORT_NO != value))
				{
					this.OnREPORT_NOChanging(value);
					this.SendPropertyChanging();
					this._REPORT_NO = value;
					this.SendPropertyChanged("REPORT_NO");
					this.OnREPORT_NOChanged();
				}
			}
		}

		/// <summary>
		/// The setter doesn't check the NVarChar(18) length; the limit applies only when the
		/// database stores the value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PARM_NAME", DbType="NVarChar(18)")]
		public string PARM_NAME
		{
			get
			{
				return this._PARM_NAME;
			}
			set
			{
				// String != compares contents ordinally. Assigning an equal string from another
				// instance is therefore a no-op, but null and an empty string count as different.
				if ((this._PARM_NAME != value))
				{
					this.OnPARM_NAMEChanging(value);
					this.SendPropertyChanging();
					this._PARM_NAME = value;
					this.SendPropertyChanged("PARM_NAME");
					this.OnPARM_NAMEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Karkerd_Name", DbType="NVarChar(18)")]
		public string Karkerd_Name
		{
			get
			{
				return this._Karkerd_Name;
			}
			set
			{
				if ((this._Karkerd_Name != value))
				{
					this.OnKarkerd_NameChanging(value);
					this.SendPropertyChanging();
					this._Karkerd_Name = value;
					this.SendPropertyChanged("Karkerd_Name");
					this.OnKarkerd_NameChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R2T_NAME", DbType="NVarChar(18)")]
		public string R2T_NAME
		{
			get
			{
				return this._R2T_NAME;
			}
			set
			{
				if ((this._R2T_NAME != value))
				{
					this.OnR2T_NAMEChanging(value);
					this.SendPropertyChanging();
					this._R2T_NAME = value;
					this.SendPropertyChanged("R2T_NAME");
					this.OnR2T_NAMEChanged();
				}
			}
		}

		/// <summary>
		/// Unlike REPORT_NO and CARD_TYPE, CARD_NO is NOT NULL and maps to a plain short, so it can
		/// never hold null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARD_NO", DbType="SmallInt NOT NULL")]
		public short CARD_NO
		{
			get
			{
				return this._CARD_NO;
			}
			set
			{
				if ((this._CARD_NO != value))
				{
					this.OnCARD_NOChanging(value);
					this.SendPropertyChanging();
					this._CARD_NO = value;
					this.SendPropertyChanged("CARD_NO");
					this.OnCARD_NOChanged();
				}
			}
		}

		/// <summary>
		/// OneTitle holds at most two characters in the database, the shortest text column of this
		/// table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OneTitle", DbType="NVarChar(2)")]
		public string OneTitle
		{
			get
			{
				return this._OneTitle;
			}
			set
			{
				if ((this._OneTitle != value))
				{
					this.OnOneTitleChanging(value);
					this.SendPropertyChanging();
					this._OneTitle = value;
					this.SendPropertyChanged("OneTitle");
					this.OnOneTitleChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TITLE", DbType="NVarChar(24)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SUB_TITLE", DbType="NVarChar(12)")]
		public string SUB_TITLE
		{
			get
			{
				return this._SUB_TITLE;
			}
			set
			{
				if ((this._SUB_TITLE != value))
				{
					this.OnSUB_TITLEChanging(value);
					this.SendPropertyChanging();
					this._SUB_TITLE = value;
					this.SendPropertyChanged("SUB_TITLE");
					this.OnSUB_TITLEChanged();
				}
			}
		}

		/// <summary>
		/// NOT NULL Bit columns map to bool, so on a new object false and an unset value look the
		/// same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_REP_ACTIVE", DbType="Bit NOT NULL")]
		public bool REP_ACTIVE
		{
			get
			{
				return this._REP_ACTIVE;
			}
			set
			{
				if ((this._REP_ACTIVE != value))
				{
					this.OnREP_ACTIVEChanging(value);
					this.SendPropertyChanging();
					this._REP_ACTIVE = value;
					this.SendPropertyChanged("REP_ACTIVE");
					this.OnREP_ACTIVEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SYS_ACTIVE", DbType="Bit NOT NULL")]
		public bool SYS_ACTIVE
		{
			get
			{
				return this._SYS_ACTIVE;
			}
			set
			{
				if ((this._SYS_ACTIVE != value))
				{
					this.OnSYS_ACTIVEChanging(value);
					this.SendPropertyChanging();
					this._SYS_ACTIVE = value;
					this.SendPropertyChanged("SYS_ACTIVE");
					this.OnSYS_ACTIVEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CARD_TYPE", DbType="SmallInt")]
		public System.Nullable<short> CARD_TYPE
		{
			get
			{
				return this._CARD_TYPE;
			}
			set
			{
				if ((this._CARD_TYPE != value))
				{
					this.OnCARD_TYPEChanging(value);
					this.SendPropertyChanging();
					this._CARD_TYPE = value;
					this.SendPropertyChanged("CARD_TYPE");
					this.OnCARD_TYPEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IS_DAY", DbType="Bit NOT NULL")]
		public bool IS_DAY
		{
			get
			{
				return this._IS_DAY;
			}
			set
			{
				if ((this._IS_DAY != value))
				{
					this.OnIS_DAYChanging(value);
					this.SendPropertyChanging();
					this._IS_DAY = value;
					this.SendPropertyChanged("IS_DAY");
					this.OnIS_DAYChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_R_S_TYPE", DbType="SmallInt")]
		public System.Nullable<short> R_S_TYPE
		{
			get
			{
				return this._R_S_TYPE;
			}
			set
			{
				if ((this._R_S_TYPE != value))
				{
					this.OnR_S_TYPEChanging(value);
					this.SendPropertyChanging();
					this._R_S_TYPE = value;
					this.SendPropertyChanged("R_S_TYPE");
					this.OnR_S_TYPEChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SELECTED", DbType="Bit NOT NULL")]
		public bool SELECTED
		{
			get
			{
				return this._SELECTED;
			}
			set
			{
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ROUNDED", DbType="Bit NOT NULL")]
		public bool ROUNDED
		{
			get
			{
				return this._ROUNDED;
			}
			set
			{
				if ((this._ROUNDED != value))
				{
					this.OnROUNDEDChanging(value);
					this.SendPropertyChanging();
					this._ROUNDED = value;
					this.SendPropertyChanged("ROUNDED");
					this.OnROUNDEDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FirstTitle", DbType="NVarChar(50)")]
		public string FirstTitle
		{
			get
			{
				return this._FirstTitle;
			}
			set
			{
				if ((this._FirstTitle != value))
				{
					this.OnFirstTitleChanging(value);
					this.SendPropertyChanging();
					this._FirstTitle = value;
					this.SendPropertyChanged("FirstTitle");
					this.OnFirstTitleChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Amalkard", DbType="NVarChar(50)")]
		public string Amalkard
		{
			get
			{
				return this._Amalkard;
			}
			set
			{
				if ((this._Amalkard != value))
				{
					this.OnAmalkardChanging(value);
					this.SendPropertyChanging();
					this._Amalkard = value;
					this.SendPropertyChanged("Amalkard");
					this.OnAmalkardChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAmalkard", DbType="Bit NOT NULL")]
		public bool IsAmalkard
		{
			get
			{
				return this._IsAmalkard;
			}
			set
			{
				if ((this._IsAmalkard != value))
				{
					this.OnIsAmalkardChanging(value);
					this.SendPropertyChanging();
					this._IsAmalkard = value;
					this.SendPropertyChanged("IsAmalkard");
					this.OnIsAmalkardChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KarkerdName", DbType="NVarChar(50)")]
		public string KarkerdName
		{
			get
			{
				return this._KarkerdName;
			}
			set
			{
				if ((this._KarkerdName != value))
				{
					this.OnKarkerdNameChanging(value);
					this.SendPropertyChanging();
					this._KarkerdName = value;
					this.SendPropertyChanged("KarkerdName");
					this.OnKarkerdNameChanged();
				}
			}
		}

		/// <summary>
		/// Raised before a property's field changes. When an entity offers this event, LINQ to SQL
		/// uses it to know when to keep the original values of a tracked object.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Protected virtual so a derived class can change how the before-change notice is raised;
		/// with no subscribers it does nothing.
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
				// A new argument object is created for each call because it carries the property
				// name, unlike the shared changing arguments.
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
