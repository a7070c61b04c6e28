/*
 * Abstract conversion result: the kept records, the repeated records set aside with their count,
 * and the output-table layout.
 */
namespace TorvoVel.BLL.IoRecords
{
    using System.Collections.Generic;

    using IOrecords;

    public abstract class RecordConvert
    {
        public abstract List<IoRecordModel> Records { get; }

        public abstract int CountRepeatedRecodsInConvert { get; }

        public abstract List<IoRecordModel> IoRecordsRepeated { get; }

        public abstract OutputTable OutputTableAttribiutes { get; set; }
    }
}
