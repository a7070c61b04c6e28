namespace TorvoVel.BLL.API.APIModels.DeleteRecordsModels
{
    /// <summary>
    /// Delete filter. index and identifiedTime are typed; personId, model and the time bounds are text.
    /// </summary>
    public class DeleteRecordsDto: UniubiBaseParamDto
    {
        public DeleteRecordsDto() { }
        /// <summary>One entry of the delete body: the records of dto's device up to dto.identifiedTime.</summary>
        public DeleteRecordsDto(int index, DeleteRecordsDto dto)
        {
            this.index = index;
            personId = dto.personId;
            startTime = dto.startTime;
            endTime = dto.endTime;
            model = dto.model;
            identifiedTime = dto.identifiedTime;
        }
        public int index { get; set; }
        public System.DateTime identifiedTime { get; set; }
        [Newtonsoft.Json.JsonIgnore] public UniubiBaseParamDto uniubiBaseParamDto { get; set; }
        [Newtonsoft.Json.JsonIgnore] public bool isResponsRequirement { get; set; } = true;

        public string personId { get; set; }

        public string startTime { get; set; }

        public string endTime { get; set; }

        public string model { get; set; }
    }
}
