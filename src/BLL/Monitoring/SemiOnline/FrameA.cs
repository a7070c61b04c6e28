/*
 * Represents one received frame broken into its header fields, addresses, command, counters, data
 * and checksum. Each field is exposed as a byte or byte-array property over a private backing
 * field. The constructor takes the raw received bytes and reports validity through a ref flag, and
 * IsFramA tests a raw buffer and reports through a ref count. As written, neither method reads the
 * buffer.
 */
using System.Linq;

using TorvoVel.Common;

namespace TorvoVel.BLL.Monitoring.SemiOnline
{
    public class FrameA
    {
        /// <summary>
        /// Nothing in the class assigns this field, so it stays null.
        /// </summary>
        private Utilities utilities;

        /// <summary>
        /// FrameType is an auto-property, unlike the other fields, which have explicit backing
        /// fields.
        /// </summary>
        public byte FrameType { get; set; }
        public byte HeaderLength
        {
            get { return headerLength; }
            set { headerLength = value; }
        }
        private byte headerLength;
        /// <summary>
        /// Byte-array properties start as null. Their setters store the reference without copying
        /// or checking its length, so the caller and the frame share one array.
        /// </summary>
        public byte[] Len
        {
            get { return len; }
            set { len = value; }
        }
        private byte[] len;
        public byte[] DesAddress
        {
            get { return desAddress; }
            set { desAddress = value; }
        }
        private byte[] desAddress;
        public byte[] Cmd
        {
            get { return cmd; }
            set { cmd = value; }
        }
        private byte[] cmd;
        public byte[] SrcAddress
        {
            get { return srcAddress; }
            set { srcAddress = value; }
        }
        private byte[] srcAddress;
        public byte LinkBits
        {
            get { return linkBits; }
            set { linkBits = value; }
        }
        private byte linkBits;
        public byte SysId
        {
            get { return sysId; }
            set { sysId = value; }
        }
        private byte sysId;
        public byte FrameNo 
        {
            get { return frameNo; }
            set { frameNo = value; }
        }
        private byte frameNo;
        public byte ErrorNo
        {
            get { return errorNo; }
            set { errorNo = value; }
        }
        private byte errorNo;
        public byte[] DateField 
        {
            get { return dateField; }
            set { dateField = value; }
        }
        private byte[] dateField;
        public byte[] CheckSum 
        {
            get { return checkSum; }
            set { checkSum = value; }
        }
        private byte[] checkSum;


        /// <summary>
        /// Sets no properties and leaves frameA_IsCorrect as the caller passed it.
        /// </summary>
        public FrameA(byte[] frameReceived, ref bool frameA_IsCorrect)
        {
        }

        /// <summary>
        /// Count_Carr_Var:           this is needed to be subtracted from total count.
        /// </summary>
        /// <param name="frameReceived"></param>
        /// <param name="Count_Carr_Var"></param>
        /// <returns></returns>
        public bool IsFramA(byte[] frameReceived, ref int Count_Carr_Var)
        {
            // Returns true for any input, including a null or empty frameReceived, and leaves
            // Count_Carr_Var unchanged.
            return true;
        }
    }
}
