/*
 * Extends UniubiBaseParamDto with a single integer DeviceNo property.
 */
using TorvoVel.BLL.API.APIModels;

namespace TorvoVel.BLL.AutoGetRecord.Model
{
    public class SetUrlDeviceDto : UniubiBaseParamDto
    {
        public int DeviceNo { get; set; }


    }
}
