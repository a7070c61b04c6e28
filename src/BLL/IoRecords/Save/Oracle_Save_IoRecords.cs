namespace TorvoVel.BLL.IOrecords.Save
{
    using TorvoVel.BLL.IoRecords;
    using TorvoVel.DAL.LinQ;
    using TorvoVelOracle;
    using System.Collections.Generic;
    using System.Data;

    /// <summary>
    /// Counts and SaveStatus are get-only overrides, so code outside the class cannot set them.
    /// </summary>
    public class Oracle_Save_IoRecords : SaveIoRecords
    {
        private int _CountSaved;

        private int _CountTimeError;

        private int _CountDateError;

        private int _CountRepeated;

        private int _CountRecived;

        private bool _SaveStatus;

        private LogBLL _logBll;

        /// <summary>
        /// GeneralCommParameter and parameters are two separate fields of the same type; setting
        /// one leaves the other unchanged.
        /// </summary>
        private GeneralCommParameter GeneralCommParameter;

        private List<IoRecordModel> _ioRecordModels;

        private PwOracleDAL pwOracleDal;

        private GeneralCommParameter parameters;

        /// <summary>
        /// This auto-property has its own hidden backing field, separate from the private _logBll
        /// field.
        /// </summary>
        public LogBLL LogBll { get; set; }

        public override int CountSaved
        {
            get
            {
                return default(int);
            }
        }

        public override int CountTimeError
        {
            get
            {
                return default(int);
            }
        }

        public override int CountDateError
        {
            get
            {
                return default(int);
            }
        }

        public override int CountRepeated
        {
            get
            {
                return default(int);
            }
        }

        public override int CountRecived
        {
            get
            {
                return default(int);
            }
        }

        public override bool SaveStatus
        {
            get
            {
                return true;
            }
        }

        public Oracle_Save_IoRecords(List<IoRecordModel> records)
        {
        }

        private bool insertIntoOracle()
        {
            return true;
        }

        private bool BulkInsert(List<IoRecordModel> records)
        {
            return true;
        }

        public static object GetDBValue(object o)
        {
            return null;
        }

        private bool Insert_SQL()
        {
            return true;
        }

        private string GetConnectionString()
        {
            return null;
        }

        /// <summary>
        /// Generic over T and takes IList&lt;T&gt;, so arrays and List&lt;T&gt; of any element type
        /// can be passed.
        /// </summary>
        public static DataTable ConvertToDataTable<T>(IList<T> data)
        {
            return null;
        }

        /// <summary>
        /// Public and generic over T, unlike the private UpdateData, which only takes IoRecordModel
        /// lists.
        /// </summary>
        public void UpdateData1<T>(List<T> list, string TableName)
        {
        }

        private bool UpdateData(List<IoRecordModel> records)
        {
            return true;
        }
    }
}
