// Stand-in for Oracle.ManagedDataAccess.Client (not served for net48): OracleConnection hands on
// to MariaDB through the SQL Server stand-in (the project's Oracle output, PwOracleDAL, runs on it).
namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : SqlServer.SqlServerConnection
    {
        public OracleConnection() { }
        public OracleConnection(string connectionString) : base(connectionString) { }
    }
}
