using System.Data.Common;
using SqlServer;
using TorvoVel.Properties;

namespace TorvoVel.DAL
{
    /// <summary>
    /// Where every DataContext gets its connection: the connection strings Program puts in
    /// Settings, opened through the SQL Server stand-in.
    /// </summary>
    public static class DataBase
    {
        public static string ConnectionStr
        {
            get { return Settings.Default.ConnectionStringTorvoVel; }
        }

        public static string ZaltaVelConnectionStr
        {
            get { return Settings.Default.ConnectionStringZaltaVel; }
        }

        public static DbConnection Connection(string connectionString)
        {
            return new SqlServerConnection(connectionString);
        }
    }
}
