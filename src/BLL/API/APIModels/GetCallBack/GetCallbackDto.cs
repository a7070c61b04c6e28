/*
 * Request data for reading callback settings; it carries only a pass value.
 */
namespace TorvoVel.BLL.API.APIModels.GetCallBack
{
    public class GetCallbackDto
    {
        public string pass { get; set; }
    }
}
