namespace TorvoVel.BLL.API.APIModels.DeleteRecordsModels
{
    /// <summary>
    /// Delete filter. Every field is a string, and the time bounds are passed as text.
    /// </summary>
    public class DeleteRecordsDto: UniubiBaseParamDto
    {
        public string personId { get; set; }

        public string startTime { get; set; }

        public string endTime { get; set; }

        public string model { get; set; }
    }
}
