/*
 * Carries the result of a face download for one employee: a raw file buffer with its length and
 * kind, plus a list of FaceDetails records, each holding an id, file path, type, length and
 * template bytes.
 */
using TorvoVel.BLL.API.APIModels.MonitoringModels;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TorvoVel.BLL.API.APIModels.FaceModels
{
    public class FaceDownloadOutputDto
    {
        /// <summary>The face image file read over FTP, its length and its kind (Backup1, Backup2 ...).</summary>
        public byte[] buffer { get; set; }
        public long lenth { get; set; }
        public string type { get; set; }

        public string EmpNo { get; set; }
        public List<FaceDetails> FaceDetails { get; set; }
    }
    public class FaceDetails
    {
        public string faceId { get; set; }
        public string filePath { get; set; }
        public string type { get; set; }

        public int length { get; set; }

        /// <summary>
        /// Holds template bytes for each face, apart from the outer file buffer.
        /// </summary>
        public byte[] FaceTemplate { get; set; }

        public string FaceId { get; set; }
    }
}
