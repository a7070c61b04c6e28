/*
 * Tests whether the RabbitMQ broker accepts a connection and a channel, and records the outcome as
 * "1" or "0" in connectionRabbitMq.rmq under the given startup path.
 */
using TorvoVel.DAL;
using TorvoVel.DAL.RabbitMQModel;
using RabbitMQ.Client;
using System;
using System.IO;
using static TorvoVel.Seldezo;

namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
    public class RabbitConnectionBll
    {
        #region methods

        #region GetConnection

        private IConnection GetConnection()
        {
            var factory = new ConnectionFactory()
            {
                HostName = Cfixtur.V_RABBITMQ_HOSTNAME,
                VirtualHost = Cfixtur.V_RABBITMQ_VIRTUALHOST,
                UserName = Cfixtur.V_RABBITMQ_USERNAME,
                Password = Cfixtur.V_RABBITMQ_PASSWORD,
                Port = string.IsNullOrWhiteSpace(Cfixtur.V_RABBITMQ_PORT) ? AmqpTcpEndpoint.UseDefaultPort : Convert.ToInt32(Cfixtur.V_RABBITMQ_PORT),

                UseBackgroundThreadsForIO = true
            };


            // The client name is the machine name plus "_checkConnection".
            IConnection conn = factory.CreateConnection(Environment.MachineName + "_checkConnection");

            return conn;
        }

        #endregion

        #region CheckRabbitMqConnection

        /// <summary>
        /// Returns true only when connecting, opening a channel, writing the file and closing all
        /// succeed. For example, if con.Close throws after "1" was written, the catch overwrites
        /// the file with "0" and the method returns false.
        /// </summary>
        public bool CheckRabbitMqConnection(string startupPath)
        {
            string path = Path.Combine(startupPath, "connectionRabbitMq.rmq");
            try
            {

                var con = GetConnection();
                var channel = con.CreateModel();


                if (!File.Exists(path))
                {
                    // The using closes the stream that File.Create opens, so WriteAllText can open
                    // the file next.
                    using (File.Create(path)) { }
                }

                File.WriteAllText(path, "1");

                channel.Close();
                con.Close();
                return true;
            }
            catch
            {
                // A failure while writing the file in this branch is not caught and reaches the
                // caller.
                if (!File.Exists(path))
                {
                    using (File.Create(path)) { }
                }

                File.WriteAllText(path, "0");
            }

            return false;
        }

        #endregion

        #endregion
    }
}
