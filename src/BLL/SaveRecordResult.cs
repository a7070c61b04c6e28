/*
 * Bundle of counters plus a message, with no logic; each int starts at zero, and nothing here
 * makes the counts add up to RecivedCount.
 */
namespace TorvoVel.BLL
{
    public class SaveRecordResult
    {
        public int CardNoIsZeroCount { get; set; }
        public int CardNoOntIntDB { get; set; }
        public int ErrorCount { get; set; }
        public int DateErrorCount { get; set; }
        public string Message { get; set; }
        public int RecivedCount { get; set; }
        public int RepeatCount { get; set; }
        public int SaveCount { get; set; }
        public int TimeErrorCount { get; set; }
        public int DontSaveCount { get; set; }
        public int checkSumErrorCount { get; set; }
    }
}
