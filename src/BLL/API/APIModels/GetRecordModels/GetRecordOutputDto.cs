namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    /// <summary>
    /// The records and paging sit inside data, not on this object.
    /// </summary>
    public class GetRecordOutputDto:UniubiBaseOutputDto
    {
        public GetRecordDataOutputDto data { get; set; }
    }
}
