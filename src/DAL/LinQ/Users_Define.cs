/*
 * LINQ to SQL entity for dbo.Users_Define rows, with change notifications so a DataContext can
 * track edits. Every mapped setter except UserRoleID compares the new value with the current one.
 * When they differ, it raises PropertyChanging, stores the value in the backing field named by
 * Storage, then raises PropertyChanged with the property name. The UserGroupMembers set keeps each
 * member's Users_Define back-reference in step with the collection through attach and detach
 * callbacks.
 */
namespace TorvoVel.DAL.LinQ
{
    using System.ComponentModel;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Diagnostics;

    [Table(Name="dbo.Users_Define")]
    public class Users_Define : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// One shared instance with an empty property name is passed to every PropertyChanging
        /// event, so handlers learn that the object is about to change but not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        private int _Users_Define_ID;
        private string _UserName;
        private string _Password;
        private bool? _IsActive;
        private long? _CreatedBy;
        private EntitySet<UserGroupMember> _UserGroupMembers;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event PropertyChangedEventHandler PropertyChanged;

        [field: DebuggerBrowsable(DebuggerBrowsableState.Never)]
        public event PropertyChangingEventHandler PropertyChanging;

        public Users_Define()
        {
            // The callbacks are bound here, so adding a member to the set runs
            // attach_UserGroupMembers and removing one runs detach_UserGroupMembers.
            _UserGroupMembers = new EntitySet<UserGroupMember>(attach_UserGroupMembers, detach_UserGroupMembers);
        }

        [Column(Storage="_CreatedBy", DbType="BigInt")]
        public long? CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                // Skipping equal values avoids firing either event for a no-op assignment, so the
                // context is not told of a change that did not happen.
                if (_CreatedBy != value)
                {
                    SendPropertyChanging();
                    _CreatedBy = value;
                    SendPropertyChanged("CreatedBy");
                }
            }
        }

        [Column(Storage="_IsActive", DbType="Bit")]
        public bool? IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                if (_IsActive != value)
                {
                    SendPropertyChanging();
                    _IsActive = value;
                    SendPropertyChanged("IsActive");
                }
            }
        }

        [Column(Storage="_Password", DbType="NVarChar(24)")]
        public string Password
        {
            get
            {
                return _Password;
            }
            set
            {
                if (_Password != value)
                {
                    SendPropertyChanging();
                    _Password = value;
                    SendPropertyChanged("Password");
                }
            }
        }

        [Association(Name="Users_Define_UserGroupMember", Storage="_UserGroupMembers", ThisKey="Users_Define_ID", OtherKey="Users_Define_ID")]
        public EntitySet<UserGroupMember> UserGroupMembers
        {
            get
            {
                return _UserGroupMembers;
            }
            set
            {
                // Assign changes the contents of the existing set rather than replacing the set
                // object, so the same EntitySet with its callbacks stays in place.
                _UserGroupMembers.Assign(value);
            }
        }

        /// <summary>
        /// The column type limits UserName to 20 characters, and it is mapped as non-nullable.
        /// </summary>
        [Column(Storage="_UserName", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string UserName
        {
            get
            {
                return _UserName;
            }
            set
            {
                if (_UserName != value)
                {
                    SendPropertyChanging();
                    _UserName = value;
                    SendPropertyChanged("UserName");
                }
            }
        }

        /// <summary>
        /// The database assigns this identity value. With AutoSync.OnInsert, LINQ to SQL copies it
        /// back into the property after an insert is submitted, so before that the property holds
        /// the default 0.
        /// </summary>
        [Column(Storage="_Users_Define_ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public int Users_Define_ID
        {
            get
            {
                return _Users_Define_ID;
            }
            set
            {
                if (_Users_Define_ID != value)
                {
                    SendPropertyChanging();
                    _Users_Define_ID = value;
                    SendPropertyChanged("Users_Define_ID");
                }
            }
        }

        /// <summary>
        /// PropertyChanging is raised on this user before the member's back-reference is pointed at
        /// it.
        /// </summary>
        private void attach_UserGroupMembers(UserGroupMember entity)
        {
            SendPropertyChanging();
            entity.Users_Define = this;
        }

        private void detach_UserGroupMembers(UserGroupMember entity)
        {
            // Setting the member's back-reference to null breaks the link on the member's side as
            // well.
            SendPropertyChanging();
            entity.Users_Define = null;
        }

        /// <summary>
        /// The null check means no event is raised while nobody is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (this.PropertyChanged != null)
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        protected virtual void SendPropertyChanging()
        {
            if (this.PropertyChanging != null)
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        // The user's id under the name the screens use, and the user's role (UserRoleCommands).
        public int UserID
        {
            get { return this.Users_Define_ID; }
        }

        /// <summary>
        /// The auto-property is mapped without a Storage field, so assigning it raises neither
        /// change event.
        /// </summary>
        [Column(Name="UserRoleID", DbType="Int")]
        public int? UserRoleID { get; set; }
    }
}
