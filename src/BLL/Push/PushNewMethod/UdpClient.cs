/*
 * Wraps a UdpClient for async use: UdpListener binds it to a local endpoint when constructed,
 * Receive awaits one datagram and returns its bytes with the sender's address, and Reply sends
 * bytes to a given endpoint.
 */
using System;
using System.Net;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace TorvoVel.BLL.Push.PushNewMethod
{
    public struct Received
    {
        public IPEndPoint Sender;
        public byte[] Message;
    }

    internal abstract class UdpBase
    {
        protected UdpClient Client;
        protected UdpBase()
        {
        }
        public async Task<Received> Receive()
        {
            UdpReceiveResult result = await Client
                    .ReceiveAsync()
                    .ConfigureAwait(continueOnCapturedContext: false);
            return new Received
            {
                Message = result.Buffer,
                Sender = result.RemoteEndPoint
            };
        }
    }

    internal class UdpListener : UdpBase, IDisposable
    {
        private readonly IPEndPoint _listenOn;

        public UdpListener(int port) : this(new IPEndPoint(IPAddress.Any, port))
        {
        }

        public UdpListener(IPEndPoint endpoint)
        {
            _listenOn = endpoint;
            Client = new UdpClient(_listenOn);
        }

        public void Dispose() => Client.Dispose();

        /// <summary>
        /// The send task is not awaited, so Reply returns before the datagram is sent.
        /// </summary>
        public void Reply(byte[] message, IPEndPoint endpoint) => Client.SendAsync(message, message.Length, endpoint);
    }
}
