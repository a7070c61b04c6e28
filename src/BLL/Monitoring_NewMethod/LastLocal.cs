/*
 * Carries the shared state of a monitoring session (server socket, listening flag, UDP client,
 * port and an optional grid) and a generic result wrapper. In ResultDto several properties are
 * second names for one value, so writing either name changes what the other reads.
 */
using System.Net.Sockets;

namespace TorvoVel.BLL.Monitoring_NewMethod
{
    public class MonitoringGlobalProp
    {
        public Socket ServerSocket;

        public bool ListeningStatus;

        public bool UseDataGridView { get; set; }
        public System.Net.Sockets.UdpClient UDP_Client { get; set; }
        public int Port { get; set; }
        public System.Windows.Forms.DataGridView DataGridView { get; set; }
    }

    public class ResultDto<T>
    {
        /// <summary>
        /// A new result reads as successful (Success true, RC 1) until a caller changes it.
        /// </summary>
        public bool Success { get; set; } = true;
        public int RC { get; set; } = 1;
        public string ErrMessage { get; set; }
        public T Data { get; set; }
        public TorvoVel.Common.PwEnums.ClsEnum.Result ResultType { get; set; }
        public string Message { get; set; }
        /// <summary>
        /// Value has its own storage and is not tied to Data or Entity.
        /// </summary>
        public T Value { get; set; }
        public bool IsSuccess { get { return Success; } set { Success = value; } }
        public StuDeviceStatus Status { get; set; }
        public T Entity { get { return Data; } set { Data = value; } }
        public string MessageShow { get { return ErrMessage; } set { ErrMessage = value; } }
    }

    /// <summary>How a device was reached: CommTypeID 0 = xLink (PW), 1 = zkemkeeper (ZK), 2 = HTTP (Uniubi).</summary>
    public class StuDeviceStatus
    {
        public int CommTypeID { get; set; }
    }
}
