using System.Net.Sockets;

namespace TorvoVel.BLL.Monitoring_NewMethod
{
    public class MonitoringGlobalProp
    {
        public Socket ServerSocket;

        public bool ListeningStatus;
    }

    /// <summary>
    /// A new result reports success (Success true, RC 1) until both are changed.
    /// </summary>
    public class ResultDto<T>
    {
        public bool Success { get; set; } = true;
        public int RC { get; set; } = 1;
        public string ErrMessage { get; set; }
        public T Data { get; set; }
    }
}
