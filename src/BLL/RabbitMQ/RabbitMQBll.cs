/*
 * Provides connection, publish and blocking receive helpers for the RabbitMQ broker. publish sends
 * one persistent UTF-8 message on a short-lived channel. Receive declares and binds a durable
 * queue, passes each delivery to the JalroviaFunctions handler named by the queue, and then blocks
 * the calling BackgroundWorker thread until cancellation is requested, keeping the channel open
 * for that long.
 */
using TorvoVel.BLL.RabbitMQ.Jalrovia;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.ComponentModel;
using System.Text;
using static TorvoVel.Seldezo;

namespace TorvoVel.BLL.RabbitMQ
{
    public class RabbitMQBll
    {
        #region Brg
        public JalroviaFunctions _JalroviaFunctions { get; set; } = new JalroviaFunctions();

        #endregion


        #region Methods

        #region GetConnection

        /// <summary>
        /// Same factory settings as the other connection helpers; the client name is the machine
        /// name plus "_Attandance".
        /// </summary>
        public IConnection GetConnection()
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


            IConnection conn = factory.CreateConnection(Environment.MachineName + "_Attandance");

            return conn;
        }

        #endregion

        #region Publish

        /// <summary>
        /// Opens and disposes a channel on every call. resultMessage becomes "Publish OK" once
        /// BasicPublish returns and stays unchanged when it throws.
        /// </summary>
        public void publish(IConnection con, string queueName, string exchange, string message, string routingKey, ref string resultMessage)
        {
            using (var channel = con.CreateModel())
            {
                var basicProperties = channel.CreateBasicProperties();
                // Persistent sets delivery mode 2, so the broker writes the message to disk when
                // it is routed to a durable queue.
                basicProperties.Persistent = true;
                channel.BasicPublish(exchange, routingKey, basicProperties, Encoding.UTF8.GetBytes(message));
                resultMessage = "Publish OK";
                
            }
        }

        #endregion

        #region receive

        public void Receive(IConnection con, string queueName, string routingKey, string exchange, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            using (var channel = con.CreateModel())
            {
                try
                {
                    // Durable, not exclusive and not auto-deleted. The exchange is not declared
                    // here, so it must already exist, or QueueBind raises an error that the catch
                    // rethrows.
                    channel.QueueDeclare(queueName, true, false, false, null);

                    channel.QueueBind(queueName, exchange, routingKey);

                    var consumer = new EventingBasicConsumer(channel);
                    string ReceivedMsg = null;

                    consumer.Received += (model, ea) =>
                    {

                        var body = ea.Body;
                        ReceivedMsg = Encoding.UTF8.GetString(body.ToArray());

                        try
                        {
                            // queueName is the method parameter captured by the handler; any other
                            // name is acked without calling a handler.
                            switch (queueName)
                            {
                                case "insert_personnel":
                                    _JalroviaFunctions.Event_Inserted_Person_RabbitMQ(ReceivedMsg);
                                    break;

                                case "update_personnel":
                                    _JalroviaFunctions.Event_Update_Person_RabbitMQ(ReceivedMsg);
                                    break;
                                    
                                case "update_card_personnel":
                                    _JalroviaFunctions.Event_Update_CardEnable_RabbitMQ(ReceivedMsg);
                                    break;

                                case "delete_personnel":
                                    _JalroviaFunctions.Event_Delete_Person_RabbitMQ(ReceivedMsg);

                                    break;

                            }

                            channel.BasicAck(ea.DeliveryTag, false);


                        }
                        catch (Exception e1)
                        {
                            // Requeue is false and nothing is logged here, so a failing message is
                            // not returned to the queue.
                            channel.BasicNack(ea.DeliveryTag, false, false);
                        }



                    };


                    // Manual acknowledgement: each delivery waits for the handler's BasicAck or
                    // BasicNack.
                    channel.BasicConsume(queueName, false, consumer);

                    // Keeps this thread, and with it the channel, alive. Once
                    // bw.CancellationPending is set, the loop ends within about a second, and
                    // leaving the using closes the channel, which ends consumption.
                    while (!bw.CancellationPending)
                    {
                        System.Threading.Thread.Sleep(1000);
                        LogBLL objLogBll = new LogBLL();
                    }


                }
                catch (Exception ex)
                {
                    // throw; rethrows with the original stack so the worker's caller sees the
                    // failure.
                    throw;
                }
            }

        }

        #endregion  

        #endregion
    }
}
