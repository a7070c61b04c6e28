using System.Data.Common;

namespace TorvoVel.DAL.DBOperation
{
    /// <summary>
    /// Checks on the database server the program works with.
    /// </summary>
    public static class DBOperationBase
    {
        /// <summary>
        /// Makes sure the TorvoVel database answers (its connection sets the server's SQL Server
        /// mode); throws when it does not.
        /// </summary>
        public static void CheckSqlServerMode()
        {
            using (DbConnection connection = DataBase.Connection(DataBase.ConnectionStr))
                connection.Open();
        }
    }
}
