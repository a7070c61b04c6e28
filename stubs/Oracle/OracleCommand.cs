// Stand-in for Oracle.ManagedDataAccess.Client's OracleCommand and OracleParameter (not served for
// net48): the command runs on the OracleConnection stand-in, that is on MariaDB through the SQL
// Server stand-in, with Oracle's ":name" binds handed on as "@name" (string literals are left
// as they are).
using System.Data;
using System.Data.Common;
using System.Text.RegularExpressions;

namespace Oracle.ManagedDataAccess.Client
{
    public class OracleCommand : SqlServer.SqlServerCommand
    {
        static readonly Regex Bind = new Regex(@"'(?:[^']|'')*'|:(\w+)");

        public OracleCommand(string commandText, OracleConnection connection) : base(commandText, connection) { }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            string text = CommandText;
            CommandText = Bind.Replace(text ?? "", m => m.Groups[1].Success ? "@" + m.Groups[1].Value : m.Value);
            try { return base.ExecuteDbDataReader(behavior); }
            finally { CommandText = text; }
        }
    }

    public class OracleParameter : SqlServer.SqlServerParameter
    {
        public OracleParameter(string parameterName, object obj) : base(parameterName, obj) { }
    }
}
