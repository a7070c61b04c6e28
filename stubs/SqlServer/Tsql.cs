// Stand-in for Microsoft SQL Server's T-SQL dialect: rewrites the T-SQL that LINQ to SQL and the
// project send into what MariaDB (sql_mode MSSQL, [bracket] names) takes. String literals
// ('..', N'..') are left as they are. Rewritten:
// - "[dbo]." / "dbo." prefixes are removed.
// - SELECT [DISTINCT] TOP (n) / TOP n ...  ->  SELECT [DISTINCT] ... LIMIT n at the end of that
//   select (end of the statement, or the ')' closing its subquery).
// - SCOPE_IDENTITY(), @@IDENTITY -> LAST_INSERT_ID(); @@ROWCOUNT -> ROW_COUNT(); GETDATE() -> NOW();
//   GETUTCDATE() -> UTC_TIMESTAMP(); NEWID() -> UUID(); ISNULL( -> IFNULL(; LEN( -> CHAR_LENGTH(;
//   DATALENGTH( -> LENGTH(; CHARINDEX( -> LOCATE(.
// - CONVERT(type, x[, style]) -> CAST(x AS type') with Int/SmallInt/TinyInt/BigInt -> SIGNED,
//   Bit -> UNSIGNED, [N]VarChar(n)/[N]Char/[N]Text -> CHAR[(n)], DateTime* -> DATETIME(6),
//   Date -> DATE, Time -> TIME(6), Decimal/Numeric -> DECIMAL, Money -> DECIMAL(19,4),
//   Float -> DOUBLE, Real -> FLOAT, UniqueIdentifier -> CHAR(36), [Var]Binary/Image -> BINARY.
// - DATEADD(part, n, d) -> DATE_ADD(d, INTERVAL n unit); DATEDIFF(day, a, b) -> (TO_DAYS(b) - TO_DAYS(a)),
//   other parts -> TIMESTAMPDIFF(unit, a, b) (whole units, not boundaries);
//   DATEPART(part, d) -> EXTRACT(unit FROM d) (weekday -> DAYOFWEEK, dayofyear -> DAYOFYEAR).
// - A batch of several statements without ';' (LINQ to SQL's "INSERT ... VALUES (..)\n\nSELECT
//   CONVERT(Int,SCOPE_IDENTITY()) AS [value]") is split where a line at bracket depth 0 starts
//   with SELECT/INSERT/UPDATE/DELETE/EXEC/EXECUTE/DECLARE/CALL (not a SELECT after UNION/ALL/
//   EXCEPT/INTERSECT, in a WITH statement, or after an INSERT without VALUES) and joined by ';'.
// - EXEC [@ret =] name args  (also a batch's first statement that is a bare procedure name with
//   arguments, as T-SQL allows)  ->  CALL name(args), "@x = " argument names dropped, arguments
//   kept in the order given. An argument marked OUTPUT goes through a session variable @__oN, set
//   from the parameter first (InputOutput) or NULL (Output), and read back afterwards.
//   The return value: MariaDB procedures return none, so the stand-in sets the session variable
//   @RETURN_VALUE to NULL before the CALL and hands its value after the CALL to the return
//   parameter (0 when still NULL). A procedure that is to return n does SET @RETURN_VALUE = n.
//   The read-back is one extra result set "SELECT @RETURN_VALUE AS __out_ret, @__o1 AS __out1, ..." that
//   SqlServerDataReader takes into the parameters instead of showing it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServer
{
    internal static class Tsql
    {
        const RegexOptions I = RegexOptions.IgnoreCase;
        static readonly Regex Literal = new Regex(@"N?'(?:[^']|'')*'");
        static readonly Regex Placeholder = new Regex("\u0001(\\d+)\u0002");
        static readonly Regex StatementStart = new Regex(@"^(SELECT|INSERT|UPDATE|DELETE|EXEC|EXECUTE|DECLARE|CALL)\b", I);
        static readonly Regex Top = new Regex(@"\bSELECT(\s+DISTINCT)?\s+TOP\s*(?:\(\s*([^()]+?)\s*\)|(\d+))", I);
        static readonly Regex Func = new Regex(@"\b(CONVERT|DATEADD|DATEDIFF|DATEPART)\s*\(", I);
        static readonly Regex Exec = new Regex(@"^EXEC(?:UTE)?\s+(?:(@\w+)\s*=\s*)?([\w\[\]\.]+)\s*(.*)$", I | RegexOptions.Singleline);
        static readonly Regex BareProc = new Regex(@"^(?!(?:EXEC|EXECUTE|SELECT|INSERT|UPDATE|DELETE|WITH|SET|DECLARE|CALL|TRUNCATE|CREATE|DROP|ALTER|IF|BEGIN|COMMIT|ROLLBACK|START|USE|SHOW|REPLACE|DO|GRANT|REVOKE|LOCK|UNLOCK|EXPLAIN|DESCRIBE|PRINT|WHILE|RETURN)\b)[\w\[\]\.]+(\s|$)", I);
        static readonly (Regex, string)[] Plain =
        {
            (new Regex(@"(\[dbo\]|\bdbo)\s*\.\s*", I), ""),
            (new Regex(@"\bSCOPE_IDENTITY\s*\(\s*\)|@@IDENTITY\b", I), "LAST_INSERT_ID()"),
            (new Regex(@"@@ROWCOUNT\b", I), "ROW_COUNT()"),
            (new Regex(@"\bGETDATE\s*\(\s*\)", I), "NOW()"),
            (new Regex(@"\bGETUTCDATE\s*\(\s*\)", I), "UTC_TIMESTAMP()"),
            (new Regex(@"\bNEWID\s*\(\s*\)", I), "UUID()"),
            (new Regex(@"\bISNULL\s*\(", I), "IFNULL("),
            (new Regex(@"\bLEN\s*\(", I), "CHAR_LENGTH("),
            (new Regex(@"\bDATALENGTH\s*\(", I), "LENGTH("),
            (new Regex(@"\bCHARINDEX\s*\(", I), "LOCATE("),
        };

        public static string Rewrite(string sql, SqlServerParameterCollection ps, List<KeyValuePair<int, SqlServerParameter>> outs)
        {
            var literals = new List<string>();
            string s = Literal.Replace(sql, m => { literals.Add(m.Value); return "\u0001" + (literals.Count - 1) + "\u0002"; });
            foreach (var (re, to) in Plain) s = re.Replace(s, to);
            s = Functions(s);
            var statements = Split(s);
            var result = new List<string>();
            for (int i = 0; i < statements.Count; i++)
            {
                string st = statements[i];
                if (i == 0 && BareProc.IsMatch(st)) st = "EXEC " + st;
                var m = Exec.Match(st);
                if (m.Success) result.AddRange(Call(m, ps, outs));
                else result.Add(Limit(st));
            }
            return Placeholder.Replace(string.Join(";\n", result), m => literals[int.Parse(m.Groups[1].Value)]);
        }

        // Splits a batch into statements (see the top of the file).
        static List<string> Split(string s)
        {
            var list = new List<string>();
            var cur = new StringBuilder();
            int depth = 0;
            foreach (string line in s.Split('\n'))
            {
                string t = line.TrimStart();
                string sofar = cur.ToString().Trim();
                if (depth == 0 && sofar.Length > 0 && StatementStart.IsMatch(t))
                {
                    bool keep = Regex.IsMatch(sofar, @"\b(UNION|ALL|EXCEPT|INTERSECT)$", I) || Regex.IsMatch(sofar, @"^WITH\b", I)
                        || (Regex.IsMatch(t, @"^SELECT\b", I) && Regex.IsMatch(sofar, @"^INSERT\b", I) && !Regex.IsMatch(sofar, @"\bVALUES\b", I));
                    if (!keep) { list.Add(sofar); cur.Clear(); }
                }
                foreach (char c in line)
                {
                    if (c == '(') depth++;
                    else if (c == ')') depth--;
                    if (c == ';' && depth == 0) { list.Add(cur.ToString().Trim()); cur.Clear(); }
                    else cur.Append(c);
                }
                cur.Append('\n');
            }
            list.Add(cur.ToString().Trim());
            return list.Where(x => x.Length > 0).ToList();
        }

        // SELECT TOP (n) ... -> SELECT ... LIMIT n, each TOP in turn from the left.
        static string Limit(string s)
        {
            Match m;
            while ((m = Top.Match(s)).Success)
            {
                string n = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[3].Value;
                int end = m.Index + m.Length, depth = 0;
                for (; end < s.Length; end++)
                {
                    if (s[end] == '(') depth++;
                    else if (s[end] == ')' && --depth < 0) break;
                }
                string head = s.Substring(0, m.Index) + "SELECT" + m.Groups[1].Value;
                s = head + s.Substring(m.Index + m.Length, end - m.Index - m.Length).TrimEnd() + " LIMIT " + n + s.Substring(end);
            }
            return s;
        }

        // CONVERT/DATEADD/DATEDIFF/DATEPART, last one first so that nested calls are already done.
        static string Functions(string s)
        {
            while (true)
            {
                var m = Func.Matches(s).Cast<Match>().LastOrDefault();
                if (m == null) return s;
                int close;
                var a = Args(s, m.Index + m.Length, out close);
                string f = m.Groups[1].Value.ToUpperInvariant(), to;
                if (f == "CONVERT") to = "CAST(" + a[1] + " AS " + CastType(a[0]) + ")";
                else
                {
                    string part = a[0].Trim().ToLowerInvariant(), unit = Unit(part);
                    if (f == "DATEADD")
                        to = unit == "MS" ? "DATE_ADD(" + a[2] + ", INTERVAL (" + a[1] + ") * 1000 MICROSECOND)"
                                          : "DATE_ADD(" + a[2] + ", INTERVAL (" + a[1] + ") " + unit + ")";
                    else if (f == "DATEDIFF")
                        to = unit == "DAY" ? "(TO_DAYS(" + a[2] + ") - TO_DAYS(" + a[1] + "))"
                           : unit == "MS" ? "(TIMESTAMPDIFF(MICROSECOND, " + a[1] + ", " + a[2] + ") DIV 1000)"
                           : "TIMESTAMPDIFF(" + unit + ", " + a[1] + ", " + a[2] + ")";
                    else
                        to = part == "weekday" || part == "dw" ? "DAYOFWEEK(" + a[1] + ")"
                           : part == "dayofyear" || part == "dy" || part == "y" ? "DAYOFYEAR(" + a[1] + ")"
                           : unit == "MS" ? "(EXTRACT(MICROSECOND FROM " + a[1] + ") DIV 1000)"
                           : "EXTRACT(" + unit + " FROM " + a[1] + ")";
                }
                s = s.Substring(0, m.Index) + to + s.Substring(close + 1);
            }
        }

        // The depth-0 comma-separated arguments from start up to the matching ')' (its index in close).
        static List<string> Args(string s, int start, out int close)
        {
            var a = new List<string>();
            int depth = 0, from = start;
            for (close = start; close < s.Length; close++)
            {
                char c = s[close];
                if (c == '(') depth++;
                else if (c == ')' && depth-- == 0) break;
                else if (c == ',' && depth == 0) { a.Add(s.Substring(from, close - from).Trim()); from = close + 1; }
            }
            a.Add(s.Substring(from, Math.Min(close, s.Length) - from).Trim());
            return a;
        }

        static string Unit(string part)
        {
            switch (part)
            {
                case "year": case "yy": case "yyyy": return "YEAR";
                case "quarter": case "qq": case "q": return "QUARTER";
                case "month": case "mm": case "m": return "MONTH";
                case "week": case "wk": case "ww": return "WEEK";
                case "hour": case "hh": return "HOUR";
                case "minute": case "mi": case "n": return "MINUTE";
                case "second": case "ss": case "s": return "SECOND";
                case "millisecond": case "ms": return "MS";
                default: return "DAY"; // day, dd, d, dayofyear, weekday
            }
        }

        static string CastType(string type)
        {
            var m = Regex.Match(type.Trim().Trim('[', ']'), @"^(\w+)\s*(?:\(\s*([^)]*)\))?", I);
            string name = m.Groups[1].Value.ToLowerInvariant(), len = m.Groups[2].Value.Trim();
            switch (name)
            {
                case "int": case "smallint": case "tinyint": case "bigint": return "SIGNED";
                case "bit": return "UNSIGNED";
                case "varchar": case "nvarchar": case "char": case "nchar": case "text": case "ntext": case "sysname":
                    return len.Length == 0 || len.Equals("max", StringComparison.OrdinalIgnoreCase) ? "CHAR" : "CHAR(" + len + ")";
                case "datetime": case "datetime2": case "smalldatetime": case "datetimeoffset": return "DATETIME(6)";
                case "date": return "DATE";
                case "time": return "TIME(6)";
                case "decimal": case "numeric": return len.Length == 0 ? "DECIMAL(18,0)" : "DECIMAL(" + len + ")";
                case "money": case "smallmoney": return "DECIMAL(19,4)";
                case "float": return "DOUBLE";
                case "real": return "FLOAT";
                case "uniqueidentifier": return "CHAR(36)";
                case "binary": case "varbinary": case "image": return "BINARY";
                default: return type;
            }
        }

        // EXEC [@ret =] name args -> [SET ...;] CALL name(args) [; SELECT @RETURN_VALUE AS __out_ret, @__o1 AS __out1 ...]
        static IEnumerable<string> Call(Match m, SqlServerParameterCollection ps, List<KeyValuePair<int, SqlServerParameter>> outs)
        {
            var sets = new List<string>();
            var reads = new List<string>();
            if (m.Groups[1].Success)
            {
                sets.Add("@RETURN_VALUE = NULL");
                int i = ps.IndexOf(m.Groups[1].Value);
                if (i >= 0) outs.Add(new KeyValuePair<int, SqlServerParameter>(reads.Count, ps[i]));
                reads.Add("@RETURN_VALUE");
            }
            var args = new List<string>();
            string rest = m.Groups[3].Value.Trim();
            if (rest.Length > 0)
                foreach (string raw in Args(rest + ")", 0, out _))
                {
                    string arg = Regex.Replace(raw, @"^@\w+\s*=\s*", "");
                    var o = Regex.Match(arg, @"^(.*?)\s+OUT(PUT)?$", I | RegexOptions.Singleline);
                    if (!o.Success) { args.Add(arg); continue; }
                    arg = o.Groups[1].Value.Trim();
                    string v = "@__o" + reads.Count;
                    int i = ps.IndexOf(arg);
                    var p = i >= 0 ? ps[i] : null;
                    sets.Add(v + " = " + (p != null && p.Direction == ParameterDirection.InputOutput ? arg : "NULL"));
                    if (p != null) outs.Add(new KeyValuePair<int, SqlServerParameter>(reads.Count, p));
                    reads.Add(v);
                    args.Add(v);
                }
            var list = new List<string>();
            if (sets.Count > 0) list.Add("SET " + string.Join(", ", sets));
            list.Add("CALL " + Regex.Replace(m.Groups[2].Value, @"\[([^\]]*)\]", "`$1`") + "(" + string.Join(", ", args) + ")");
            if (reads.Count > 0) list.Add("SELECT " + string.Join(", ", reads.Select(r => r + " AS __out" + (r == "@RETURN_VALUE" ? "_ret" : r.Substring(4)))));
            return list;
        }
    }
}
