// Stand-in for Microsoft SQL Server (System.Data.SqlClient's SqlCommand / SqlParameter /
// SqlParameterCollection): each execution rewrites the T-SQL (Tsql.cs) and runs it as a fresh
// MySqlConnector command on the connection's MySqlConnection. Input and InputOutput parameters are
// handed on by name; Output, InputOutput and ReturnValue parameters get their values back after
// the reader is closed (for ExecuteNonQuery/ExecuteScalar: when they return).
// CommandType.StoredProcedure: CommandText is the procedure name, the parameters are its arguments
// in collection order (as EXEC name @a, @b OUTPUT).
// DateTime values are cut to whole seconds, so that what was stored in a DATETIME column compares
// equal with the entity's value (LINQ to SQL's update/delete WHERE checks every column).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Linq;
using MySqlConnector;

namespace SqlServer
{
    public class SqlServerCommand : DbCommand
    {
        readonly SqlServerParameterCollection parameters = new SqlServerParameterCollection();
        MySqlCommand running;

        public SqlServerCommand() { }
        public SqlServerCommand(string commandText) { CommandText = commandText; }
        public SqlServerCommand(string commandText, SqlServerConnection connection) { CommandText = commandText; Connection = connection; }
        public SqlServerCommand(string commandText, SqlServerConnection connection, SqlServerTransaction transaction) : this(commandText, connection) { Transaction = transaction; }

        public override string CommandText { get; set; }
        public override int CommandTimeout { get; set; } = 30;
        public override CommandType CommandType { get; set; } = CommandType.Text;
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbTransaction DbTransaction { get; set; }
        public new SqlServerParameterCollection Parameters => parameters;
        protected override DbParameterCollection DbParameterCollection => parameters;

        public override void Cancel() => running?.Cancel();
        /// <summary>
        /// Does nothing here, whereas SqlCommand.Prepare asks the server to prepare the statement.
        /// </summary>
        public override void Prepare() { }
        public new SqlServerParameter CreateParameter() => new SqlServerParameter();
        protected override DbParameter CreateDbParameter() => CreateParameter();

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            var cn = (SqlServerConnection)Connection ?? throw new InvalidOperationException("Connection property has not been initialized.");
            // A null or empty CommandText is sent on as empty text here, whereas SqlCommand throws
            // InvalidOperationException before it executes when CommandText is not set.
            string text = CommandText ?? "";
            if (CommandType == CommandType.StoredProcedure)
            {
                var ret = parameters.Items.FirstOrDefault(p => p.Direction == ParameterDirection.ReturnValue);
                var args = parameters.Items.Where(p => p.Direction != ParameterDirection.ReturnValue)
                    .Select(p => At(p.ParameterName) + (p.Direction == ParameterDirection.Input ? "" : " OUTPUT"));
                text = "EXEC " + (ret != null ? At(ret.ParameterName) + " = " : "") + text + " " + string.Join(", ", args);
            }
            var outs = new List<KeyValuePair<int, SqlServerParameter>>();
            var c = new MySqlCommand(Tsql.Rewrite(text, parameters, outs), cn.Inner, (Transaction as SqlServerTransaction)?.Inner) { CommandTimeout = CommandTimeout };
            foreach (var p in parameters.Items)
                if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                    c.Parameters.AddWithValue(p.ParameterName, p.Value is DateTime d ? d.AddTicks(-(d.Ticks % TimeSpan.TicksPerSecond)) : p.Value ?? DBNull.Value);
            running = c;
            return new SqlServerDataReader(c.ExecuteReader(behavior), outs);
        }

        public new SqlServerDataReader ExecuteReader() => (SqlServerDataReader)ExecuteDbDataReader(CommandBehavior.Default);
        public new SqlServerDataReader ExecuteReader(CommandBehavior behavior) => (SqlServerDataReader)ExecuteDbDataReader(behavior);

        public override int ExecuteNonQuery()
        {
            using (var r = ExecuteReader())
            {
                while (r.NextResult()) { }
                r.Close();
                return r.RecordsAffected;
            }
        }

        public override object ExecuteScalar()
        {
            using (var r = ExecuteReader())
                return r.Read() && r.FieldCount > 0 ? r.GetValue(0) : null;
        }

        static string At(string name) => name.StartsWith("@") ? name : "@" + name;
    }

    public class SqlServerParameter : DbParameter
    {
        public SqlServerParameter() { }
        public SqlServerParameter(string name, object value) { ParameterName = name; Value = value; }

        public override DbType DbType { get; set; } = DbType.String;
        public override ParameterDirection Direction { get; set; } = ParameterDirection.Input;
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; } = "";
        public override int Size { get; set; }
        public override string SourceColumn { get; set; } = "";
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; } = DataRowVersion.Current;
        /// <summary>
        /// Setting Value leaves DbType as it is, and ResetDbType always sets it back to String;
        /// SqlParameter instead infers its type from the value when no type was set.
        /// </summary>
        public override object Value { get; set; }
        public override void ResetDbType() => DbType = DbType.String;
    }

    public class SqlServerParameterCollection : DbParameterCollection
    {
        internal readonly List<SqlServerParameter> Items = new List<SqlServerParameter>();

        public SqlServerParameter AddWithValue(string parameterName, object value)
        {
            var p = new SqlServerParameter(parameterName, value);
            Items.Add(p);
            return p;
        }

        public SqlServerParameter Add(SqlServerParameter p) { Items.Add(p); return p; }
        public override int Add(object value) { Items.Add((SqlServerParameter)value); return Items.Count - 1; }
        public override void AddRange(Array values) { foreach (var v in values) Add(v); }
        public override void Clear() => Items.Clear();
        public override bool Contains(object value) => Items.Contains(value);
        public override bool Contains(string value) => IndexOf(value) >= 0;
        public override void CopyTo(Array array, int index) => ((ICollection)Items).CopyTo(array, index);
        public override int Count => Items.Count;
        public override IEnumerator GetEnumerator() => Items.GetEnumerator();
        public override int IndexOf(object value) => Items.IndexOf((SqlServerParameter)value);
        public override int IndexOf(string name) => Items.FindIndex(p => string.Equals(p.ParameterName.TrimStart('@'), name.TrimStart('@'), StringComparison.OrdinalIgnoreCase));
        public override void Insert(int index, object value) => Items.Insert(index, (SqlServerParameter)value);
        public override void Remove(object value) => Items.Remove((SqlServerParameter)value);
        public override void RemoveAt(int index) => Items.RemoveAt(index);
        public override void RemoveAt(string name) => Items.RemoveAt(IndexOf(name));
        public override object SyncRoot => ((ICollection)Items).SyncRoot;
        protected override DbParameter GetParameter(int index) => Items[index];
        protected override DbParameter GetParameter(string name) => Items[IndexOf(name)];
        protected override void SetParameter(int index, DbParameter value) => Items[index] = (SqlServerParameter)value;
        protected override void SetParameter(string name, DbParameter value) => Items[IndexOf(name)] = (SqlServerParameter)value;
        public new SqlServerParameter this[int index] { get => Items[index]; set => Items[index] = value; }
        /// <summary>
        /// A name that is not in the collection makes IndexOf give -1, so List throws
        /// ArgumentOutOfRangeException here, whereas SqlParameterCollection throws
        /// IndexOutOfRangeException.
        /// </summary>
        public new SqlServerParameter this[string name] { get => Items[IndexOf(name)]; set => Items[IndexOf(name)] = value; }
    }
}
