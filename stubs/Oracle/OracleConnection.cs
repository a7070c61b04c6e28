// Stand-in for Oracle.ManagedDataAccess.Client (not served for net48): OracleConnection hands on
// to MariaDB through the SQL Server stand-in. The project only holds a field of this type.
namespace Oracle.ManagedDataAccess.Client
{
    public class OracleConnection : SqlServer.SqlServerConnection
    {
        public OracleConnection() { }
        public OracleConnection(string connectionString) : base(connectionString) { }
    }
}
