/*
 * Request data naming one person by personId, together with a pass value.
 */
namespace TorvoVel.BLL.API.APIModels.FaceModels
{
    public class FindFace
    {
        public string personId { get; set; }
        public string pass { get; set; }
    }
}
