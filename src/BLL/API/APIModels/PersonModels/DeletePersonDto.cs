/*
 * Request naming one person to delete by id, with a pass value.
 */
namespace TorvoVel.BLL.API.APIModels.PersonModels
{
    public class DeletePersonDto
    {
        public DeletePersonDto() { }
        /// <summary>
        /// Sets only id; pass stays null until assigned.
        /// </summary>
        public DeletePersonDto(string id) { this.id = id; }

        public string pass { get; set; }
        public string id { get; set; }
    }
}
