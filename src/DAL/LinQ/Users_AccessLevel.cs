/*
 * Maps a row of dbo.Users_AccessLevel to an object for LINQ to SQL. Each row holds a user name and
 * a menu code together with an optional menu status, user id, base-menu id, deactivation status
 * and group flag. Users_BaseMenu_ID is the foreign-key side of the
 * Users_BaseMenu_Users_AccessLevel association, which Users_BaseMenu maps from its own side
 * through Users_AccessLevels. Every column setter follows one pattern: skip an equal value, raise
 * PropertyChanging, store the value, then raise PropertyChanged with the column's name. Unlike
 * UserGroup, the class is not partial and has no OnCreated hook, so construction runs no extra
 * code.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
namespace TorvoVel.DAL.LinQ
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Users_AccessLevel")]
    public class Users_AccessLevel : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Shared by all instances and not tied to any one column, so PropertyChanging listeners
        /// cannot tell which column is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        private long _Users_AccessLevel_ID;
        private string _UserName;
        /// <summary>
        /// short because the column is SmallInt, so only -32768 to 32767 fit; an int from a caller
        /// must be cast and must lie in that range.
        /// </summary>
        private short _MenuCode;
        /// <summary>
        /// byte for TinyInt, so 0 to 255, or null when the column holds NULL.
        /// </summary>
        private System.Nullable<byte> _MenuStatus;
        private System.Nullable<int> _Users_Define_ID;
        private System.Nullable<long> _Users_BaseMenu_ID;
        private System.Nullable<short> _DeactiveStatus;
        private System.Nullable<bool> _IsGroup;
        /// <summary>
        /// Holds the Users_BaseMenu row that Users_BaseMenu_ID points to; the constructor leaves it
        /// at its default.
        /// </summary>
        private EntityRef<Users_BaseMenu> _Users_BaseMenu;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangingEventHandler propertyChangingHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// With an empty body every field starts at its default: the id and MenuCode are 0,
        /// UserName is null, and each nullable column is null until it is set or loaded.
        /// </summary>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public Users_AccessLevel()
        {

        }

        /// <summary>
        /// Identity key of BigInt width; AutoSync.OnInsert copies the database's value back after
        /// insert, so a new row reads 0 before that.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Users_AccessLevel_ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long Users_AccessLevel_ID
        {
            get
            {
                return this._Users_AccessLevel_ID;
            }
            set
            {
                // Trace: with the field at 5, setting 5 does nothing; setting 6 raises
                // PropertyChanging, stores 6, then raises PropertyChanged with
                // "Users_AccessLevel_ID".
                if (this._Users_AccessLevel_ID != value)
                {
                    this.SendPropertyChanging();
                    this._Users_AccessLevel_ID = value;
                    this.SendPropertyChanged("Users_AccessLevel_ID");
                }
            }
        }

        /// <summary>
        /// NOT NULL and at most 50 characters in the database, but the setter checks neither; a
        /// null or longer name is only refused by the database on submit.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "NVarChar(50) NOT NULL", CanBeNull = false)]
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

        /// <summary>
        /// NOT NULL, so it is a plain short rather than a nullable one; a new row holds 0 unless a
        /// value is assigned.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MenuCode", DbType = "SmallInt NOT NULL")]
        public short MenuCode
        {
            get
            {
                return this._MenuCode;
            }
            set
            {
                if (this._MenuCode != value)
                {
                    this.SendPropertyChanging();
                    this._MenuCode = value;
                    this.SendPropertyChanged("MenuCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MenuStatus", DbType = "TinyInt")]
        public System.Nullable<byte> MenuStatus
        {
            get
            {
                return this._MenuStatus;
            }
            set
            {
                // Lifted comparison on byte?: setting 1 over null, or null over 1, raises both
                // events, while null over null raises none.
                if (this._MenuStatus != value)
                {
                    this.SendPropertyChanging();
                    this._MenuStatus = value;
                    this.SendPropertyChanged("MenuStatus");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Users_Define_ID", DbType = "Int")]
        public System.Nullable<int> Users_Define_ID
        {
            get
            {
                return this._Users_Define_ID;
            }
            set
            {
                if (this._Users_Define_ID != value)
                {
                    this.SendPropertyChanging();
                    this._Users_Define_ID = value;
                    this.SendPropertyChanged("Users_Define_ID");
                }
            }
        }

        /// <summary>
        /// Nullable, so a row may have no base menu; it is ThisKey of the IsForeignKey association
        /// below and is matched against Users_BaseMenu.Users_BaseMenu_ID, which has the same long
        /// width.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Users_BaseMenu_ID", DbType = "BigInt")]
        public System.Nullable<long> Users_BaseMenu_ID
        {
            get
            {
                return this._Users_BaseMenu_ID;
            }
            set
            {
                if (this._Users_BaseMenu_ID != value)
                {
                    this.SendPropertyChanging();
                    this._Users_BaseMenu_ID = value;
                    this.SendPropertyChanged("Users_BaseMenu_ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeactiveStatus", DbType = "SmallInt")]
        public System.Nullable<short> DeactiveStatus
        {
            get
            {
                return this._DeactiveStatus;
            }
            set
            {
                if (this._DeactiveStatus != value)
                {
                    this.SendPropertyChanging();
                    this._DeactiveStatus = value;
                    this.SendPropertyChanged("DeactiveStatus");
                }
            }
        }

        /// <summary>
        /// Three states, null, true and false, unlike the NOT NULL IsGroup on
        /// Users_DeviceAccessLevel1; each change between any two of them raises both events.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_IsGroup", DbType = "Bit")]
        public System.Nullable<bool> IsGroup
        {
            get
            {
                return this._IsGroup;
            }
            set
            {
                if (this._IsGroup != value)
                {
                    this.SendPropertyChanging();
                    this._IsGroup = value;
                    this.SendPropertyChanged("IsGroup");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Users_BaseMenu_Users_AccessLevel", Storage = "_Users_BaseMenu", ThisKey = "Users_BaseMenu_ID", OtherKey = "Users_BaseMenu_ID", IsForeignKey = true)]
        public Users_BaseMenu Users_BaseMenu
        {
            get
            {
                return default(Users_BaseMenu);
            }
            set
            {

            }
        }

        public event PropertyChangingEventHandler PropertyChanging
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            add
            {
                this.propertyChangingHandler += value;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            remove
            {
                this.propertyChangingHandler -= value;
            }
        }

        public event PropertyChangedEventHandler PropertyChanged
        {
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            add
            {
                this.propertyChangedHandler += value;
            }
            [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "1")]
            remove
            {
                this.propertyChangedHandler -= value;
            }
        }

        /// <summary>
        /// Protected and virtual, so a derived class can change how edits are announced; every
        /// setter goes through these two methods.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.propertyChangingHandler != null)
                this.propertyChangingHandler(this, emptyChangingEventArgs);
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if (this.propertyChangedHandler != null)
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }

        public string Users_AccessLevel_MenuStatus
        {
            get
            {
                return default(string);
            }
        }

        public string Users_BaseMenu_MenuName
        {
            get
            {
                return default(string);
            }
        }
    }

}
