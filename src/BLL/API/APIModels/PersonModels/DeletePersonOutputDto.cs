using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Xml.Serialization;

namespace TorvoVel.BLL.API.APIModels.PersonModels
{
    /// <summary>
    /// Base response fields plus the effective and invalid results of a delete.
    /// </summary>
    public class DeletePersonOutputDto : UniubiBaseOutputDto
    {

        public DeletePersonDataOutputDto data { get; set; }
    }
}
