using System;
using System.Collections.Generic;

namespace TorvoVel.BLL.API.APIModels.ExcelModel
{
    public class FlashExcelRecordsFilterDto
    {
        /// <summary>
        /// Both date bounds stay null until set, and nothing here checks their order.
        /// </summary>
        public string fromDate { get; set; }
        public string toDate { get; set; }
        public string fromPersId { get; set; }
        public string toPersId { get; set; }
        /// <summary>
        /// Unset int filters default to 0.
        /// </summary>
        public int deviceNo { get; set; }
        public int gateId { get; set; }
        public string filePath { get; set; }
    }

    public class Flash_CSV_Records_UFace3_OutputDto
    {
        public List<Uface3_Recs> DefinedRecs { get; set; }
    }

    public class FlashExcelRecords_XlinkFormatOutputDto
    {
        public List<BLL.IOrecords.Convert.Model.AttendanceLog> DefinedRecs { get; set; }
    }
}
