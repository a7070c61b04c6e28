namespace TorvoVel.BLL.API.APIModels
{
    public class TestLinkResultDto:UniubiBaseOutputDto
    {
        /// <summary>
        /// Device details, added on top of the common response fields.
        /// </summary>
        public UniubiTestLinkInfo data { get; set; }
    }
}
