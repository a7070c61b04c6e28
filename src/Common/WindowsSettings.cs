/*
 * Runs SQL text on the database of Utility.ConString and returns the rows as a DataTable, opening
 * and closing its own connection for each call.
 */
using System.Data;
using System.Data.Common;
using TorvoVel.DAL;

namespace TorvoVel.Common
{
    /// <summary>
    /// Per-machine settings of the users (table WindowsSettings: MachineName, UserName, DeleteAccess).
    /// </summary>
    public class WindowsSettings
    {
        public string SiteName { get; set; }

        public DataTable Select(string sql)
        {
            // Both using blocks dispose the command and connection, even when the query throws.
            using (DbConnection con = DataBase.Connection(Utility.ConString))
            using (DbCommand cmd = con.CreateCommand())
            {
                con.Open();
                // The text runs exactly as given, with no parameters.
                cmd.CommandText = sql;
                DataTable table = new DataTable();
                using (DbDataReader reader = cmd.ExecuteReader())
                    table.Load(reader);
                return table;
            }
        }
    }
}
