
/*
 * Empty class with no members; it holds no state or behaviour.
 */
namespace TorvoVel.BLL.API.APIModels.DeviceModels
{
    public class DeviceParameter
    {
       
    }
}
