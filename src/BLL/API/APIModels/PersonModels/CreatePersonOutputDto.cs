/*
 * Adds no members, so a create-person response is read through UniubiBaseOutputDto alone.
 */
using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Xml.Serialization;

namespace TorvoVel.BLL.API.APIModels.PersonModels
{
    public class CreatePersonOutputDto : UniubiBaseOutputDto
    {
    }
}
