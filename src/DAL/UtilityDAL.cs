/*
 * Each method opens its own connection or data context and disposes it before returning, so no
 * state lives between calls. Saved values go through raw ADO.NET commands on AppRegistry, user and
 * device rights through PWComLinqDataContext, and the nested enum tags each right.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Globalization;
using System.Linq;
using System.Threading;

namespace TorvoVel.DAL.LinQ
{
    /// <summary>
    /// Small database helpers of the monitoring screen: the program's saved values (AppRegistry
    /// table), the user's device rights, the server's clock.
    /// </summary>
    public static class UtilityDAL
    {
        /// <summary>One device and whether the user may work with its data.</summary>
        public class DevicePower
        {
            public string DeviceNo;
            /// <summary>
            /// Text, not bool: StaffDevicePower sets it to "TRUE" or "FALSE".
            /// </summary>
            public string Checked;
            public EnumAccesManager.DAL.PwDeviceAccessType AccessType;
        }

        /// <summary>All saved values, by name.</summary>
        public static Dictionary<string, string> GetRegistry()
        {
            // Names compare ignoring case, so rows named Theme and THEME share one key and the
            // later row read wins.
            var values = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            using (DbConnection cn = Open())
            {
                DbCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT Name, Value FROM AppRegistry";
                using (DbDataReader r = cmd.ExecuteReader())
                    while (r.Read())
                        values[r.GetString(0)] = r.IsDBNull(1) ? null : r.GetString(1);
            }
            return values;
        }

        public static void SetRegistry(string name, string value)
        {
            using (DbConnection cn = Open())
            {
                DbCommand cmd = cn.CreateCommand();
                // Deleting first and then inserting leaves one row for the name whether or not it
                // existed; @n serves both statements.
                cmd.CommandText = "DELETE FROM AppRegistry WHERE Name = @n; INSERT INTO AppRegistry (Name, Value) VALUES (@n, @v)";
                Add(cmd, "@n", name);
                // A null value is stored as SQL NULL, which GetRegistry reads back as null.
                Add(cmd, "@v", value);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The admin user sees every device.</summary>
        public static bool IsAdmin(int userID)
        {
            // True only when the ID belongs to a user whose name equals admin; an unknown ID gives
            // false.
            using (var db = new PWComLinqDataContext())
                return db.Users_Defines.Any(u => u.Users_Define_ID == userID && u.UserName == "admin");
        }

        /// <summary>
        /// Every device, checked when the user has an access row for it; empty when the user has
        /// no access rows at all.
        /// </summary>
        public static List<DevicePower> StaffDevicePower(int userID)
        {
            using (var db = new PWComLinqDataContext())
            {
                var allowed = db.Users_DeviceAccessLevel1s.Where(a => a.UserID == userID).Select(a => a.DeviceID).ToList();
                // A user with no access rows gets no devices at all, not every device unchecked.
                if (allowed.Count == 0) return new List<DevicePower>();
                // ToList loads all devices first, so ToString and the Contains check run in memory
                // against the allowed IDs.
                return db.vwDevices.ToList().Select(d => new DevicePower
                {
                    DeviceNo = d.DeviceNo.ToString(),
                    Checked = allowed.Contains(d.DeviceID) ? "TRUE" : "FALSE",
                    AccessType = EnumAccesManager.DAL.PwDeviceAccessType.Data
                }).ToList();
            }
        }

        public static DateTime GetServerDateTime()
        {
            using (DbConnection cn = Open())
            {
                DbCommand cmd = cn.CreateCommand();
                cmd.CommandText = "SELECT NOW()";
                return Convert.ToDateTime(cmd.ExecuteScalar());
            }
        }

        public static void ChangeCulture(string name)
        {
            // Only the calling thread's formatting culture changes; an unknown name throws
            // CultureNotFoundException.
            Thread.CurrentThread.CurrentCulture = new CultureInfo(name);
        }

        private static DbConnection Open()
        {
            // Returns an opened connection; every caller disposes it through using.
            DbConnection cn = DataBase.Connection(DataBase.ConnectionStr);
            cn.Open();
            return cn;
        }

        private static void Add(DbCommand cmd, string name, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            // ADO.NET treats a null Value as a missing parameter, so null becomes DBNull.Value.
            p.Value = value ?? (object)DBNull.Value;
            cmd.Parameters.Add(p);
        }
    }
}

namespace TorvoVel.DAL.LinQ
{
    public static class EnumAccesManager
    {
        public static class DAL
        {
            /// <summary>What a device right covers.</summary>
            public enum PwDeviceAccessType { Data = 0, Setting = 1 }
        }
    }
}
