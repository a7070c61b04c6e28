/*
 * One page of device records plus its paging details, on the shared answer base.
 */
namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
    public class GetRecordDataOutputDto:UniubiBaseOutputDto
    {
        public PageInfo pageInfo { get; set; }
        public  UniubiRecord[] records { get; set; }
    }
}
