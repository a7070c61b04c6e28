/*
 * Carries the inputs of one conversion: the raw AttendanceLog records, device and gate numbers,
 * the factory and model types that pick the converter, filtering window and output layout, and two
 * flags that default to true.
 */
namespace TorvoVel.BLL.IoRecords
{
    using IOrecords;
    using IOrecords.Convert.Model;

    using TorvoVel.Common.PwEnums;

    using static TorvoVel.Common.PwEnums.EnumClass;

    public class IoRecordConvertParameter
    {
        public AttendanceLog[] Recs { get; set; }

        public int Count { get; set; }

        public deviceFactoryType DeviceType { get; set; }

        public OutputType OutputType { get; set; }

        public int DeviceNumber { get; set; }

        public DateType RecordDateType { get; set; }

        public enumSystemType DeviceModelType { get; set; }

        public int GateNumber { get; set; }

        public int GateID { get; set; }

        public bool IsMonitoring { get; set; } = true;

        public bool HasDateFilter { get; set; } = true;
    }
}
