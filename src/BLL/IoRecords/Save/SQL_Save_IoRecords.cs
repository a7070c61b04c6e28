/*
 * Writes IO records into an external SQL table. The server, database, credentials, table and
 * column names come from the first GeneralCommParameters row, or from an empty one if there is
 * none. All the work runs in the constructor. For each record it first checks for a row with the
 * same date, "HH:mm" time and employee number. A match counts as repeated and is skipped;
 * otherwise the record is inserted with its status and device number. An exception stops the loop
 * and makes SaveStatus false, but rows inserted before it stay and are counted in CountSaved.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using TorvoVel.BLL.IoRecords;

namespace TorvoVel.BLL.IOrecords.Save
{
    public class SQL_Save_IoRecords : SaveIoRecords
    {
        #region Properties

        private int _CountSaved;
        private int _CountTimeError;
        private int _CountDateError;
        private int _CountRepeated;
        private int _CountRecived;
        private bool _SaveStatus;
        private LogBLL _logBll;
        TorvoVel.DAL.LinQ.GeneralCommParameter GeneralCommParameter;
        private List<IoRecordModel> _ioRecordModels;

        private GeneralCommParameter parameters;

        public LogBLL LogBll { get; set; }

        public override int CountSaved { get; }

        public override int CountTimeError { get; }

        public override int CountDateError { get; }

        public override int CountRepeated { get; }

        public override int CountRecived { get; }

        public override bool SaveStatus { get; }

        #endregion Properties

        #region Cons

        public SQL_Save_IoRecords(List<IoRecordModel> records)
        {
            // Only the settings row is read through this context, and it is disposed before any
            // insert. The inserts open their own connection from GetConnectionString.
            using (var db = new PWComLinqDataContext())
                parameters = GeneralCommParameter = db.GeneralCommParameters.FirstOrDefault() ?? new GeneralCommParameter();
            _ioRecordModels = records;
            CountRecived = records.Count;
            // BulkInsert must run before the next two lines, because it fills _CountSaved and
            // _CountRepeated, which they copy.
            SaveStatus = BulkInsert(records);
            CountSaved = _CountSaved;
            CountRepeated = _CountRepeated;
        }

        #endregion Cons

        #region Functions

        #region "BulkInsert_SQL"
        /// <summary>Inserts each record the output table does not hold yet (same date, time and employee).</summary>
        private bool BulkInsert(List<IoRecordModel> records)
        {
            _ioRecordModels = records;
            return Insert_SQL();
        }

        public static object GetDBValue(object o)
        {
            return o ?? System.DBNull.Value;
        }

        #endregion

        #region "Query_SQL"
        /// <summary>
        /// The output table and its fields come from the settings (TableNameOutput, Field*Output);
        /// the date is the solar date (DateFormatOutput 0) or the Gregorian one, the time "HH:mm".
        /// </summary>
        private bool Insert_SQL()
        {
            var p = parameters;
            // Column and table names come from settings and are spliced into the text; the values
            // always travel as parameters.
            string where = $"{p.FieldDateOutput} = @d AND {p.FieldTimeOutput} = @t AND {p.FieldEmpNoOutput} = @e";
            try
            {
                using (var cn = TorvoVel.DAL.DataBase.Connection(GetConnectionString()))
                {
                    cn.Open();
                    foreach (var r in _ioRecordModels)
                    {
                        // One command per record serves both the SELECT and the INSERT. The @d, @t
                        // and @e parameters added for the count stay attached, so the INSERT only
                        // adds @s and @n.
                        var cmd = cn.CreateCommand();
                        cmd.CommandText = $"SELECT COUNT(*) FROM {p.TableNameOutput} WHERE {where}";
                        // A null or 0 DateFormatOutput sends fDate as stored; any other value
                        // sends mDate formatted "yyyy-MM-dd".
                        AddParameter(cmd, "@d", (p.DateFormatOutput ?? 0) == 0 ? r.fDate : r.mDate.ToString("yyyy-MM-dd"));
                        // For example, HH 7 and MM 5 give "07:05". Seconds are dropped, so two
                        // records in the same minute for one employee count as one.
                        AddParameter(cmd, "@t", $"{r.HH:00}:{r.MM:00}");
                        AddParameter(cmd, "@e", r.EmpNumber);
                        // A count above zero marks the record repeated, and the INSERT for it is
                        // skipped.
                        if (System.Convert.ToInt32(cmd.ExecuteScalar()) > 0) { _CountRepeated++; continue; }
                        cmd.CommandText = $"INSERT INTO {p.TableNameOutput} ({p.FieldDateOutput}, {p.FieldTimeOutput}, {p.FieldEmpNoOutput}, {p.FieldStatusOutput}, {p.FieldDeviceNoOutput}) VALUES (@d, @t, @e, @s, @n)";
                        AddParameter(cmd, "@s", r.IoType);
                        AddParameter(cmd, "@n", r.DeviceNumber);
                        cmd.ExecuteNonQuery();
                        _CountSaved++;
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                // Any failure, including a failed connection, ends up here. Counts gathered before
                // the failure are kept.
                return false;
            }
        }

        private static void AddParameter(System.Data.Common.DbCommand cmd, string name, object value)
        {
            var prm = cmd.CreateParameter();
            prm.ParameterName = name;
            // A null value becomes DBNull.Value, so the provider sends SQL NULL instead of
            // rejecting the parameter.
            prm.Value = GetDBValue(value);
            cmd.Parameters.Add(prm);
        }
        #endregion

        private string GetConnectionString()
        {
            return $"Server={parameters.ServerNameOutput};Database={parameters.DatabaseNameOutput};User ID={parameters.UserNameOutput};Password={parameters.PasswordOutput};";
        }
        #endregion Functions
    }
}
