/*
 * Maps four database objects to classes for LINQ to SQL: two views read as flat rows, and a
 * master/detail pair of log tables that support change tracking. Each mapped property names its
 * backing field through Storage, so LINQ to SQL fills those fields directly when it materializes
 * rows, while user code goes through the setters. The two log classes raise PropertyChanging
 * before and PropertyChanged after each real change, which lets a listener such as a DataContext
 * record what was edited. A master owns an EntitySet of details and each detail holds an EntityRef
 * back to its master. The attach and detach callbacks and the detail's association setter call
 * into each other so that both sides, and the detail's ID1 key, stay in step whichever side is
 * edited.
 */
namespace TorvoVel.DAL.LinQ {
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data;
    using System.Collections.Generic;
    using System.Linq.Expressions;
    using System.ComponentModel;

    /// <summary>
    /// Plain row class for the view, with no change notification. No column is marked IsPrimaryKey,
    /// so LINQ to SQL can query these rows but will not insert, update or delete them through a
    /// DataContext.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwUsersMenu")]
    public class vwUsersMenu
    {
        
        /// <summary>
        /// Backing fields are named in each column's Storage, so LINQ to SQL writes them directly
        /// when loading a row, and any logic added to a setter does not run for queried rows.
        /// </summary>
        private string _MenuName;
        
        private long _Users_AccessLevel_ID;
        
        private string _UserName;
        
        private short _MenuCode;
        
        private System.Nullable<int> _Users_Define_ID;
        
        private System.Nullable<long> _Users_BaseMenu_ID;
        
        private System.Nullable<bool> _IsGroup;
        
        private System.Nullable<short> _DeactiveStatus;
        
        private string _MenuStatus;
        
        /// <summary>
        /// LINQ to SQL needs a parameterless constructor to create an instance before filling its
        /// fields from a row.
        /// </summary>
        public vwUsersMenu()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuName", DbType="NVarChar(50)")]
        public string MenuName
        {
            get
            {
                return this._MenuName;
            }
            set
            {
                // The guard skips writing an equal value; for strings the comparison is by
                // content, so assigning an equal but separate string keeps the old instance.
                if ((this._MenuName != value))
                {
                    this._MenuName = value;
                }
            }
        }
        
        /// <summary>
        /// Non-nullable long matching the NOT NULL column; an instance that has not been loaded
        /// reads 0 here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Users_AccessLevel_ID", DbType="BigInt NOT NULL")]
        public long Users_AccessLevel_ID
        {
            get
            {
                return this._Users_AccessLevel_ID;
            }
            set
            {
                if ((this._Users_AccessLevel_ID != value))
                {
                    this._Users_AccessLevel_ID = value;
                }
            }
        }
        
        /// <summary>
        /// CanBeNull=false tells LINQ to SQL the column never holds null, but nothing in this class
        /// stops code from assigning null to the string.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(20) NOT NULL", CanBeNull=false)]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this._UserName = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuCode", DbType="SmallInt NOT NULL")]
        public short MenuCode
        {
            get
            {
                return this._MenuCode;
            }
            set
            {
                if ((this._MenuCode != value))
                {
                    this._MenuCode = value;
                }
            }
        }
        
        /// <summary>
        /// Nullable columns map to Nullable&lt;T&gt;, so a database null comes back as a null value
        /// rather than as 0 or false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Users_Define_ID", DbType="Int")]
        public System.Nullable<int> Users_Define_ID
        {
            get
            {
                return this._Users_Define_ID;
            }
            set
            {
                // Lifted comparison: null against a value counts as different and null against
                // null as equal, so assigning null over null is a no-op.
                if ((this._Users_Define_ID != value))
                {
                    this._Users_Define_ID = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Users_BaseMenu_ID", DbType="BigInt")]
        public System.Nullable<long> Users_BaseMenu_ID
        {
            get
            {
                return this._Users_BaseMenu_ID;
            }
            set
            {
                if ((this._Users_BaseMenu_ID != value))
                {
                    this._Users_BaseMenu_ID = value;
                }
            }
        }
        
        /// <summary>
        /// Three states are possible here (true, false, null), so a test such as IsGroup == true
        /// treats null the same as false.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsGroup", DbType="Bit")]
        public System.Nullable<bool> IsGroup
        {
            get
            {
                return this._IsGroup;
            }
            set
            {
                if ((this._IsGroup != value))
                {
                    this._IsGroup = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeactiveStatus", DbType="SmallInt")]
        public System.Nullable<short> DeactiveStatus
        {
            get
            {
                return this._DeactiveStatus;
            }
            set
            {
                if ((this._DeactiveStatus != value))
                {
                    this._DeactiveStatus = value;
                }
            }
        }
        
        /// <summary>
        /// Non-Unicode column of at most seven characters, unlike the NVarChar columns around it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MenuStatus", DbType="VarChar(7) NOT NULL", CanBeNull=false)]
        public string MenuStatus
        {
            get
            {
                return this._MenuStatus;
            }
            set
            {
                if ((this._MenuStatus != value))
                {
                    this._MenuStatus = value;
                }
            }
        }
    }
    
    /// <summary>
    /// Tracked entity for the master log table; the Log_TransferInfoDetails set holds the detail
    /// rows whose ID1 equals this row's ID1.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Log_TransferInfoMaster")]
    public class Log_TransferInfoMaster : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        /// <summary>
        /// One shared argument object with an empty property name, reused by every
        /// SendPropertyChanging call, so listeners learn only that something on this object is
        /// about to change, and no allocation happens per change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Primary key, supplied by the caller rather than by the database, since it carries no
        /// IsDbGenerated; details point at it through their own ID1.
        /// </summary>
        private long _ID1;
        
        private System.Nullable<int> _DeviceNumber;
        
        private System.Nullable<int> _GateNumber;
        
        private System.Nullable<int> _SerialNumber;
        
        private System.Nullable<System.DateTime> _DateLog;
        
        private string _DateSolar;
        
        private string _DayOfWeek1;
        
        private System.Nullable<byte> _MaxRetry;
        
        private string _UserName;
        
        /// <summary>
        /// Never null because the constructor creates it, and the property setter refills this same
        /// instance rather than replacing it.
        /// </summary>
        private EntitySet<Log_TransferInfoDetail> _Log_TransferInfoDetails;
        
        public Log_TransferInfoMaster()
        {
            // The two callbacks run when a detail is added to or removed from the set, so linking
            // from the master side also sets the detail's back reference and its key.
            this._Log_TransferInfoDetails = new EntitySet<Log_TransferInfoDetail>(new Action<Log_TransferInfoDetail>(this.attach_Log_TransferInfoDetails), new Action<Log_TransferInfoDetail>(this.detach_Log_TransferInfoDetails));
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID1", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
        public long ID1
        {
            get
            {
                return this._ID1;
            }
            set
            {
                if ((this._ID1 != value))
                {
                    // Raised before the field changes so a listener can still read the old value;
                    // when the value is equal, neither event fires.
                    this.SendPropertyChanging();
                    this._ID1 = value;
                    // The name is a plain string that no compiler checks, so renaming the property
                    // means renaming it here too.
                    this.SendPropertyChanged("ID1");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DeviceNumber", DbType="Int")]
        public System.Nullable<int> DeviceNumber
        {
            get
            {
                return this._DeviceNumber;
            }
            set
            {
                if ((this._DeviceNumber != value))
                {
                    this.SendPropertyChanging();
                    this._DeviceNumber = value;
                    this.SendPropertyChanged("DeviceNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_GateNumber", DbType="Int")]
        public System.Nullable<int> GateNumber
        {
            get
            {
                return this._GateNumber;
            }
            set
            {
                if ((this._GateNumber != value))
                {
                    this.SendPropertyChanging();
                    this._GateNumber = value;
                    this.SendPropertyChanged("GateNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SerialNumber", DbType="Int")]
        public System.Nullable<int> SerialNumber
        {
            get
            {
                return this._SerialNumber;
            }
            set
            {
                if ((this._SerialNumber != value))
                {
                    this.SendPropertyChanging();
                    this._SerialNumber = value;
                    this.SendPropertyChanged("SerialNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateLog", DbType="DateTime")]
        public System.Nullable<System.DateTime> DateLog
        {
            get
            {
                return this._DateLog;
            }
            set
            {
                if ((this._DateLog != value))
                {
                    this.SendPropertyChanging();
                    this._DateLog = value;
                    this.SendPropertyChanged("DateLog");
                }
            }
        }
        
        /// <summary>
        /// Text of at most ten characters, held apart from DateLog; the setters do not keep the two
        /// consistent with each other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DateSolar", DbType="NVarChar(10)")]
        public string DateSolar
        {
            get
            {
                return this._DateSolar;
            }
            set
            {
                if ((this._DateSolar != value))
                {
                    this.SendPropertyChanging();
                    this._DateSolar = value;
                    this.SendPropertyChanged("DateSolar");
                }
            }
        }
        
        /// <summary>
        /// Stored as text, not as the System.DayOfWeek enum, so callers compare strings.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DayOfWeek1", DbType="NVarChar(10)")]
        public string DayOfWeek1
        {
            get
            {
                return this._DayOfWeek1;
            }
            set
            {
                if ((this._DayOfWeek1 != value))
                {
                    this.SendPropertyChanging();
                    this._DayOfWeek1 = value;
                    this.SendPropertyChanged("DayOfWeek1");
                }
            }
        }
        
        /// <summary>
        /// TinyInt maps to byte, range 0 to 255; casting a larger int in an unchecked context
        /// wraps, so (byte)300 gives 44.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRetry", DbType="TinyInt")]
        public System.Nullable<byte> MaxRetry
        {
            get
            {
                return this._MaxRetry;
            }
            set
            {
                if ((this._MaxRetry != value))
                {
                    this.SendPropertyChanging();
                    this._MaxRetry = value;
                    this.SendPropertyChanged("MaxRetry");
                }
            }
        }
        
        /// <summary>
        /// Allows up to 50 characters, while the view's UserName column allows 20.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserName", DbType="NVarChar(50)")]
        public string UserName
        {
            get
            {
                return this._UserName;
            }
            set
            {
                if ((this._UserName != value))
                {
                    this.SendPropertyChanging();
                    this._UserName = value;
                    this.SendPropertyChanged("UserName");
                }
            }
        }
        
        /// <summary>
        /// Pairs with the detail's association of the same Name, which is how LINQ to SQL matches
        /// the two ends; rows join where the detail's ID1 equals this ID1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Log_TransferInfoMaster_Log_TransferInfoDetail", Storage="_Log_TransferInfoDetails", ThisKey="ID1", OtherKey="ID1")]
        public EntitySet<Log_TransferInfoDetail> Log_TransferInfoDetails
        {
            get
            {
                return this._Log_TransferInfoDetails;
            }
            set
            {
                // Assign replaces the contents of the existing set rather than the reference, so
                // the attach and detach callbacks wired in the constructor stay in place for the
                // new items.
                this._Log_TransferInfoDetails.Assign(value);
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Virtual so a subclass can add work; the event fires only when there is a subscriber, and
        /// always with the shared empty-name arguments.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }
        
        /// <summary>
        /// A new argument object is built per call because each one carries the specific property
        /// name.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        
        /// <summary>
        /// Runs when a detail is added to this set; assigning the back reference makes the detail's
        /// setter copy this ID1 into the detail, so adding from the master side is enough to link
        /// both ends.
        /// </summary>
        private void attach_Log_TransferInfoDetails(Log_TransferInfoDetail entity)
        {
            this.SendPropertyChanging();
            entity.Log_TransferInfoMaster = this;
        }
        
        /// <summary>
        /// Runs when a detail is removed; setting the reference to null makes the detail's setter
        /// reset its _ID1 to null.
        /// </summary>
        private void detach_Log_TransferInfoDetails(Log_TransferInfoDetail entity)
        {
            this.SendPropertyChanging();
            entity.Log_TransferInfoMaster = null;
        }
    }
    
    /// <summary>
    /// Tracked entity for the detail log table; each row may point at one master through ID1 and
    /// the Log_TransferInfoMaster reference.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.Log_TransferInfoDetail")]
    public class Log_TransferInfoDetail : INotifyPropertyChanging, INotifyPropertyChanged
    {
        
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        
        /// <summary>
        /// Filled by the database on insert; see the column mapping on ID.
        /// </summary>
        private long _ID;
        
        /// <summary>
        /// Foreign key to the master's ID1, written both by the ID1 setter and directly by the
        /// association setter.
        /// </summary>
        private System.Nullable<long> _ID1;
        
        private System.Nullable<System.TimeSpan> _TimeLog;
        
        private System.Nullable<byte> _CommandNumber;
        
        private System.Nullable<byte> _ScanNumber;
        
        private System.Nullable<byte> _OperationStatus;
        
        private System.Nullable<int> _InfoReceivedNumber;
        
        private string _Descriptions;
        
        private System.Nullable<long> _Record_Total;
        
        private System.Nullable<int> _RC;
        
        /// <summary>
        /// Holds the linked master; its HasLoadedOrAssignedValue flag tells both the ID1 setter and
        /// the association setter whether a master has been loaded or set.
        /// </summary>
        private EntityRef<Log_TransferInfoMaster> _Log_TransferInfoMaster;
        
        /// <summary>
        /// EntityRef is a struct, so its default value already means no master has been loaded or
        /// assigned, and nothing needs to be set here.
        /// </summary>
        public Log_TransferInfoDetail()
        {
        }
        
        /// <summary>
        /// IDENTITY column: IsDbGenerated keeps it out of INSERT statements, and AutoSync.OnInsert
        /// reads the new value back into _ID afterwards, so a new detail reads 0 until its insert
        /// is submitted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
        public long ID
        {
            get
            {
                return this._ID;
            }
            set
            {
                if ((this._ID != value))
                {
                    this.SendPropertyChanging();
                    this._ID = value;
                    this.SendPropertyChanged("ID");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ID1", DbType="BigInt")]
        public System.Nullable<long> ID1
        {
            get
            {
                return this._ID1;
            }
            set
            {
                if ((this._ID1 != value))
                {
                    // Once a master has been loaded or assigned, the raw key cannot be changed
                    // directly because it could disagree with the object reference; change
                    // Log_TransferInfoMaster instead, which updates _ID1 itself. Assigning the
                    // current value skips this check and never throws.
                    if (this._Log_TransferInfoMaster.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging();
                    this._ID1 = value;
                    this.SendPropertyChanged("ID1");
                }
            }
        }
        
        /// <summary>
        /// SQL Time maps to TimeSpan, which holds a time without a date.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeLog", DbType="Time")]
        public System.Nullable<System.TimeSpan> TimeLog
        {
            get
            {
                return this._TimeLog;
            }
            set
            {
                if ((this._TimeLog != value))
                {
                    this.SendPropertyChanging();
                    this._TimeLog = value;
                    this.SendPropertyChanged("TimeLog");
                }
            }
        }
        
        /// <summary>
        /// TinyInt columns map to nullable bytes, range 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CommandNumber", DbType="TinyInt")]
        public System.Nullable<byte> CommandNumber
        {
            get
            {
                return this._CommandNumber;
            }
            set
            {
                if ((this._CommandNumber != value))
                {
                    this.SendPropertyChanging();
                    this._CommandNumber = value;
                    this.SendPropertyChanged("CommandNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScanNumber", DbType="TinyInt")]
        public System.Nullable<byte> ScanNumber
        {
            get
            {
                return this._ScanNumber;
            }
            set
            {
                if ((this._ScanNumber != value))
                {
                    this.SendPropertyChanging();
                    this._ScanNumber = value;
                    this.SendPropertyChanged("ScanNumber");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OperationStatus", DbType="TinyInt")]
        public System.Nullable<byte> OperationStatus
        {
            get
            {
                return this._OperationStatus;
            }
            set
            {
                if ((this._OperationStatus != value))
                {
                    this.SendPropertyChanging();
                    this._OperationStatus = value;
                    this.SendPropertyChanged("OperationStatus");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_InfoReceivedNumber", DbType="Int")]
        public System.Nullable<int> InfoReceivedNumber
        {
            get
            {
                return this._InfoReceivedNumber;
            }
            set
            {
                if ((this._InfoReceivedNumber != value))
                {
                    this.SendPropertyChanging();
                    this._InfoReceivedNumber = value;
                    this.SendPropertyChanged("InfoReceivedNumber");
                }
            }
        }
        
        /// <summary>
        /// Free text of up to 500 characters.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descriptions", DbType="NVarChar(500)")]
        public string Descriptions
        {
            get
            {
                return this._Descriptions;
            }
            set
            {
                if ((this._Descriptions != value))
                {
                    this.SendPropertyChanging();
                    this._Descriptions = value;
                    this.SendPropertyChanged("Descriptions");
                }
            }
        }
        
        /// <summary>
        /// BigInt maps to a nullable long, wider than the Int columns in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Record_Total", DbType="BigInt")]
        public System.Nullable<long> Record_Total
        {
            get
            {
                return this._Record_Total;
            }
            set
            {
                if ((this._Record_Total != value))
                {
                    this.SendPropertyChanging();
                    this._Record_Total = value;
                    this.SendPropertyChanged("Record_Total");
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RC", DbType="Int")]
        public System.Nullable<int> RC
        {
            get
            {
                return this._RC;
            }
            set
            {
                if ((this._RC != value))
                {
                    this.SendPropertyChanging();
                    this._RC = value;
                    this.SendPropertyChanged("RC");
                }
            }
        }
        
        /// <summary>
        /// IsForeignKey marks this side as the one that holds the key, so ID1 here refers to the
        /// master's ID1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="Log_TransferInfoMaster_Log_TransferInfoDetail", Storage="_Log_TransferInfoMaster", ThisKey="ID1", OtherKey="ID1", IsForeignKey=true)]
        public Log_TransferInfoMaster Log_TransferInfoMaster
        {
            get
            {
                return this._Log_TransferInfoMaster.Entity;
            }
            set
            {
                // Read before anything changes, because the old master's set must still be told to
                // drop this detail.
                Log_TransferInfoMaster previousValue = this._Log_TransferInfoMaster.Entity;
                // Proceeds when the master differs or when nothing has been loaded or assigned
                // yet. On a new detail, assigning null still enters, marks the reference as
                // assigned and sets _ID1 to null, after which any ID1 assignment of a different
                // value throws.
                if (((previousValue != value) 
                            || (this._Log_TransferInfoMaster.HasLoadedOrAssignedValue == false)))
                {
                    // A single changing notification covers both the reference and the key change
                    // below.
                    this.SendPropertyChanging();
                    if ((previousValue != null))
                    {
                        // Clears the reference before removing from the old master's set: the
                        // removal runs that master's detach code, which calls this setter again
                        // with null, and since Entity is already null that inner call changes
                        // nothing and returns.
                        this._Log_TransferInfoMaster.Entity = null;
                        previousValue.Log_TransferInfoDetails.Remove(this);
                    }
                    // Set before the Add below so that the callback it triggers finds the link
                    // already in place.
                    this._Log_TransferInfoMaster.Entity = value;
                    if ((value != null))
                    {
                        // Adding runs the new master's attach code, which assigns this setter
                        // again with the same master; Entity already holds it, so that inner call
                        // does nothing.
                        value.Log_TransferInfoDetails.Add(this);
                        // Copies the key at the moment of linking: a master whose ID1 is 5 gives
                        // this detail an _ID1 of 5.
                        this._ID1 = value.ID1;
                    }
                    else
                    {
                        // Written to the field, bypassing the ID1 setter, so the foreign-key check
                        // cannot throw here and no separate ID1 notification is raised.
                        this._ID1 = default(Nullable<long>);
                    }
                    // Listeners see one change named after the association, even though _ID1 may
                    // also have changed.
                    this.SendPropertyChanged("Log_TransferInfoMaster");
                }
            }
        }
        
        public event PropertyChangingEventHandler PropertyChanging;
        
        public event PropertyChangedEventHandler PropertyChanged;
        
        /// <summary>
        /// Same notification pattern as the master class, with its own shared empty-name arguments.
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
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// Plain row class for the view, with no change notification; no column is marked IsPrimaryKey,
    /// so LINQ to SQL only reads these rows.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.vwSelectedDevice")]
    public class vwSelectedDevice
    {
        
        private int _DEVICENUM;
        
        private string _USERS_ID;
        
        private int _GateID;
        
        /// <summary>
        /// Kept as text of up to 30 characters; this class does not parse or check its format.
        /// </summary>
        private string _IPEthernet;
        
        private System.Nullable<byte> _ChannelType;
        
        private System.Nullable<byte> _ECHO;
        
        private string _Password;
        
        private System.Nullable<byte> _SystemType;
        
        /// <summary>
        /// TinyInt NOT NULL maps to a byte rather than a bool, so callers compare numbers and any
        /// value from 0 to 255 can arrive.
        /// </summary>
        private byte _IsAllowed;
        
        /// <summary>
        /// The nullable TinyInt columns in this class map to nullable bytes, range 0 to 255.
        /// </summary>
        private System.Nullable<byte> _Baudrate;
        
        private System.Nullable<byte> _BaudAdjust;
        
        private System.Nullable<int> _PortNumber;
        
        private System.Nullable<int> _TimeOut;
        
        private System.Nullable<int> _BlockLength;
        
        private System.Nullable<byte> _MaxRetry;
        
        public vwSelectedDevice()
        {
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DEVICENUM", DbType="Int NOT NULL")]
        public int DEVICENUM
        {
            get
            {
                return this._DEVICENUM;
            }
            set
            {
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IPEthernet", DbType="NVarChar(30)")]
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
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ChannelType", DbType="TinyInt")]
        public System.Nullable<byte> ChannelType
        {
            get
            {
                return this._ChannelType;
            }
            set
            {
                if ((this._ChannelType != value))
                {
                    this._ChannelType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ECHO", DbType="TinyInt")]
        public System.Nullable<byte> ECHO
        {
            get
            {
                return this._ECHO;
            }
            set
            {
                if ((this._ECHO != value))
                {
                    this._ECHO = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Password", DbType="NVarChar(100)")]
        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                if ((this._Password != value))
                {
                    this._Password = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SystemType", DbType="TinyInt")]
        public System.Nullable<byte> SystemType
        {
            get
            {
                return this._SystemType;
            }
            set
            {
                if ((this._SystemType != value))
                {
                    this._SystemType = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IsAllowed", DbType="TinyInt NOT NULL")]
        public byte IsAllowed
        {
            get
            {
                return this._IsAllowed;
            }
            set
            {
                if ((this._IsAllowed != value))
                {
                    this._IsAllowed = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Baudrate", DbType="TinyInt")]
        public System.Nullable<byte> Baudrate
        {
            get
            {
                return this._Baudrate;
            }
            set
            {
                if ((this._Baudrate != value))
                {
                    this._Baudrate = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BaudAdjust", DbType="TinyInt")]
        public System.Nullable<byte> BaudAdjust
        {
            get
            {
                return this._BaudAdjust;
            }
            set
            {
                if ((this._BaudAdjust != value))
                {
                    this._BaudAdjust = value;
                }
            }
        }
        
        /// <summary>
        /// The Int columns below map to nullable ints; the mapping states no unit for any of them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PortNumber", DbType="Int")]
        public System.Nullable<int> PortNumber
        {
            get
            {
                return this._PortNumber;
            }
            set
            {
                if ((this._PortNumber != value))
                {
                    this._PortNumber = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TimeOut", DbType="Int")]
        public System.Nullable<int> TimeOut
        {
            get
            {
                return this._TimeOut;
            }
            set
            {
                if ((this._TimeOut != value))
                {
                    this._TimeOut = value;
                }
            }
        }
        
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockLength", DbType="Int")]
        public System.Nullable<int> BlockLength
        {
            get
            {
                return this._BlockLength;
            }
            set
            {
                if ((this._BlockLength != value))
                {
                    this._BlockLength = value;
                }
            }
        }
        
        /// <summary>
        /// Same type as the master log's MaxRetry, but nothing in these classes copies a value
        /// between the two.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MaxRetry", DbType="TinyInt")]
        public System.Nullable<byte> MaxRetry
        {
            get
            {
                return this._MaxRetry;
            }
            set
            {
                if ((this._MaxRetry != value))
                {
                    this._MaxRetry = value;
                }
            }
        }
    }
}
#pragma warning restore 1591
