/*
 * Describes what is passed around when records exported from a device's flash memory are read. The
 * filter object names the file, the date and person ranges, the device and gate, and some session
 * counters. One output holds the Uface3 CSV read: the records it produced and any exception. The
 * other output holds the same data as attendance logs. That output can be built from either kind
 * of read result, so the session id, device number and failure move forward while the record lists
 * start empty.
 */
using System;
using System.Collections.Generic;

namespace TorvoVel.BLL.API.APIModels.ExcelModel
{
    public class FlashExcelRecordsFilterDto
    {
        /// <summary>
        /// Both date bounds are DateTime.MinValue until set, and nothing here checks their order.
        /// </summary>
        public DateTime fromDate { get; set; }
        public DateTime toDate { get; set; }
        public string fromPersId { get; set; }
        public string toPersId { get; set; }
        public int deviceNo { get; set; }
        public int gateId { get; set; }
        public string filePath { get; set; }
        /// <summary>The record file exported from the device's flash (xls/xlsx, or csv for Uface3).</summary>
        public string ExcelFile { get; set; }
        public string SessionId { get; set; }
        public int UniubiDeviceNo { get; set; }
        public int Count_selectedColumns { get; set; }
        public int HertBeat { get; set; }
        public int Count_HertBeat { get; set; }
        public int Count_AllhertBeat { get; set; }
    }

    public class Flash_CSV_Records_UFace3_OutputDto
    {
        public List<Uface3_Recs> DefinedRecs { get; set; }
        /// <summary>
        /// Starts as an empty array, so callers can loop over it without a null check; DefinedRecs
        /// has no default and is null until it is assigned.
        /// </summary>
        public Uface3_Recs[] Recs { get; set; } = new Uface3_Recs[0];
        public Exception Exception { get; set; }
        public string SessionId { get; set; }
        public int UniubiDeviceNo { get; set; }
        public int Count_selectedColumns { get; set; }
        public int HertBeat { get; set; }
        public int Count_HertBeat { get; set; }
        public int Count_AllhertBeat { get; set; }
        public DateTime dt { get; set; }
    }

    public class FlashExcelRecords_XlinkFormatOutputDto
    {
        public List<BLL.IOrecords.Convert.Model.AttendanceLog> DefinedRecs { get; set; }
        public FlashExcelRecords_XlinkFormatOutputDto() { }
        /// <summary>Carries the file's session and device over from what was read.</summary>
        public FlashExcelRecords_XlinkFormatOutputDto(FlashExcelRecordsOutputDto read) { SessionId = read?.SessionId; UniubiDeviceNo = read?.UniubiDeviceNo ?? 0; Exception = read?.Exception; }
        /// <summary>
        /// Does the same as the constructor above, but for a result read from a Uface3 CSV file.
        /// </summary>
        public FlashExcelRecords_XlinkFormatOutputDto(Flash_CSV_Records_UFace3_OutputDto read) { SessionId = read?.SessionId; UniubiDeviceNo = read?.UniubiDeviceNo ?? 0; Exception = read?.Exception; }
        public string SessionId { get; set; }
        public int UniubiDeviceNo { get; set; }
        public Exception Exception { get; set; }
        public BLL.IOrecords.Convert.Model.AttendanceLog[] AttendanceLogs { get; set; }
    }
}
