/*
 * Writes one person's offline settings, including twelve nullable acs bytes and an access level,
 * through the spUpdateOfflinePerson procedure on the context from DataLayer.
 */
using System.Data.SqlClient;  


namespace TorvoVel.DAL
{
    public class EditInfoPersonnelDAL
    {
        private int commandTimeout;

        public bool UpdateToPersonnel(long empNo, string password, int privilege, bool enabled, int StatusType, int LastModifier, byte? acs0, byte? acs01, byte? acs02, byte? acs03, byte? acs04, byte? acs05, byte? acs06, byte? acs07, byte? acs08, byte? acs09, byte? acs10, byte? acs11, int accessLevel)
        {
            // The last procedure argument is fixed to false.
            DataLayer.GetDataContext().spUpdateOfflinePerson(empNo, password, privilege, enabled, StatusType, LastModifier, acs0, acs01, acs02, acs03, acs04, acs05, acs06, acs07, acs08, acs09, acs10, acs11, accessLevel, false); 
            // Always returns true, so a failed procedure call reaches the caller as an exception
            // rather than as a false result.
            return true;
        }
    }
}
