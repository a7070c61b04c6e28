/*
 * Holds a single serial number string produced by a link test.
 */
namespace TorvoVel.BLL.TestLink.Model
{
    public class TestLinkOutputDto
    {
        public string serialNumber { get; set; }
    }
}
