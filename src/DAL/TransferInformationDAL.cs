/*
 * Declares an internal class in TorvoVel.DAL with no members.
 */
namespace TorvoVel.DAL
{
    internal class TransferInformationDAL
    {
    }
}
