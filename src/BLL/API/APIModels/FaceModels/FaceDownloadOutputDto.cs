using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorvoVel.BLL.API.APIModels.FaceModels
{
    /// <summary>
    /// Groups templates by EmpNo; one employee may hold several FaceDetails.
    /// </summary>
    public class FaceDownloadOutputDto
    {
        public string EmpNo { get; set; }
        public List<FaceDetails> FaceDetails { get; set; }
    }
    public class FaceDetails
    {
        /// <summary>
        /// Stored apart from FaceTemplate, not derived from it, so update both together.
        /// </summary>
        public int length { get; set; }

        public byte[] FaceTemplate { get; set; }

        public string FaceId { get; set; }
    }
}
