/*
 * Holds the parts of one push packet: header, data, checksum and raw buffer bytes, the command
 * byte, lengths and counts; IsValidPacket and HasData start false.
 */
namespace TorvoVel.BLL.Push.PushNewMethod
{
    public class PushPacket
    {
        public byte[] Header { get; set; }

        public byte[] Data { get; set; }

        public int RecordCount { get; set; }

        public byte CMD { get; set; }

        public bool IsValidPacket { get; set; } = false;

        public int DataLen { get; set; }

        public bool HasData { get; set; } = false;

        public byte[] checkSum { get; set; }

        public byte[] rxBuf { get; set; }
    }
}
