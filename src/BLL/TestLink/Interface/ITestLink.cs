/*
 * Contract for running a link test and reading serial and version strings.
 */
namespace TorvoVel.BLL.TestLink.Interface
{
    public interface ITestLink
    {
        void TestLink();
        string GetSerialNumber();
        string GetVersionNumber();

    }
}
