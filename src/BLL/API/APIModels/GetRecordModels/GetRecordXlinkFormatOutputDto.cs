using TorvoVel.BLL.IOrecords.Convert.Model;
using System.Collections.Generic;

namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    /// <summary>
    /// Records already converted to AttendanceLog entries; no paging info comes with them.
    /// </summary>
    public class GetRecordXlinkFormatOutputDto:UniubiBaseOutputDto
    {
        public  List<AttendanceLog> data { get; set; }
    }
}
