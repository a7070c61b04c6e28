/*
 * Data part of DeletePersonOutputDto, with effective and invalid each held as one string.
 */
namespace TorvoVel.BLL.API.APIModels.PersonModels
{
    public class DeletePersonDataOutputDto
    {
        public string effective { get; set; }
        public string invalid { get; set; }
    }
}
