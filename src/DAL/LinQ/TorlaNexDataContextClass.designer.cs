namespace TorvoVel.DAL.LinQ
{
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.AutoGetRecsTime")]
    public class AutoGetRecsTime : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
    {
        private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);

        private int _StartTime;

        private int _EndTime;

        private int _Interval;

        public AutoGetRecsTime()
        {
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StartTime", DbType = "Int NOT NULL", IsPrimaryKey = true)]
        public int StartTime
        {
            get { return this._StartTime; }
            set { this._StartTime = value; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EndTime", DbType = "Int NOT NULL")]
        public int EndTime
        {
            get { return this._EndTime; }
            set { this._EndTime = value; }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Interval", DbType = "Int NOT NULL")]
        public int Interval
        {
            get { return this._Interval; }
            set { this._Interval = value; }
        }

        public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;

        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void SendPropertyChanging() { }

        protected virtual void SendPropertyChanged(string propertyName) { }
    }

    public class spCheckRecordIsRepeatedResult
    {
        private System.Nullable<int> _Column1;

        public spCheckRecordIsRepeatedResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Column1", DbType = "Int")]
        public System.Nullable<int> Column1
        {
            get { return this._Column1; }
            set { this._Column1 = value; }
        }
    }

    public class spCheckRecordIsRepeatedInTempDataFileResult
    {
        private System.Nullable<int> _Column1;

        public spCheckRecordIsRepeatedInTempDataFileResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Column1", DbType = "Int")]
        public System.Nullable<int> Column1
        {
            get { return this._Column1; }
            set { this._Column1 = value; }
        }
    }

    public class GetNoneAssignedPersResult
    {
        private string _Name;

        private string _Family;

        private double _EmpNo;

        private System.Nullable<double> _PersNo;

        private string _Password;

        private System.Nullable<int> _Privilege;

        private System.Nullable<int> _StatusType;

        private System.Nullable<bool> _Enabled;

        private System.Nullable<double> _SecNo;

        private string _SectionTitle;

        public GetNoneAssignedPersResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(25)")]
        public string Name { get { return this._Name; } set { this._Name = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Family", DbType = "NVarChar(25)")]
        public string Family { get { return this._Family; } set { this._Family = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpNo", DbType = "Float NOT NULL")]
        public double EmpNo { get { return this._EmpNo; } set { this._EmpNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PersNo", DbType = "Float")]
        public System.Nullable<double> PersNo { get { return this._PersNo; } set { this._PersNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Password", DbType = "NVarChar(100)")]
        public string Password { get { return this._Password; } set { this._Password = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Privilege", DbType = "Int")]
        public System.Nullable<int> Privilege { get { return this._Privilege; } set { this._Privilege = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatusType", DbType = "Int")]
        public System.Nullable<int> StatusType { get { return this._StatusType; } set { this._StatusType = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Enabled", DbType = "Bit")]
        public System.Nullable<bool> Enabled { get { return this._Enabled; } set { this._Enabled = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SecNo", DbType = "Float")]
        public System.Nullable<double> SecNo { get { return this._SecNo; } set { this._SecNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SectionTitle", DbType = "NVarChar(50)")]
        public string SectionTitle { get { return this._SectionTitle; } set { this._SectionTitle = value; } }
    }

    public class GetUserAccessToOnLineDeviceResult
    {
        private System.Nullable<byte> _result;

        public GetUserAccessToOnLineDeviceResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_result", DbType = "TinyInt")]
        public System.Nullable<byte> result { get { return this._result; } set { this._result = value; } }
    }

    public class GetUserAccessToDeviceResult
    {
        private int _DeviceID;

        private int _DeviceNo;

        public GetUserAccessToDeviceResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceID", DbType = "Int NOT NULL")]
        public int DeviceID { get { return this._DeviceID; } set { this._DeviceID = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceNo", DbType = "Int NOT NULL")]
        public int DeviceNo { get { return this._DeviceNo; } set { this._DeviceNo = value; } }
    }

    public class spSyncZaltaVelEmployeeTorvoVelPersonnelResult
    {
        private string _Name;

        private string _Family;

        private double _EmpNo;

        private System.Nullable<double> _PersNo;

        private string _Password;

        private System.Nullable<int> _Privilege;

        private System.Nullable<int> _StatusType;

        private System.Nullable<bool> _Enabled;

        private System.Nullable<double> _SecNo;

        private string _SectionTitle;

        public spSyncZaltaVelEmployeeTorvoVelPersonnelResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Name", DbType = "NVarChar(25)")]
        public string Name { get { return this._Name; } set { this._Name = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Family", DbType = "NVarChar(25)")]
        public string Family { get { return this._Family; } set { this._Family = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_EmpNo", DbType = "Float NOT NULL")]
        public double EmpNo { get { return this._EmpNo; } set { this._EmpNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_PersNo", DbType = "Float")]
        public System.Nullable<double> PersNo { get { return this._PersNo; } set { this._PersNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Password", DbType = "NVarChar(100)")]
        public string Password { get { return this._Password; } set { this._Password = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Privilege", DbType = "Int")]
        public System.Nullable<int> Privilege { get { return this._Privilege; } set { this._Privilege = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_StatusType", DbType = "Int")]
        public System.Nullable<int> StatusType { get { return this._StatusType; } set { this._StatusType = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Enabled", DbType = "Bit")]
        public System.Nullable<bool> Enabled { get { return this._Enabled; } set { this._Enabled = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SecNo", DbType = "Float")]
        public System.Nullable<double> SecNo { get { return this._SecNo; } set { this._SecNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_SectionTitle", DbType = "NVarChar(50)")]
        public string SectionTitle { get { return this._SectionTitle; } set { this._SectionTitle = value; } }
    }

    public class spUpdateGeneralParamsResult
    {
        private int _Column1;

        public spUpdateGeneralParamsResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_Column1", Name = "", DbType = "Int NOT NULL")]
        public int Column1 { get { return this._Column1; } set { this._Column1 = value; } }
    }

    public class spRepTransferInfoResult
    {
        private long _ID;

        private string _UserName;

        private int _DeviceNo;

        private string _InstallPlace;

        private long _userID;

        private string _logDate;

        private string _logTime;

        private string _logDesc;

        public spRepTransferInfoResult() { }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ID", DbType = "BigInt NOT NULL")]
        public long ID { get { return this._ID; } set { this._ID = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_UserName", DbType = "NVarChar(20) NOT NULL", CanBeNull = false)]
        public string UserName { get { return this._UserName; } set { this._UserName = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_DeviceNo", DbType = "Int NOT NULL")]
        public int DeviceNo { get { return this._DeviceNo; } set { this._DeviceNo = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_InstallPlace", DbType = "NVarChar(50)")]
        public string InstallPlace { get { return this._InstallPlace; } set { this._InstallPlace = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_userID", DbType = "BigInt NOT NULL")]
        public long userID { get { return this._userID; } set { this._userID = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_logDate", DbType = "NVarChar(10)")]
        public string logDate { get { return this._logDate; } set { this._logDate = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_logTime", DbType = "NVarChar(8)")]
        public string logTime { get { return this._logTime; } set { this._logTime = value; } }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_logDesc", DbType = "NVarChar(MAX)")]
        public string logDesc { get { return this._logDesc; } set { this._logDesc = value; } }
    }
}
