/*
 * Holds what AnalyzMessage returns to the listeners: the ack bytes to reply with, where null means
 * no reply.
 */
namespace TorvoVel.BLL.Push.PushNewMethod
{
    public struct AnalyzResult
    {
        /// <summary>
        /// Acknowledgment
        /// </summary>
        public byte[] ack { get; set;}

        /// <summary>
        /// 
        /// </summary>
        public string message { get; set; }
    }
}
