/*
 * Plain data holder pairing a name with a command code and device type.
 */
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL
{
    public class DeviceOperation
    {
        public string Name { get; set; }
        public ClsEnum.Comannds CMD_Code { get; set; }
        public EnumClass.enumDeviceType DeviceType { get; set; }
    }
}
