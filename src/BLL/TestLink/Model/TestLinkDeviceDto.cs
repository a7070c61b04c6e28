/*
 * Carries what the factory and test-link classes read: the device address, the password, and the
 * system type that selects the implementation.
 */
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.TestLink.Model
{
    public class BaseTestLinkDeviceDto
    {
        public string IP { get; set; }

        public string Password { get; set; }

        public EnumClass.enumSystemType SystemType { get; set; }
        public int DeviceNo { get; set; }
    }

    public class TestLinkDeviceDto : BaseTestLinkDeviceDto
    {

    }
}
