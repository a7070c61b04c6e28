using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.Common
{
    /// <summary>
    /// What the screens share about this run: the database and the user who logged in.
    /// </summary>
    public static partial class Utility
    {
        public static string ConString
        {
            get { return DataBase.ConnectionStr; }
        }

        public static Users_Define CurrentUser { get; set; }
    }
}
