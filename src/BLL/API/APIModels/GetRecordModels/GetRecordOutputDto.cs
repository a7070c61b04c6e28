namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    /// <summary>
    /// The records sit in _embedded and their count in AllRecord, on this object.
    /// </summary>
    public class GetRecordOutputDto:UniubiBaseOutputDto
    {
        /// <summary>The records of the answer.</summary>
        public EmbeddedMessages _embedded { get; set; } = new EmbeddedMessages();
        /// <summary>Count of the records GetAllRecord merged.</summary>
        public int AllRecord { get; set; }
        public UniubiBaseOutputDto SerialCheckedResult { get; set; }
        public System.Net.HttpStatusCode StatuseCode { get; set; }

        public GetRecordDataOutputDto data { get; set; }
    }

    public class EmbeddedMessages
    {
        public UniubiRecord[] messages { get; set; } = new UniubiRecord[0];
    }
}
