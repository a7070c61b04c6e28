// Stand-in for Microsoft SQL Server (System.Data.SqlClient's SqlConnection / SqlTransaction /
// SqlDataAdapter): a DbConnection that hands everything on to MySqlConnector against MariaDB.
//
// - Connection string: MySqlConnector's form, e.g.
//   "Server=127.0.0.1;Port=3306;Database=TorvoVel;User ID=torvo;Password=torvo;"
//   ("Data Source" and "Initial Catalog" are taken too; keys MySqlConnector does not know, such as
//   "Integrated Security", are dropped). AllowUserVariables and IgnoreCommandTransaction are
//   always switched on (the rewritten text uses session variables, see Tsql.cs).
// - On every Open the session runs SET SESSION sql_mode='MSSQL': [bracket] names, "quoted" names,
//   || concatenation; nothing else (no STRICT modes). NO_BACKSLASH_ESCAPES is not set, as
//   MySqlConnector escapes parameter values with '\' (it reads that mode only at connect), so a
//   '\' written into a literal of the SQL text itself is still an escape character.
// - Every command's T-SQL is rewritten before it runs (Tsql.cs says what is rewritten).
using System;
using System.Data;
using System.Data.Common;
using MySqlConnector;

namespace SqlServer
{
    public class SqlServerConnection : DbConnection
    {
        internal readonly MySqlConnection Inner = new MySqlConnection();
        string connectionString = "";

        public SqlServerConnection() { Inner.StateChange += (s, e) => OnStateChange(e); }
        public SqlServerConnection(string connectionString) : this() { ConnectionString = connectionString; }

        public override string ConnectionString
        {
            get => connectionString;
            set
            {
                connectionString = value ?? "";
                var given = new DbConnectionStringBuilder { ConnectionString = connectionString };
                var b = new MySqlConnectionStringBuilder();
                foreach (string key in given.Keys)
                {
                    try { b[key] = given[key]; } catch (ArgumentException) { }
                }
                b.AllowUserVariables = true;
                b.IgnoreCommandTransaction = true;
                Inner.ConnectionString = b.ConnectionString;
            }
        }

        public override string Database => Inner.Database;
        public override string DataSource => Inner.DataSource;
        public override string ServerVersion => Inner.ServerVersion;
        public override ConnectionState State => Inner.State;
        public override int ConnectionTimeout => Inner.ConnectionTimeout;
        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);
        public override void Close() => Inner.Close();
        public override void EnlistTransaction(System.Transactions.Transaction transaction) => Inner.EnlistTransaction(transaction);

        public override void Open()
        {
            Inner.Open();
            using (var c = new MySqlCommand("SET SESSION sql_mode='MSSQL'", Inner))
                c.ExecuteNonQuery();
        }

        public new SqlServerTransaction BeginTransaction() => (SqlServerTransaction)BeginDbTransaction(IsolationLevel.Unspecified);
        public new SqlServerTransaction BeginTransaction(IsolationLevel il) => (SqlServerTransaction)BeginDbTransaction(il);
        protected override DbTransaction BeginDbTransaction(IsolationLevel il) => new SqlServerTransaction(this, Inner.BeginTransaction(il));

        public new SqlServerCommand CreateCommand() => new SqlServerCommand(null, this);
        protected override DbCommand CreateDbCommand() => CreateCommand();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class SqlServerTransaction : DbTransaction
    {
        readonly SqlServerConnection connection;
        internal readonly MySqlTransaction Inner;

        internal SqlServerTransaction(SqlServerConnection connection, MySqlTransaction inner) { this.connection = connection; Inner = inner; }

        protected override DbConnection DbConnection => connection;
        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;
        public override void Commit() => Inner.Commit();
        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing) Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    // Fills DataSets/DataTables through SqlServerCommand (DbDataAdapter reads the wrapper's reader).
    public class SqlServerDataAdapter : DbDataAdapter
    {
        public SqlServerDataAdapter() { }
        public SqlServerDataAdapter(SqlServerCommand selectCommand) { SelectCommand = selectCommand; }
        public SqlServerDataAdapter(string selectCommandText, SqlServerConnection connection) { SelectCommand = new SqlServerCommand(selectCommandText, connection); }
    }
}
