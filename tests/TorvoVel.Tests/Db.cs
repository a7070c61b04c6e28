using System;
using System.Diagnostics;
using TorvoVel.Properties;

namespace TorvoVel.Tests
{
    /// <summary>
    /// Points the program's settings at the test databases and reloads their schema and sample data.
    /// </summary>
    public static class Db
    {
        private static readonly string Root = System.IO.Path.GetFullPath(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../.."));

        // Each checkout gets its own test databases, so runs in two checkouts don't meet.
        private static readonly string Suffix = (System.Linq.Enumerable.Sum(System.Linq.Enumerable.Select(Root, (c, i) => c * (i + 1))) % 1000000).ToString();

        public static readonly string TorvoVel = "Server=127.0.0.1;Database=TorvoVelTest" + Suffix + ";User ID=torvo;Password=torvo;";
        public static readonly string ZaltaVel = "Server=127.0.0.1;Database=ZaltaVelTest" + Suffix + ";User ID=torvo;Password=torvo;";
        public static readonly string Oracle = "Server=127.0.0.1;Database=OracleTest" + Suffix + ";User ID=torvo;Password=torvo;";

        public static void Reset()
        {
            // The screens' workers share the pool with the device stand-ins' listeners that earlier
            // tests leave running.
            System.Threading.ThreadPool.SetMinThreads(64, 64);
            Settings.Default.ConnectionStringTorvoVel = TorvoVel;
            Settings.Default.ConnectionStringZaltaVel = ZaltaVel;
            Settings.Default.ConnectionStringOracle = Oracle;
            Load("TorvoVelTest" + Suffix, "src/DAL/Schema/TorvoVel.sql", "tests/Data.sql");
            // The sample data's Uniubi terminal is for runs by hand (README); the tests start their own.
            using (var db = new TorvoVel.DAL.LinQ.PWComLinqDataContext()) db.ExecuteCommand("DELETE FROM Devices WHERE DeviceID = 5");
            Load("ZaltaVelTest" + Suffix, "src/DAL/Schema/ZaltaVel.sql");
            Load("OracleTest" + Suffix, "src/DAL/Schema/Oracle.sql");
        }

        private static void Load(string db, params string[] scripts)
        {
            string sql = "DROP DATABASE IF EXISTS " + db + "; CREATE DATABASE " + db + "; USE " + db + ";";
            foreach (string s in scripts)
                sql += System.IO.File.ReadAllText(System.IO.Path.Combine(Root, s));
            ProcessStartInfo psi = new ProcessStartInfo("mysql", "-h127.0.0.1 -utorvo -ptorvo")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardError = true
            };
            using (Process p = Process.Start(psi))
            {
                p.StandardInput.Write(sql);
                p.StandardInput.Close();
                string err = p.StandardError.ReadToEnd();
                p.WaitForExit();
                if (p.ExitCode != 0)
                    throw new InvalidOperationException(err);
            }
        }
    }
}
