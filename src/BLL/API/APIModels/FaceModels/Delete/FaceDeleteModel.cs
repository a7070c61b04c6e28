
/*
 * Request and response shapes for deleting faces: one request is keyed by person id and the other
 * by face id, each with a pass value. Each response adds a string data field to the shared base
 * output.
 */
namespace TorvoVel.BLL.API.APIModels.FaceModels.Delete
{
    public class DeletePersonFaceOutputDto: UniubiBaseOutputDto
    {
        public string data { get; set; }
    }
      
    public class DeletePersonFace
    {
        public string personId { get; set; }
        public string pass { get; set; }
    }
    public class DeleteFace
    {
        public string faceId { get; set; }
        public string pass { get; set; }
    }
     public class DeleteFaceOutputDto: UniubiBaseOutputDto
    {
        public string data { get; set; }
    }
}
