/*
 * Receives UDP datagrams in a loop and starts a task for each one, until endPush is set or a
 * receive throws.
 */
using AutoMapper;
using System;
using System.Collections.Concurrent;
using System.Net.Sockets;
using System.Threading.Tasks;

namespace TorvoVel.BLL.Push.PushNewMethod
{
    public class PushManager
    {
        private bool endPush = false;

        private string localIP;

        public string LocalIP => localIP;

        private UdpListener server;

        public void startPush()
        {
        }

        private bool PutInPush(TorvoVel.DAL.LinQ.Device device)
        {

            return true;
        }
        public void endOfPush()
        {

        }


        private async Task bwz()
        {
            while (true)

            {
                try
                {
                    // The flag is read only before each receive, so setting it does not end a
                    // receive that is already waiting; the loop stops after the next datagram
                    // arrives.
                    if (endPush)
                    {
                        return;
                    }
                    var received = await server.Receive();

                    // The task is not awaited, so the loop returns to receiving at once.
                    Task.Factory.StartNew(() =>
                    {
                    });

                }
                catch (Exception ex)
                {
                    return;
                }
            }
        }
    }
}
