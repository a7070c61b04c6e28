/*
 * Device DTO used for automatic record retrieval; it adds no members to BaseTestLinkDeviceDto.
 */
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.AutoGetRecord.Model
{
    public class AutoGetRecordDeviceDto : TestLink.Model.BaseTestLinkDeviceDto
    {

    }
}
