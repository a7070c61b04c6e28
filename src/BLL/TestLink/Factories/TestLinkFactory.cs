/*
 * Chooses the ITestLink implementation from a device's SystemType. Callers can then run TestLink
 * and read the serial and version numbers without knowing the device family.
 */
using TorvoVel.BLL.TestLink.Interface;
using TorvoVel.BLL.TestLink.Model;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.TestLink.Factories
{
    public class TestLinkFactory
    {
        public static ITestLink getTestLink(TestLinkDeviceDto device)
        {
                switch (device.SystemType)
                {
                    case EnumClass.enumSystemType.ZK:
                        return new ZKTestLink(device);
                    case EnumClass.enumSystemType.PWXXXX:
                        return new PwXXXXTestLink(device);
                    case EnumClass.enumSystemType.Pw18XX:
                        return new Pw18XXTestLink(device);
                    // Any other system type falls back to the ZK implementation.
                    default:
                        return new ZKTestLink(device);
                }
        }
    }
}
