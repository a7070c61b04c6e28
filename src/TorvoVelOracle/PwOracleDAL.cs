/*
 * Writes attendance punches to the PW_ATTENDANCE table over one Oracle connection, which the
 * constructor opens and Dispose releases. A caller can check for an existing punch of the same
 * card at the same solar date and minute with existsAttendance, then add one with
 * insertAttendance. Both commands run on the shared connection with named parameters. The insert
 * that takes a personnel number and date strings does nothing.
 */
using System;
using Oracle.ManagedDataAccess.Client;

namespace TorvoVelOracle
{
    internal class PwOracleDAL : IDisposable
    {
        /// <summary>
        /// Set once in the constructor; its colon-prefixed placeholders match the parameter names
        /// added in insertAttendance.
        /// </summary>
        private string insertString;
        private OracleConnection _oracleConnectioncon;

        /// <summary>Opens the connection the inserts share.</summary>
        public PwOracleDAL(string conString)
        {
            insertString = "INSERT INTO PW_ATTENDANCE (CARD_NO, DEVICE_NO, PERSIAN_YEAR, PERSIAN_MONTH, PERSIAN_DAY, ATT_HOUR, ATT_MINUTE, IO_TYPE) " +
                           "VALUES (:cardNo, :deviceNo, :persianYear, :persianMonth, :persianDay, :hour, :minute, :ioType)";
            _oracleConnectioncon = new OracleConnection(conString);
            // The connection opens here, so a bad connection string or an unreachable server
            // throws from the constructor.
            _oracleConnectioncon.Open();
        }

        /// <summary>One punch: the card, the device, the solar date and the time of day.</summary>
        public void insertAttendance(int cardNo, int deviceNo, int persianYear, int persianMonth, int persianDay, int hour, int minute, int ioType)
        {
            using (OracleCommand cmd = new OracleCommand(insertString, _oracleConnectioncon))
            {
                // OracleCommand binds by position unless BindByName is set, so these adds must
                // follow the order of the VALUES placeholders.
                cmd.Parameters.Add(new OracleParameter("cardNo", cardNo));
                cmd.Parameters.Add(new OracleParameter("deviceNo", deviceNo));
                cmd.Parameters.Add(new OracleParameter("persianYear", persianYear));
                cmd.Parameters.Add(new OracleParameter("persianMonth", persianMonth));
                cmd.Parameters.Add(new OracleParameter("persianDay", persianDay));
                cmd.Parameters.Add(new OracleParameter("hour", hour));
                cmd.Parameters.Add(new OracleParameter("minute", minute));
                cmd.Parameters.Add(new OracleParameter("ioType", ioType));
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>Whether the table already holds a punch of the card at that date and minute.</summary>
        public bool existsAttendance(int cardNo, int persianYear, int persianMonth, int persianDay, int hour, int minute)
        {
            // Device and IO type are not part of the match, so a punch in the same minute from
            // another device still counts as existing.
            using (OracleCommand cmd = new OracleCommand("SELECT COUNT(*) FROM PW_ATTENDANCE WHERE CARD_NO = :cardNo AND PERSIAN_YEAR = :persianYear AND PERSIAN_MONTH = :persianMonth " +
                                                         "AND PERSIAN_DAY = :persianDay AND ATT_HOUR = :hour AND ATT_MINUTE = :minute", _oracleConnectioncon))
            {
                cmd.Parameters.Add(new OracleParameter("cardNo", cardNo));
                cmd.Parameters.Add(new OracleParameter("persianYear", persianYear));
                cmd.Parameters.Add(new OracleParameter("persianMonth", persianMonth));
                cmd.Parameters.Add(new OracleParameter("persianDay", persianDay));
                cmd.Parameters.Add(new OracleParameter("hour", hour));
                cmd.Parameters.Add(new OracleParameter("minute", minute));
                // Any count above zero gives true; for example, a count of 2 duplicate rows is
                // still just true.
                return Convert.ToInt32(cmd.ExecuteScalar()) > 0;
            }
        }


        /// <summary>
        /// Returns at once without touching the database.
        /// </summary>
        public void insertAttendanceZenriRa(int persNo, int cardNo, string ROLLCALL_DATE, string ROLLCALL_TIME, int deviceNo)
        {
            ;
        }

        public void Dispose()
        {
            // Disposing the connection also closes it; each command was already disposed by its
            // using block.
            _oracleConnectioncon?.Dispose();
        }
    }
}
