namespace TorvoVel.BLL
{
    /// <summary>Reads a device's "bones" record file and turns its fields into values (BonesFieldsValues).</summary>
    public class ReadBonesAndConvert
    {
    }

    /// <summary>The fields of one record read from a device's bones file.</summary>
    public class BonesFieldsValues
    {
        public int? BonesYear { get; set; }
        public int? BonesMonth { get; set; }
        public int? BonesDay { get; set; }
        public int? BonesHour { get; set; }
        public int? BonesMinute { get; set; }
        public int? BonesSecond { get; set; }
        public double? BonesDate { get; set; }
        public int? BonesVerifyMode { get; set; }
        public double? BonesUserAuxSeq { get; set; }
        public double? BonesValue1 { get; set; }
        public int? BonesWorkCode { get; set; }
    }

    /// <summary>Hands a frame (ack) to send to a device at epSender, with a message to show.</summary>
    public delegate void SendMsgActDelegate(object sender, byte[] ack, System.Net.EndPoint epSender, string msg);
}

// BLL/Monitor (not yet in the build) holds this namespace's classes.
namespace TorvoVel.BLL.Monitor
{
}

// BLL/IoRecords and BLL/Common (not yet in the build) hold these namespaces' classes.
namespace TorvoVel.BLL.IoRecords
{
}

namespace TorvoVel.BLL.Common
{
}
