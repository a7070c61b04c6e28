/*
 * Maps rows of the dbo.EnablingTimes table to objects through LINQ to SQL attributes. Each row has
 * a database-generated ID, a composite key of DeviceID and DayOfWeek, fifteen numbered Start/End
 * pairs of five-character text columns, and a declared association to Device. The scalar property
 * accessors only read and write their backing fields, and the Storage setting on each Column names
 * the field LINQ to SQL uses for that column. Change notification is built by hand: custom event
 * accessors keep handler delegates in private fields, and the protected Send methods invoke them.
 * The static constructor builds one shared argument object for the changing event.
 */
namespace TorvoVel.DAL.LinQ
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Runtime.CompilerServices;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System;

    /// <summary>
    /// The Table attribute binds the class to dbo.EnablingTimes. Only members carrying a Column or
    /// Association attribute take part in the mapping; the handler fields and the static field are
    /// ignored by it.
    /// </summary>
    [Table(Name="dbo.EnablingTimes")]
    public class EnablingTime : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Hidden from debugger variable windows. It is null until the first handler is added
        /// through PropertyChanging, and it becomes null again when the last one is removed.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangingEventHandler propertyChangingHandler;

        /// <summary>
        /// Same pattern as the changing handler, filled and emptied only through the
        /// PropertyChanged accessors.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private PropertyChangedEventHandler propertyChangedHandler;

        /// <summary>
        /// Holds the database-assigned identity value; it stays 0 on a new object until the row has
        /// been inserted and read back.
        /// </summary>
        private int _ID;

        /// <summary>
        /// Half of the composite primary key, and also the local key of the Device association.
        /// </summary>
        private int _DeviceID;

        /// <summary>
        /// Other half of the composite primary key; read from an Int NOT NULL column, so it is
        /// never null.
        /// </summary>
        private int _DayOfWeek;

        /// <summary>
        /// First of thirty string fields in fifteen Start/End pairs; a null here maps to a NULL
        /// column value, since the column type lacks NOT NULL.
        /// </summary>
        private string _Start1;

        private string _End1;

        private string _Start2;

        private string _End2;

        private string _Start3;

        private string _End3;

        private string _Start4;

        private string _End4;

        private string _Start5;

        private string _End5;

        private string _Start6;

        private string _End6;

        private string _Start7;

        private string _End7;

        private string _Start8;

        private string _End8;

        private string _Start9;

        private string _End9;

        private string _Start10;

        private string _End10;

        private string _Start11;

        private string _End11;

        private string _Start12;

        private string _End12;

        private string _Start13;

        private string _End13;

        private string _Start14;

        private string _End14;

        private string _Start15;

        private string _End15;

        /// <summary>
        /// The Device association's Storage setting names this field. EntityRef is a struct, so the
        /// field holds its default value without any constructor code.
        /// </summary>
        private EntityRef<Device> _Device;
        /// <summary>
        /// The body is empty, so a new instance has ID, DeviceID and DayOfWeek at 0 and every
        /// Start/End value null until they are set or loaded.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public EnablingTime()
        {
            
        }
        
        /// <summary>
        /// IsDbGenerated keeps LINQ to SQL from sending this value on insert. AutoSync.Always reads
        /// it back after both insert and update. It is not a key column, so tracking and row
        /// matching do not use it.
        /// </summary>
        [Column(Storage="_ID", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
        public int ID
        {
            // NoInlining makes the JIT call each marked accessor as a real method rather than
            // copying its body into callers; the body is still a plain field read or write.
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._ID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._ID = value;
            }
        }
        
        /// <summary>
        /// With DayOfWeek this forms the primary key that LINQ to SQL uses to identify a tracked
        /// row. For example, DeviceID 7 with DayOfWeek 2 names one row, and a second object with
        /// the same pair refers to that same row.
        /// </summary>
        [Column(Storage="_DeviceID", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int DeviceID
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._DeviceID;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._DeviceID = value;
            }
        }
        
        /// <summary>
        /// Inside this class the simple name DayOfWeek resolves to this int property, not to the
        /// System.DayOfWeek enum. No range is checked here, so any int is accepted and stored.
        /// </summary>
        [Column(Storage="_DayOfWeek", DbType="Int NOT NULL", IsPrimaryKey=true)]
        public int DayOfWeek
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._DayOfWeek;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._DayOfWeek = value;
            }
        }
        
        /// <summary>
        /// Char(5) is fixed-length. The database pads a shorter value with trailing spaces, so a
        /// four-character value comes back with one space appended, and a value longer than five
        /// characters does not fit the column.
        /// </summary>
        [Column(Storage = "_Start1", DbType = "Char(5)")]
        public string Start1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start1 = value;
            }
        }
        
        /// <summary>
        /// Pairs with Start1 by number; nothing in this class checks that both ends of a pair are
        /// set or how they compare.
        /// </summary>
        [Column(Storage="_End1", DbType="Char(5)")]
        public string End1
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End1;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End1 = value;
            }
        }
        
        [Column(Storage="_Start2", DbType="Char(5)")]
        public string Start2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start2 = value;
            }
        }
        
        [Column(Storage="_End2", DbType="Char(5)")]
        public string End2
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End2;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End2 = value;
            }
        }
        
        [Column(Storage="_Start3", DbType="Char(5)")]
        public string Start3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start3 = value;
            }
        }
        
        [Column(Storage="_End3", DbType="Char(5)")]
        public string End3
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End3;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End3 = value;
            }
        }
        
        /// <summary>
        /// The same Char(5) padding and null rules apply to every numbered column; only the number
        /// in the name and storage field differs.
        /// </summary>
        [Column(Storage="_Start4", DbType="Char(5)")]
        public string Start4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start4 = value;
            }
        }
        
        [Column(Storage="_End4", DbType="Char(5)")]
        public string End4
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End4;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End4 = value;
            }
        }
        
        [Column(Storage="_Start5", DbType="Char(5)")]
        public string Start5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start5 = value;
            }
        }
        
        [Column(Storage="_End5", DbType="Char(5)")]
        public string End5
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End5;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End5 = value;
            }
        }
        
        [Column(Storage="_Start6", DbType="Char(5)")]
        public string Start6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start6 = value;
            }
        }
        
        [Column(Storage="_End6", DbType="Char(5)")]
        public string End6
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End6;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End6 = value;
            }
        }
        
        [Column(Storage="_Start7", DbType="Char(5)")]
        public string Start7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start7;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start7 = value;
            }
        }
        
        [Column(Storage="_End7", DbType="Char(5)")]
        public string End7
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End7;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End7 = value;
            }
        }
        
        [Column(Storage="_Start8", DbType="Char(5)")]
        public string Start8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start8;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start8 = value;
            }
        }
        
        [Column(Storage="_End8", DbType="Char(5)")]
        public string End8
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End8;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End8 = value;
            }
        }
        
        /// <summary>
        /// Each pair is a separate column rather than an element of a collection, so code that
        /// walks the pairs has to name every property explicitly.
        /// </summary>
        [Column(Storage="_Start9", DbType="Char(5)")]
        public string Start9
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start9;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start9 = value;
            }
        }
        
        [Column(Storage="_End9", DbType="Char(5)")]
        public string End9
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End9;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End9 = value;
            }
        }
        
        [Column(Storage="_Start10", DbType="Char(5)")]
        public string Start10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start10;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start10 = value;
            }
        }
        
        [Column(Storage="_End10", DbType="Char(5)")]
        public string End10
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End10;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End10 = value;
            }
        }
        
        [Column(Storage="_Start11", DbType="Char(5)")]
        public string Start11
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start11;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start11 = value;
            }
        }
        
        [Column(Storage="_End11", DbType="Char(5)")]
        public string End11
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End11;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End11 = value;
            }
        }
        
        [Column(Storage="_Start12", DbType="Char(5)")]
        public string Start12
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start12;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start12 = value;
            }
        }
        
        [Column(Storage="_End12", DbType="Char(5)")]
        public string End12
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End12;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End12 = value;
            }
        }
        
        [Column(Storage="_Start13", DbType="Char(5)")]
        public string Start13
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start13;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start13 = value;
            }
        }
        
        [Column(Storage="_End13", DbType="Char(5)")]
        public string End13
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End13;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End13 = value;
            }
        }
        
        [Column(Storage="_Start14", DbType="Char(5)")]
        public string Start14
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start14;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start14 = value;
            }
        }
        
        [Column(Storage="_End14", DbType="Char(5)")]
        public string End14
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End14;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End14 = value;
            }
        }
        
        /// <summary>
        /// Pair fifteen is the last mapped pair; the table has exactly fifteen Start/End column
        /// pairs in this mapping.
        /// </summary>
        [Column(Storage="_Start15", DbType="Char(5)")]
        public string Start15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._Start15;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._Start15 = value;
            }
        }
        
        [Column(Storage="_End15", DbType="Char(5)")]
        public string End15
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return this._End15;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this._End15 = value;
            }
        }
        
        /// <summary>
        /// Links DeviceID on this row to DeviceID on Device. IsForeignKey marks this side as the
        /// one holding the key, and CASCADE is the delete rule recorded for the relation.
        /// </summary>
        [Association(Name="Device_EnablingTime", Storage="_Device", ThisKey="DeviceID", OtherKey="DeviceID", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        public Device Device
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return null;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                
            }
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used. The field
        /// it sets is declared at the end of the class; declaration order does not affect this.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static EnablingTime()
        {
            // The empty property name is passed to every PropertyChanging handler. The single
            // instance is reused by each SendPropertyChanging call instead of allocating new
            // arguments each time.
            emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);
        }
        
        /// <summary>
        /// Custom accessors route subscriptions into the private handler field, which is what
        /// SendPropertyChanging reads.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // Delegate combination appends the handler, so subscribing the same handler twice
                // makes it run twice per raise.
                this.propertyChangingHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Removal takes out the last matching entry. Removing a handler that was never
                // added changes nothing, and removing the only one sets the field back to null.
                this.propertyChangingHandler -= value;
            }
        }
        
        /// <summary>
        /// Mirrors PropertyChanging, storing subscribers in the private changed handler that
        /// SendPropertyChanged reads.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                // As with PropertyChanging, each add appends, so duplicate subscriptions produce
                // duplicate calls.
                this.propertyChangedHandler += value;
            }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                // Removing the final subscriber leaves the field null, which the null check in
                // SendPropertyChanged depends on.
                this.propertyChangedHandler -= value;
            }
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SendPropertyChanging()
        {
            // The check is required because the field is null when nobody has subscribed, and
            // invoking a null delegate throws. Handlers receive the shared empty-named arguments,
            // so they cannot tell which property is changing.
            if (this.propertyChangingHandler != null)
                this.propertyChangingHandler(this, emptyChangingEventArgs);
        }
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected virtual void SendPropertyChanged(string propertyName)
        {
            // Builds a fresh argument object per call that carries the given name unchanged,
            // including null or an empty string. Handlers therefore receive whatever name the
            // caller passed.
            if (this.propertyChangedHandler != null)
                this.propertyChangedHandler(this, new PropertyChangedEventArgs(propertyName));
        }
        
        /// <summary>
        /// Set once by the static constructor and never reassigned in this class; every instance
        /// shares it.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs;
    }
}
