/*
 * Has the same shape as the Oracle attendance writer but uses Npgsql. The constructor,
 * insertAttendance and Dispose have empty bodies, so no connection opens and both fields stay
 * null.
 */
using System;
using Npgsql;

namespace TorvoVelPostgreSQL
{
    internal class PwPostgreSQLDAL : IDisposable
    {
        private string insertString;
        private NpgsqlConnection _NpgsqlConnection;

        public PwPostgreSQLDAL(string conString)
        {
            ;
        }

        public void insertAttendance(int cardNo, int deviceNo, int persianYear, int persianMonth, int persianDay, int hour, int minute, int ioType)
        {
            ;
        }

        public void Dispose()
        {
            ;
        }
    }
}
