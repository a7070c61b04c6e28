using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Xml.Serialization;

namespace TorvoVel.BLL.API.APIModels.PersonModels
{
    /// <summary>
    /// Base response fields plus the effective and invalid results of a delete.
    /// </summary>
    public class DeletePersonOutputDto : UniubiBaseOutputDto
    {
        /// <summary>The id the delete was asked for.</summary>
        public string personId { get; set; }


        public DeletePersonDataOutputDto data { get; set; }
    }
}
