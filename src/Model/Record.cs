/*
 * Record keeps the card number, device code, date, hour, minute and status as strings, so any
 * numeric check is left to its consumers.
 */
namespace TorvoVel.Model
{
    /// <summary>
    /// Represents a record item
    /// </summary>
    public class Record
    {
        public string CardNo { get; set; }

        public string DeviceCode { get; set; }

        public string Date { get; set; }

        public string Hour { get; set; }

        public string Minute { get; set; }

        public string Status { get; set; }
    }
}
