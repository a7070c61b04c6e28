/*
 * Writes each record a device reports into one tblEventLog row. The three AddRecord overloads
 * differ only in which values they take, and each hands its values to Save. Save opens its own
 * connection, runs one parameterised INSERT and closes the connection, so records are never
 * batched and each call stands alone.
 */
using System;
using System.Data.Common;
using TorvoVel.DAL;

namespace TorvoVel.BLL.Monitoring
{
    /// <summary>
    /// Saves a record a device reports while online into tblEventLog (the monitoring log the
    /// records grid reads through spGetRecsInMonitoring).
    /// </summary>
    public static class Record
    {
        public static void AddRecord(DateTime time, int verifyType, int pin, short workCode, int attState, int deviceID)
        {
            Save(time, verifyType, pin, workCode, attState, deviceID, null);
        }

        /// <summary>
        /// AttState is stored as 0 for records that carry no attendance state.
        /// </summary>
        public static void AddRecord(DateTime time, int verifyType, int pin, short workCode, int deviceID)
        {
            Save(time, verifyType, pin, workCode, 0, deviceID, null);
        }

        /// <summary>
        /// WorkCode is stored as 0 here, and the status text is kept.
        /// </summary>
        public static void AddRecord(DateTime time, int verifyType, int pin, short isInvalid, short attState, int deviceID, string status)
        {
            Save(time, verifyType, pin, 0, attState, deviceID, status);
        }

        private static void Save(DateTime time, int verifyType, int pin, int workCode, int attState, int deviceID, string status)
        {
            using (DbConnection cn = DataBase.Connection(DataBase.ConnectionStr))
            {
                cn.Open();
                DbCommand cmd = cn.CreateCommand();
                cmd.CommandText = "INSERT INTO tblEventLog (DeviceID, PIN, AttState, VerifyType, WorkCode, EventTime, InsertDate, Status) VALUES (@d, @p, @a, @v, @w, @t, @i, @s)";
                Add(cmd, "@d", deviceID);
                Add(cmd, "@p", pin);
                Add(cmd, "@a", attState);
                Add(cmd, "@v", verifyType);
                Add(cmd, "@w", workCode);
                Add(cmd, "@t", time);
                // EventTime is the device's time, while InsertDate is this computer's clock when
                // the row is written.
                Add(cmd, "@i", DateTime.Now);
                // A parameter whose Value is null counts as not supplied, so a null status must be
                // passed as DBNull.Value to store SQL NULL.
                Add(cmd, "@s", (object)status ?? DBNull.Value);
                cmd.ExecuteNonQuery();
            }
        }

        private static void Add(DbCommand cmd, string name, object value)
        {
            DbParameter p = cmd.CreateParameter();
            p.ParameterName = name;
            p.Value = value;
            cmd.Parameters.Add(p);
        }
    }
}
