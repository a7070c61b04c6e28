/*
 * Builds the monitoring table by hand and fills it through a raw ADO.NET adapter. The dataset's
 * one table has fixed columns; the adapter runs spGetRecsInMonitoring with a date or NULL and
 * loads the reader into whatever table it is given, and DataTable.Load matches reader columns to
 * table columns by name. The manager only carries a connection and an update order, and
 * TorvoVelDataSet1 and its adapter add nothing to their bases.
 */
using System;
using System.Data;
using System.Data.Common;
using TorvoVel.DAL;

namespace TorvoVel
{
    /// <summary>The monitoring records the monitoring screen shows (procedure spGetRecsInMonitoring).</summary>
    public class TorvoVelDataSet : DataSet
    {
        public TorvoVelDataSet()
        {
            DataSetName = "TorvoVelDataSet";
            // This name is the key the spGetRecsInMonitoring property reads the table back by.
            var t = new DataTable("spGetRecsInMonitoring");
            t.Columns.Add("LogServerRecord_ID", typeof(long));
            t.Columns.Add("DeviceID", typeof(int));
            t.Columns.Add("DeviceNo", typeof(int));
            t.Columns.Add("DeviceName", typeof(string));
            t.Columns.Add("PIN", typeof(int));
            t.Columns.Add("AttState", typeof(int));
            t.Columns.Add("VerifyType", typeof(int));
            t.Columns.Add("WorkCode", typeof(int));
            t.Columns.Add("IOTYpe", typeof(int));
            t.Columns.Add("EventTime", typeof(DateTime));
            t.Columns.Add("dtServer", typeof(DateTime));
            t.Columns.Add("Status", typeof(string));
            Tables.Add(t);
        }

        public DataTable spGetRecsInMonitoring
        {
            get { return Tables["spGetRecsInMonitoring"]; }
        }
    }

    public class TorvoVelDataSet1 : TorvoVelDataSet
    {
    }
}

namespace TorvoVel.TorvoVelDataSetTableAdapters
{
    /// <summary>Fills a table with the monitoring records of one day through spGetRecsInMonitoring.</summary>
    public class spGetRecsInMonitoringTableAdapter
    {
        /// <summary>
        /// True by default, so each fill replaces the table's rows; false appends to them.
        /// </summary>
        public bool ClearBeforeFill { get; set; } = true;

        public int Fill(DataTable table, DateTime date)
        {
            return Fill(table, (object)date);
        }

        /// <summary>The date as text (yyyy/MM/dd or the like); a blank text gives every record.</summary>
        public int Fill(DataTable table, string date)
        {
            // DateTime.Parse follows the current thread culture, which ChangeCulture can alter;
            // text it cannot read throws FormatException.
            return Fill(table, string.IsNullOrWhiteSpace(date) ? (object)DBNull.Value : DateTime.Parse(date));
        }

        private int Fill(DataTable table, object date)
        {
            if (ClearBeforeFill) table.Clear();
            using (DbConnection cn = DataBase.Connection(DataBase.ConnectionStr))
            {
                cn.Open();
                DbCommand cmd = cn.CreateCommand();
                cmd.CommandText = "EXEC spGetRecsInMonitoring @date";
                DbParameter p = cmd.CreateParameter();
                p.ParameterName = "@date";
                // DBNull here passes NULL to the procedure.
                p.Value = date;
                cmd.Parameters.Add(p);
                using (DbDataReader r = cmd.ExecuteReader())
                {
                    // Counts only rows this call added: 10 rows before and 25 after returns 15;
                    // with ClearBeforeFill the start is 0.
                    int before = table.Rows.Count;
                    table.Load(r);
                    return table.Rows.Count - before;
                }
            }
        }
    }

    /// <summary>Saves a dataset's changes through its adapters (the monitoring records are read only).</summary>
    public class TableAdapterManager
    {
        public enum UpdateOrderOption { InsertUpdateDelete = 0, UpdateInsertDelete = 1 }

        public DbConnection Connection { get; set; }
        public UpdateOrderOption UpdateOrder { get; set; }
    }
}

namespace TorvoVel.TorvoVelDataSet1TableAdapters
{
    public class spGetRecsInMonitoringTableAdapter : TorvoVel.TorvoVelDataSetTableAdapters.spGetRecsInMonitoringTableAdapter
    {
    }
}
