// Stand-in for Microsoft SQL Server (System.Data.SqlClient's SqlDataReader): hands on to a
// MySqlDataReader. The typed getters convert what MariaDB sends (COUNT(*) and CAST(.. AS SIGNED)
// are BIGINT, CAST(.. AS UNSIGNED) for Bit, ...) to the type asked for, as LINQ to SQL asks by the
// entity's member type. The result set that Tsql.cs appends for OUTPUT/return values (first column
// named __out...) is not shown: its values go into the command's parameters.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using MySqlConnector;

namespace SqlServer
{
    public class SqlServerDataReader : DbDataReader
    {
        readonly MySqlDataReader inner;
        readonly List<KeyValuePair<int, SqlServerParameter>> outs;
        bool done;

        internal SqlServerDataReader(MySqlDataReader inner, List<KeyValuePair<int, SqlServerParameter>> outs)
        {
            this.inner = inner;
            this.outs = outs;
            if (IsOutSet()) TakeOuts();
        }

        bool IsOutSet() => outs.Count > 0 && inner.FieldCount > 0 && inner.GetName(0).StartsWith("__out", StringComparison.Ordinal);

        void TakeOuts()
        {
            if (inner.Read())
                foreach (var o in outs)
                {
                    object v = inner.GetValue(o.Key);
                    if (inner.GetName(o.Key) == "__out_ret")
                        v = v is DBNull ? 0 : (object)Convert.ToInt32(v, CultureInfo.InvariantCulture);
                    o.Value.Value = v;
                }
            while (inner.NextResult()) { }
            done = true;
        }

        public override bool Read() => !done && inner.Read();

        public override bool NextResult()
        {
            if (done) return false;
            if (!inner.NextResult()) { done = true; return false; }
            if (IsOutSet()) { TakeOuts(); return false; }
            return true;
        }

        public override void Close()
        {
            if (inner.IsClosed) return;
            while (NextResult()) { }
            inner.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) Close();
            base.Dispose(disposing);
        }

        public override int Depth => inner.Depth;
        public override int FieldCount => inner.FieldCount;
        public override bool HasRows => !done && inner.HasRows;
        public override bool IsClosed => inner.IsClosed;
        public override int RecordsAffected => inner.RecordsAffected;
        public override object this[int ordinal] => inner.GetValue(ordinal);
        public override object this[string name] => inner.GetValue(inner.GetOrdinal(name));
        public override string GetName(int ordinal) => inner.GetName(ordinal);
        public override int GetOrdinal(string name) => inner.GetOrdinal(name);
        public override string GetDataTypeName(int ordinal) => inner.GetDataTypeName(ordinal);
        public override Type GetFieldType(int ordinal) => inner.GetFieldType(ordinal);
        public override object GetValue(int ordinal) => inner.GetValue(ordinal);
        public override int GetValues(object[] values) => inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => inner.IsDBNull(ordinal);
        public override DataTable GetSchemaTable() => inner.GetSchemaTable();
        public override IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);

        object V(int ordinal) => inner.GetValue(ordinal);
        static readonly IFormatProvider Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// SqlDataReader's typed getters throw InvalidCastException when the column's type differs
        /// from the one asked for; these convert instead, so a BIGINT 1 read through GetBoolean
        /// gives true.
        /// </summary>
        public override bool GetBoolean(int ordinal) => V(ordinal) is bool b ? b : Convert.ToBoolean(V(ordinal), Inv);
        public override byte GetByte(int ordinal) => V(ordinal) is byte b ? b : Convert.ToByte(V(ordinal), Inv);
        /// <summary>
        /// SqlDataReader.GetChar throws NotSupportedException; this one returns the first character
        /// of the value's text, and an empty string makes the indexer throw.
        /// </summary>
        public override char GetChar(int ordinal) => V(ordinal) is char c ? c : Convert.ToString(V(ordinal), Inv)[0];
        public override DateTime GetDateTime(int ordinal) => V(ordinal) is DateTime d ? d : Convert.ToDateTime(V(ordinal), Inv);
        public override decimal GetDecimal(int ordinal) => V(ordinal) is decimal d ? d : Convert.ToDecimal(V(ordinal), Inv);
        public override double GetDouble(int ordinal) => V(ordinal) is double d ? d : Convert.ToDouble(V(ordinal), Inv);
        public override float GetFloat(int ordinal) => V(ordinal) is float f ? f : Convert.ToSingle(V(ordinal), Inv);
        public override Guid GetGuid(int ordinal) => V(ordinal) is Guid g ? g : new Guid(Convert.ToString(V(ordinal), Inv));
        public override short GetInt16(int ordinal) => V(ordinal) is short s ? s : Convert.ToInt16(V(ordinal), Inv);
        public override int GetInt32(int ordinal) => V(ordinal) is int i ? i : Convert.ToInt32(V(ordinal), Inv);
        public override long GetInt64(int ordinal) => V(ordinal) is long l ? l : Convert.ToInt64(V(ordinal), Inv);
        public override string GetString(int ordinal) => V(ordinal) is string s ? s : Convert.ToString(V(ordinal), Inv);
    }
}
