using System;
using Oracle.ManagedDataAccess.Client;

namespace TorvoVelOracle
{
    /// <summary>
    /// Implements IDisposable and holds an Oracle connection field. Create it in a using block so
    /// Dispose runs after the inserts.
    /// </summary>
    internal class PwOracleDAL : IDisposable
    {
        private string insertString;
        private OracleConnection _oracleConnectioncon;

        public PwOracleDAL(string conString)
        {
            ;
        }

        public void insertAttendance(int cardNo, int deviceNo, int persianYear, int persianMonth, int persianDay, int hour, int minute, int ioType)
        {
            ;
        }


        public void insertAttendanceZenriRa(int persNo, int cardNo, string ROLLCALL_DATE, string ROLLCALL_TIME, int deviceNo)
        {
            ;
        }

        public void Dispose()
        {
            ;
        }
    }
}
