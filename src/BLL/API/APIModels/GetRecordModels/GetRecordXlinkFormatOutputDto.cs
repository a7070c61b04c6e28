/*
 * Holds fetched records next to converted attendance logs; the constructor copies embedded records
 * and error fields from a GetRecordOutputDto.
 */
using TorvoVel.BLL.IOrecords.Convert.Model;
using System.Collections.Generic;

namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    public class GetRecordXlinkFormatOutputDto:UniubiBaseOutputDto
    {
        public GetRecordXlinkFormatOutputDto() { }
        /// <summary>Takes the fetched records and the outcome of a GetAllRecord.</summary>
        public GetRecordXlinkFormatOutputDto(GetRecordOutputDto records)
        {
            // A null source or a null _embedded both give an empty list, never null.
            _embedded = records?._embedded ?? new EmbeddedMessages();
            // A null source gives errorCode 0.
            errorCode = records?.errorCode ?? 0;
            errorMessage = records?.errorMessage;
        }
        public EmbeddedMessages _embedded { get; set; }
        public AttendanceLog[] AttendanceLogs { get; set; } = new AttendanceLog[0];

        public  List<AttendanceLog> data { get; set; }
    }
}
