/*
 * Read mapping for rows of the dbo.vwDeviceAccess view. Each row carries device fields (DeviceID,
 * DeviceNo, InstallPlace), user fields (UserID, UserName), an IsGroup flag and an access level id.
 * Each property wraps the private field named in its Column attribute. Setters store only a
 * changed value and raise no events, because the class implements no change-notification
 * interface. No member is marked as the primary key, so LINQ to SQL can query these rows but
 * cannot insert, update or delete them through SubmitChanges.
 */
namespace TorvoVel.DAL.LinQ
{
    using System.Data.Linq.Mapping;

    [Table(Name="dbo.vwDeviceAccess")]
    public class vwDeviceAccess
    {
        private int _DeviceNo;
        private int _DeviceID;
        private string _InstallPlace;
        private string _UserName;
        private int _UserID;
        private bool _IsGroup;
        private int _User_DeviceAccessLevelID;

        /// <summary>
        /// The int and bit columns here are declared NOT NULL in their DbType, which is why they
        /// map to plain int and bool rather than nullable types.
        /// </summary>
        [Column(Storage="_DeviceID", DbType="Int NOT NULL")]
        public int DeviceID
        {
            get
            {
                return _DeviceID;
            }
            set
            {
                if (_DeviceID != value)
                {
                    _DeviceID = value;
                }
            }
        }

        [Column(Storage="_DeviceNo", DbType="Int NOT NULL")]
        public int DeviceNo
        {
            get
            {
                return _DeviceNo;
            }
            set
            {
                if (_DeviceNo != value)
                {
                    _DeviceNo = value;
                }
            }
        }

        /// <summary>
        /// InstallPlace is the only string column that allows NULL. UserName is NOT NULL and mapped
        /// with CanBeNull=false.
        /// </summary>
        [Column(Storage="_InstallPlace", DbType="NVarChar(50)")]
        public string InstallPlace
        {
            get
            {
                return _InstallPlace;
            }
            set
            {
                if (_InstallPlace != value)
                {
                    _InstallPlace = value;
                }
            }
        }

        [Column(Storage="_IsGroup", DbType="Bit NOT NULL")]
        public bool IsGroup
        {
            get
            {
                return _IsGroup;
            }
            set
            {
                if (_IsGroup != value)
                {
                    _IsGroup = value;
                }
            }
        }

        [Column(Storage="_User_DeviceAccessLevelID", DbType="Int NOT NULL")]
        public int User_DeviceAccessLevelID
        {
            get
            {
                return _User_DeviceAccessLevelID;
            }
            set
            {
                if (_User_DeviceAccessLevelID != value)
                {
                    _User_DeviceAccessLevelID = value;
                }
            }
        }

        [Column(Storage="_UserID", DbType="Int NOT NULL")]
        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                if (_UserID != value)
                {
                    _UserID = value;
                }
            }
        }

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
                    _UserName = value;
                }
            }
        }
    }
}
