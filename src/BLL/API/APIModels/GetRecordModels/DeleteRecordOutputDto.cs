namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    /// <summary>
    /// Here data is a plain string, not a record page.
    /// </summary>
    public class DeleteRecordOutputDto:UniubiBaseOutputDto
    {
        public string data{ get; set; }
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
