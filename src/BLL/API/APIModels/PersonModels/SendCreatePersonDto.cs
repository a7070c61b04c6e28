/*
 * Wraps a CreatePersonDto with a pass value to form the create request.
 */
namespace TorvoVel.BLL.API.APIModels.PersonModels
{
    public class SendCreatePersonDto
    {
        public SendCreatePersonDto() { }
        /// <summary>
        /// Sets only person; pass stays null until assigned.
        /// </summary>
        public SendCreatePersonDto(CreatePersonDto person) { this.person = person; }

        public string pass { get; set; }
        public CreatePersonDto person { get; set; }
    }
}
