namespace TorvoVel.BLL
{
    /// <summary>Hands a frame (ack) sent to, or a message about, the device at ip to whoever shows it.</summary>
    public delegate void SendActDelegate(object sender, byte[] ack, string ip, string msg);
}
