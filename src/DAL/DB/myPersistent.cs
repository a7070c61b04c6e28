/*
 * Static helpers that run SQL on the TorvoVel or ZaltaVel database. Each call opens a connection
 * from DataBase and closes it before returning, except GetDataReader, whose connection lives until
 * the caller closes the reader. Callers' SqlCommand objects are never run themselves: Copy
 * rebuilds their text, type and parameters on a command from DataBase's connection.
 * UpdateGeneralCommParameters instead goes through PWComLinqDataContext and uses reflection to
 * copy one row's mapped columns.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Data.Linq.Mapping;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL.DB
{
    /// <summary>
    /// Runs SQL text and commands on the TorvoVel or ZaltaVel database (DataBase's connection
    /// strings); rows come back as a DataTable, which XML.Xml.myXml turns into typed lists.
    /// </summary>
    public static class myPersistent
    {
        public static DataTable ExequteStrOnTorvoVel(string strSql)
        {
            return Fill(DataBase.ConnectionStr, strSql);
        }

        public static DataTable ExequteStrOnZaltaVel(string strSql)
        {
            return Fill(DataBase.ZaltaVelConnectionStr, strSql);
        }

        public static DataTable SelectGeneralCommParameters_FetchTop_1()
        {
            // The result table holds at most one row.
            return ExequteStrOnTorvoVel("select top 1 * from GeneralCommParameters");
        }

        /// <summary>The Title rows of one table's field.</summary>
        public static DataTable SelectTitleFromTorvoVel(string strTableName, string strFieldName)
        {
            using (DbConnection conn = DataBase.Connection(DataBase.ConnectionStr))
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                // The table and field names go in as parameters, not as part of the SQL text.
                cmd.CommandText = "select * from Title where TableName = @table and FieldName = @field";
                Add(cmd, "@table", strTableName);
                Add(cmd, "@field", strFieldName);
                DataTable table = new DataTable();
                using (DbDataReader rd = cmd.ExecuteReader())
                    table.Load(rd);
                return table;
            }
        }

        /// <summary>Writes the given values over the GeneralCommParameter row with the same key.</summary>
        public static void UpdateGeneralCommParameters(GeneralCommParameter oGeneralCommParameter)
        {
            // Only properties marked with ColumnAttribute are copied; First throws if none of them
            // is the primary key.
            PropertyInfo[] columns = typeof(GeneralCommParameter).GetProperties().Where(p => p.IsDefined(typeof(ColumnAttribute), false)).ToArray();
            PropertyInfo key = columns.First(p => ((ColumnAttribute)p.GetCustomAttributes(typeof(ColumnAttribute), false)[0]).IsPrimaryKey);
            object id = key.GetValue(oGeneralCommParameter, null);
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // The key is chosen by reflection, so every row is loaded and compared in memory.
                // First throws when no row has this key.
                GeneralCommParameter row = db.GeneralCommParameters.AsEnumerable().First(g => Equals(key.GetValue(g, null), id));
                // Every column except the key is overwritten, nulls included, and SubmitChanges
                // then writes whatever changed.
                foreach (PropertyInfo column in columns.Where(p => p != key))
                    column.SetValue(row, column.GetValue(oGeneralCommParameter, null), null);
                db.SubmitChanges();
            }
        }

        /// <summary>Runs the command's text (with its parameters) on the TorvoVel database; returns the rows affected.</summary>
        public static int ExecSqlCommand(SqlCommand myCmnd)
        {
            using (DbConnection conn = DataBase.Connection(DataBase.ConnectionStr))
            {
                conn.Open();
                return Copy(conn, myCmnd).ExecuteNonQuery();
            }
        }

        /// <summary>A reader over the command's rows; closing it closes its connection.</summary>
        public static IDataReader GetDataReader(SqlCommand myCmnd)
        {
            DbConnection conn = DataBase.Connection(DataBase.ConnectionStr);
            conn.Open();
            // CloseConnection makes closing the reader close the connection, so the caller must
            // close or dispose it.
            return Copy(conn, myCmnd).ExecuteReader(CommandBehavior.CloseConnection);
        }

        static DbCommand Copy(DbConnection conn, SqlCommand myCmnd)
        {
            DbCommand cmd = conn.CreateCommand();
            cmd.CommandText = myCmnd.CommandText;
            cmd.CommandType = myCmnd.CommandType;
            foreach (SqlParameter p in myCmnd.Parameters)
            {
                DbParameter q = Add(cmd, p.ParameterName, p.Value);
                q.Direction = p.Direction;
            }
            return cmd;
        }

        static DbParameter Add(DbCommand cmd, string name, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            // A null value is sent as DBNull.Value.
            p.Value = value ?? DBNull.Value;
            cmd.Parameters.Add(p);
            return p;
        }

        static DataTable Fill(string connectionString, string strSql)
        {
            using (DbConnection conn = DataBase.Connection(connectionString))
            {
                conn.Open();
                DbCommand cmd = conn.CreateCommand();
                cmd.CommandText = strSql;
                DataTable table = new DataTable();
                using (DbDataReader rd = cmd.ExecuteReader())
                    table.Load(rd);
                return table;
            }
        }
    }
}
