/*
 * Implements the test-link contract for PWXXXX devices. TestLink does nothing, so GetSerialNumber
 * and GetVersionNumber keep returning null after it is called.
 */
using TorvoVel.BLL.TestLink.Interface;
using TorvoVel.BLL.TestLink.Model;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.TestLink.Factories
{
    public class PwXXXXTestLink : ITestLink
    {
        TestLinkDeviceDto device;

        string serialNumber;
        string version;

        public PwXXXXTestLink(TestLinkDeviceDto device)
        {
            this.device = device;
        }

        public string GetSerialNumber()
        {
            return serialNumber;
        }

        public string GetVersionNumber()
        {
            return version;
        }

        public void TestLink()
        {
        }
    }
}
