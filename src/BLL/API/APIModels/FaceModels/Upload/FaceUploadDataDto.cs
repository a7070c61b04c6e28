
/*
 * Face upload shapes: the request carries face and person ids, a pass and the image as base64. The
 * response wraps a data object that returns ids, the feature, the image path and an SDK version
 * string.
 */
namespace TorvoVel.BLL.API.APIModels.FaceModels.Upload
{
    public class FaceUploadDataDto
    {
        public string SDKVersion { get; set; }
        public string faceId { get; set; }
        public string feature { get; set; }
        public string id { get; set; }
        public string imgPath { get; set; }
        public string personId { get; set; }
    }

      
     public class FaceUploadDto
    {
        public string faceId { get; set; }
        public string personId { get; set; }
        public string pass { get; set; }
        public string base64 { get; set; }
        
    }
     public class FaceUploadOutputDto: UniubiBaseOutputDto
    {
        public FaceUploadDataDto data { get; set; }
    }

    
    

}
