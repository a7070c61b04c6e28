/*
 * Declares an empty result type that carries no fields or properties.
 */
namespace TorvoVel.BLL.API.APIModels
{
    public class CheckedSerialResultDto
    {
    }
}
