/*
 * A plain data holder for an operation: an integer key, two name strings, and a from date and a to
 * date kept as strings.
 */
namespace TorvoVel.Common
{
    public class operations
    {
        public int PKID { get; set; }
        public string opName { get; set; }
        public string opFName { get; set; }
        public string FromDate { get; set; }
        public string ToDate { get; set; }
    }
}
