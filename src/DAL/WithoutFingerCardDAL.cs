/*
 * Declares a public class in TorvoVel.DAL with no members.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.DAL.LinQ;
    using System.Data.SqlClient;

    public class WithoutFingerCardDAL
    {
    }
}
