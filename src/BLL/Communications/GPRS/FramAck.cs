namespace TorvoVel.BLL.Communications.GPRS
{
    /// <summary>A frame sent to a GPRS client and waiting for its ack, kept per client key by SocketServer.</summary>
    public class FramAck
    {
    }
}
