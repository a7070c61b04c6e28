namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    /// <summary>
    /// Here data is a list of per-entry results, not a record page.
    /// </summary>
    public class DeleteRecordOutputDto:UniubiBaseOutputDto
    {
        public DeleteRecordResultDto[] data{ get; set; }
    }

    /// <summary>One entry of a delete answer; errorCode null = deleted.</summary>
    public class DeleteRecordResultDto
    {
        public int? errorCode { get; set; }
        public string errorMessage { get; set; }
    }

    /// <summary>
    /// Same page-plus-records shape as GetRecordDataOutputDto, for delete responses.
    /// </summary>
    public class DeleteRecordDataOutputDto : UniubiBaseOutputDto
    {
        public PageInfo pageInfo { get; set; }
        public UniubiRecord[] records { get; set; }
    }
}
