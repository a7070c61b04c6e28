/*
 * Loads error messages from a named resource and returns a message by error name.
 */
namespace TorvoVel.ErrorHandling
{
    public interface IErrorHandler
    {
        void Load(string ResourceFileName);

        string GetErrorMessage(string errorName);
    }
}
