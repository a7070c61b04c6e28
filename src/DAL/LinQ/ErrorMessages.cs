/*
 * Holds the text shown when a delete does not succeed.
 */
namespace TorvoVel.DAL.LinQ
{
    public partial class ErrorMessages
    {
        public const string DELETE_OPERATION_FAILD = "Delete failed.";
    }
}
