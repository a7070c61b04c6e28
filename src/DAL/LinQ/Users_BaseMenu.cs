/*
 * Maps rows of dbo.Users_BaseMenu, each pairing a menu code with an optional menu name under a
 * BigInt identity key, for LINQ to SQL. It is the one side of the Users_BaseMenu_Users_AccessLevel
 * association, and Users_AccessLevel rows refer to it through their Users_BaseMenu_ID. The three
 * column setters share one flow: an equal value is ignored; otherwise PropertyChanging fires, the
 * field is written, and PropertyChanged fires with the column's name.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Diagnostics;
namespace TorvoVel.DAL.LinQ
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.Users_BaseMenu")]
    public class Users_BaseMenu : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        /// <summary>
        /// long to match the BigInt identity; Users_AccessLevel.Users_BaseMenu_ID is a long? of the
        /// same width, so keys compare without conversion.
        /// </summary>
        private long _Users_BaseMenu_ID;
        private short _MenuCode;
        /// <summary>
        /// The column is declared without NOT NULL, so null is a valid stored name here.
        /// </summary>
        private string _MenuName;
        private EntitySet<Users_AccessLevel> _Users_AccessLevels;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangingEventHandler propertyChangingHandler;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChangedHandler;
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public Users_BaseMenu()
        {

        }

        /// <summary>
        /// The database generates the key and AutoSync.OnInsert reads it back after insert, so
        /// callers need not set it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Users_BaseMenu_ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long Users_BaseMenu_ID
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

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MenuCode", DbType = "SmallInt NOT NULL")]
        public short MenuCode
        {
            get
            {
                return this._MenuCode;
            }
            set
            {
                // Trace: with the field at 3, assigning 3 returns silently; assigning 4 raises
                // PropertyChanging, stores 4, then raises PropertyChanged with "MenuCode".
                if (this._MenuCode != value)
                {
                    this.SendPropertyChanging();
                    this._MenuCode = value;
                    this.SendPropertyChanged("MenuCode");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_MenuName", DbType = "NVarChar(50)")]
        public string MenuName
        {
            get
            {
                return this._MenuName;
            }
            set
            {
                // Null and a non-null name compare unequal, so clearing a name or setting one for
                // the first time raises both events.
                if (this._MenuName != value)
                {
                    this.SendPropertyChanging();
                    this._MenuName = value;
                    this.SendPropertyChanged("MenuName");
                }
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name = "Users_BaseMenu_Users_AccessLevel", Storage = "_Users_AccessLevels", ThisKey = "Users_BaseMenu_ID", OtherKey = "Users_BaseMenu_ID")]
        public EntitySet<Users_AccessLevel> Users_AccessLevels
        {
            get
            {
                return default(EntitySet<Users_AccessLevel>);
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
        /// Raised before each field write, with the shared args, whenever a setter sees a new value
        /// and a handler is attached.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (this.propertyChangingHandler != null)
                this.propertyChangingHandler(this, emptyChangingEventArgs);
        }

        /// <summary>
        /// A new args object is built for each raise because it carries the changed property's
        /// name, unlike the shared args used for PropertyChanging.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.propertyChangedHandler != null)
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void attach_Users_AccessLevels(Users_AccessLevel entity)
        {

        }

        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        private void detach_Users_AccessLevels(Users_AccessLevel entity)
        {

        }
    }
}
