/*
 * Describes one person to create: id, name, ID-card and number fields, tag, phone and password,
 * with permission fields that are mostly ints, while idCardPermission is a string.
 * SendCreatePersonDto wraps it with a pass value.
 */
namespace TorvoVel.BLL.API.APIModels.PersonModels
{
   public class CreatePersonDto
    {
        public string id { get; set; }
        public string name { get; set; }
        public string idcardNum { get; set; }
        public string iDNumber { get; set; }
        public int facePermission { get; set; }
        public string idCardPermission { get; set; }
        public int faceAndCardPermission { get; set; }
        public int iDPermission { get; set; }
        public string tag { get; set; }
        public string phone { get; set; }
        public string password { get; set; }
        public int passwordPermission { get; set; }
    }
}
