/*
 * Paging details of a record answer, each value kept as a string.
 */
namespace TorvoVel.BLL.API.APIModels.GetRecordModels
{
   public class PageInfo
    {
        public string index { get; set; }
        public string length { get; set; }
        public string size { get; set; }
        public string total { get; set; }
    }
}
