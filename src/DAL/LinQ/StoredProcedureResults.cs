/*
 * Row shapes that the context's procedure calls and the Events table fill. Classes with plain
 * properties are filled by matching column names. Where a Column attribute names a Storage field,
 * LINQ to SQL writes that private field directly and skips the property setter.
 */
using System;
using System.Data.Linq.Mapping;

namespace TorvoVel.DAL.LinQ
{
    // Result rows of the stored procedures mapped on PWComLinqDataContext, with the columns their
    // callers read.

    public partial class spRepDeviceLogFromDeviceResult
    {
    }

    public partial class spGetPersonalInfoResult
    {
        public int? Deviceno { get; set; }
        public int? Pin { get; set; }
    }

    public partial class spGetCountFingerAndFaceSampleResult
    {
        public int? Deviceno { get; set; }
        public int? pin { get; set; }
    }

    public partial class spGetAutoGetRecordsTimeResult
    {
    }

    public partial class spGetRecsInMonitoringResult
    {
        /// <summary>
        /// Both spGetRecsInMonitoring_TORVOVEL and spGetRecordsInMonitoring return this type, so
        /// its columns must fit the result of each procedure.
        /// </summary>
        public long LogServerRecord_ID { get; set; }
        public int DeviceID { get; set; }
        public int PIN { get; set; }
        public int AttState { get; set; }
        public int VerifyType { get; set; }
        public int WorkCode { get; set; }
        public int GardCode { get; set; }
        public int IOTYpe { get; set; }
        public int IsRead { get; set; }
        /// <summary>
        /// FingerIndex, EventTime and InsertDate are nullable, so a NULL in those columns maps to
        /// null instead of failing the read.
        /// </summary>
        public int? FingerIndex { get; set; }
        public DateTime? EventTime { get; set; }
        public DateTime? InsertDate { get; set; }
        public string Longitude { get; set; }
        public string Latitude { get; set; }
    }

    /// <summary>
    /// A row of the PwEventStore Events table.
    /// </summary>
    [System.Data.Linq.Mapping.Table(Name = "dbo.Events")]
    public partial class Event
    {
        /// <summary>
        /// The database generates this identity value. It is left unset on insert, and
        /// SubmitChanges reads the new value back into ID.
        /// </summary>
        [System.Data.Linq.Mapping.Column(DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long ID { get; set; }
        [System.Data.Linq.Mapping.Column(DbType = "SmallInt NOT NULL")]
        public short EventType { get; set; }
        [System.Data.Linq.Mapping.Column(DbType = "SmallInt NOT NULL")]
        public short EventStatus { get; set; }
        [System.Data.Linq.Mapping.Column(DbType = "NVarChar(MAX)")]
        public string Data { get; set; }
        [System.Data.Linq.Mapping.Column(DbType = "NVarChar(200)")]
        public string Token { get; set; }
        [System.Data.Linq.Mapping.Column(DbType = "DateTime")]
        public DateTime? DateTime { get; set; }
    }

    public partial class InsertLog_DevicesResult
    {
        /// <summary>
        /// The new header's key is a long, which matches the BigInt fileNameID parameter that
        /// InsertLog_Devices_Details takes.
        /// </summary>
        [Column(Storage="_ID", DbType="BigInt NOT NULL")]
        public long ID { get { return _ID; } set { _ID = value; } }
        private long _ID;
    }

    /// <summary>One saved grid style row of a user's screen.</summary>
    public partial class rpt_GetGridSettingResult
    {
        /// <summary>
        /// The saved grid layout as text, returned by rpt_GetGridSetting for one user ID and form
        /// name.
        /// </summary>
        [Column(Storage="_Layout", DbType="NVarChar(MAX)")]
        public string Layout
        {
            get { return this._Layout; }
            set { this._Layout = value; }
        }

        private string _Layout;
    }
}
