/*
 * Keeps one RabbitMQ connection and channel consuming the four personnel queues (insert, update,
 * card update, delete) and hands each message's UTF-8 text to the matching JalroviaFunctions
 * method. Start runs the setup on a new task. It opens the connection and channel, then for each
 * queue sets queueName, calls Receive to build a consumer tied to that name, and declares, binds
 * and consumes the queue with manual acks. A message is acked when its handler returns and nacked
 * without requeue when the handler throws. Dispose closes the consumer, channel and connection. A
 * channel callback error calls Dispose, and a consumer cancellation calls Dispose and then Start
 * again.
 */
using TorvoVel.BLL.RabbitMQ;
using TorvoVel.DAL;
using TorvoVel.DAL.RabbitMQModel;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using static TorvoVel.Seldezo;


namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
    public class AutoReceiveRabbitmq : IDisposable
    {
        #region Variables

        private LogBLL _logBll;
        /// <summary>
        /// Each Receive call replaces this with a new consumer, so after a full Start it holds the
        /// delete_personnel consumer. That is the only consumer that Dispose and the event hooks at
        /// the end of Start reach.
        /// </summary>
        private EventingBasicConsumer consumer;

        /// <summary>
        /// Passed to Start when a cancelled consumer triggers a restart; nothing in this class
        /// assigns it, so it holds the default token.
        /// </summary>
        private CancellationToken _token;

        #endregion

        #region Properties

        /// <summary>
        /// Names the queue being wired during Start, and Receive copies it into its handler. Each
        /// Start resets it to an empty string, and it appears in several log texts.
        /// </summary>
        public string queueName { get; set; }

        public string routingKey { get; set; }

        public string exchange { get; set; }

        private IModel channel { get; set; }

        private IConnection connection { get; set; }

        /// <summary>
        /// One instance serves the handlers of all four consumers this object creates.
        /// </summary>
        private JalroviaFunctions _JalroviaFunctions { get; set; } = new JalroviaFunctions();



        /// <summary>
        /// Created on first read, so logging works even when nothing was assigned through the
        /// setter.
        /// </summary>
        public LogBLL LogBll
        {
            get
            {
                if (_logBll == null)
                    _logBll = new LogBLL();
                return _logBll;
            }
            set { _logBll = value; }
        }

        #endregion

        #region methods


        #region GetConnection

        private IConnection GetConnection()
        {
            // A blank port selects the AMQP default port; any other value must parse as an int, or
            // Convert.ToInt32 throws and Start's catch handles it. UseBackgroundThreadsForIO keeps
            // the library's I/O threads from holding the process open.
            var factory = new ConnectionFactory()
            {
                HostName = Cfixtur.V_RABBITMQ_HOSTNAME,
                VirtualHost = Cfixtur.V_RABBITMQ_VIRTUALHOST,
                UserName = Cfixtur.V_RABBITMQ_USERNAME,
                Password = Cfixtur.V_RABBITMQ_PASSWORD,
                Port = string.IsNullOrWhiteSpace(Cfixtur.V_RABBITMQ_PORT) ? AmqpTcpEndpoint.UseDefaultPort : Convert.ToInt32(Cfixtur.V_RABBITMQ_PORT),
                UseBackgroundThreadsForIO = true
            };


            // The client-provided name labels this connection on the broker side.
            IConnection conn = factory.CreateConnection("AUTO_RECEIVE_Attandance");

            return conn;
        }

        #endregion

        #region GetChanel

        /// <summary>
        /// Needs the connection property to be set already, as Start does just before calling it.
        /// </summary>
        private IModel GetChanel()
        {
            return connection.CreateModel();
        }

        #endregion

        #region Recieve

        /// <summary>
        /// Creates a new consumer on the given channel and attaches a Received handler but does not
        /// start consuming. The caller passes the consumer field to BasicConsume afterwards.
        /// </summary>
        private void Receive(IModel channel)
        {
            try
            {
                consumer = new EventingBasicConsumer(channel);
                string ReceivedMsg = null;
                // Copied now because Start changes queueName before the next queue is wired. For
                // example, the handler made while queueName is "update_personnel" keeps calling
                // the update method after queueName becomes "delete_personnel".
                string consumerQueue = queueName;

                consumer.Received += (model, ea) =>
                {

                    var body = ea.Body;
                    ReceivedMsg = Encoding.UTF8.GetString(body.ToArray());

                    try
                    {
                        // A queue name not listed here matches no case, and the message is still
                        // acked below.
                        switch (consumerQueue)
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

                        // Acks only this delivery (multiple = false), and only after the handler
                        // returned without throwing.
                        channel.BasicAck(ea.DeliveryTag, false);

                    }
                    catch (Exception e1)
                    {
                        // Requeue is false, so a message whose handler throws is not put back on
                        // the queue. The log keeps its text together with the error.
                        channel.BasicNack(ea.DeliveryTag, false, false);
                        LogBll.SaveLog(new Log()
                        {
                            description = "Receive Rabbitmq" + ReceivedMsg + e1.Message,
                            ip = Environment.MachineName,
                            created_date = DateTime.Now,

                        }, null);
                    }

                };
            }
            catch (Exception ex)
            {
                // Only failures while building the consumer reach here; errors during message
                // handling are caught inside the handler.
                LogBll.SaveLog(new Log()
                {
                    description = ex.Message,
                    ip = Environment.MachineName,
                    created_date = DateTime.Now,

                }, null);
            }
        }
        #endregion

        #region Consumer_ConsumerCancelled

        /// <summary>
        /// Runs when the broker cancels the consumer that carries this hook. It tears everything
        /// down with Dispose, then builds a fresh connection through Start and logs each stage.
        /// </summary>
        private void Consumer_ConsumerCancelled(object sender, ConsumerEventArgs args)
        {
            try
            {
                LogBll.SaveLog(new Log()
                {
                    description = "Consumer_" + queueName + "_ConsumerCanceled start",
                },null);


                // Dispose closes the channel and connection without clearing the fields, so
                // Start's open-check loop sees them closed and reconnects.
                this.Dispose();
                LogBll.SaveLog(new Log()
                {
                    description = "Consumer_" + queueName + "_ConsumerCanceled Dispose",
                }, null);
                // Start is run again here, repeating the exchange and queue declarations, the
                // consume registrations and the event hooks.
                LogBll.SaveLog(new Log()
                {
                    description = "Consumer_" + queueName + "_ConsumerCanceled get",
                },null);
                // Start runs the whole setup on its own task.
                Start(_token);


                // Written right after Start hands back its task, which can be before the new setup
                // has finished.
                LogBll.SaveLog(new Log()
                {
                    description = "Consumer_" + queueName + "_ConsumerCanceled end",
                }, null);
            }
            catch (Exception ex)
            {
                // Errors thrown while logging or disposing land here, and the restart is not tried
                // again.
                LogBll.SaveLog(new Log()
                {
                    description = ex.Message,
                    ip = Environment.MachineName
                }, null);
            }
        }
        #endregion

        #region consumerUnregistered

        private void Consumer_Unregistered(object sender, ConsumerEventArgs e)
        {
        }

        #endregion

        #region consumerRegistered

        private void Consumer_Registered(object sender, ConsumerEventArgs e)
        {
        }

        #endregion

        #region ConsumerShutdown

        /// <summary>
        /// Writes the shutdown log on a long-running task and blocks until that write completes.
        /// </summary>
        private void Consumer_Shutdown(object sender, ShutdownEventArgs e)
        {
            try
            {
                Task.Factory.StartNew(() => LogBll.SaveLog(new Log()
                {
                    description = "Consumer_" + queueName + "_Shutdown",
                    ip = Environment.MachineName
                }, null), TaskCreationOptions.LongRunning).Wait();

            }
            catch (Exception ex)
            {
                LogBll.SaveLog(new Log()
                {
                    description = ex.Message,
                    ip = Environment.MachineName
                }, null);
            }

        }

        #endregion

        #region Start

        /// <summary>
        /// Returns an already started task; the task itself does not read the token parameter. The
        /// task ends with one connection and channel consuming all four queues, or it logs,
        /// disposes and ends on the first exception without retrying.
        /// </summary>
        public Task Start(CancellationToken token)
        {

            var tsk = new Task(() =>
            {


                // Cleared so that a failure before the first queue is wired logs an empty queue
                // name.
                this.queueName = "";
                // Repeats until both connection and channel report open. A pass that throws leaves
                // through the catch instead, so errors end the task rather than loop.
                while (!((connection?.IsOpen ?? false) && (channel?.IsOpen ?? false)))
                {
                    try
                    {

                        this.connection = GetConnection();

                        new LogBLL().SaveLog(new Log()
                        {
                            description = "ROUTING_KEY_JALROVIA_UPDATE_CARD_PERSONNEL get",
                            ip = Environment.MachineName,
                            created_date = DateTime.Now

                        }, null);
                        this.channel = GetChanel();
                        this.queueName = "insert_personnel";
                        new LogBLL().SaveLog(new Log()
                        {
                            description = "ROUTING_KEY_JALROVIA_UPDATE_CARD_PERSONNEL 0.5",
                            ip = Environment.MachineName,
                            created_date = DateTime.Now

                        }, null);
                        // Receive must run before BasicConsume so that consumer holds the handler
                        // for this queue name.
                        Receive(this.channel);

                        // Declares a durable topic exchange. Declaring it again for each later
                        // queue with the same arguments is accepted by the broker, but different
                        // arguments would raise a channel error.
                        this.channel.ExchangeDeclare(PublishInfo.EXCHANGE, "topic", true);
                        // Durable, not exclusive, not auto-deleted, and no extra arguments.
                        channel.QueueDeclare(PublishInfo.INSERT_PERSONNEL_QUEUE, true, false, false, null);
                        channel.QueueBind(PublishInfo.INSERT_PERSONNEL_QUEUE, PublishInfo.EXCHANGE,
                            PublishInfo.ROUTING_KEY_JALROVIA_INSERT_PERSONNEL);
                        // With autoAck false, each delivery stays unacked until the handler's
                        // BasicAck or BasicNack.
                        channel.BasicConsume(PublishInfo.INSERT_PERSONNEL_QUEUE, false, consumer);
                        new LogBLL().SaveLog(new Log()
                        {
                            description = "ROUTING_KEY_JALROVIA_UPDATE_CARD_PERSONNEL 0.6",
                            ip = Environment.MachineName,
                            created_date = DateTime.Now

                        }, null);
                        // Each later block repeats the insert steps for its own queue and routing
                        // key, starting with a new consumer.
                        this.queueName = "update_personnel";
                        Receive(this.channel);

                        this.channel.ExchangeDeclare(PublishInfo.EXCHANGE, "topic", true);
                        channel.QueueDeclare(PublishInfo.UPDATE_PERSONNEL_QUEUE, true, false, false, null);
                        channel.QueueBind(PublishInfo.UPDATE_PERSONNEL_QUEUE, PublishInfo.EXCHANGE,
                            PublishInfo.ROUTING_KEY_JALROVIA_UPDATE_PERSONNEL);
                        channel.BasicConsume(PublishInfo.UPDATE_PERSONNEL_QUEUE, false, consumer);
                        new LogBLL().SaveLog(new Log()
                        {
                            description = "ROUTING_KEY_JALROVIA_UPDATE_CARD_PERSONNEL 0.7",
                            ip = Environment.MachineName,
                            created_date = DateTime.Now

                        }, null);
                        this.queueName = "update_card_personnel";
                        Receive(this.channel);

                        this.channel.ExchangeDeclare(PublishInfo.EXCHANGE, "topic", true);
                        channel.QueueDeclare(PublishInfo.UPDATE_CARD_PERSONNEL_QUEUE, true, false, false, null);
                        channel.QueueBind(PublishInfo.UPDATE_CARD_PERSONNEL_QUEUE, PublishInfo.EXCHANGE,
                            PublishInfo.ROUTING_KEY_JALROVIA_UPDATE_CARD_PERSONNEL);
                        channel.BasicConsume(PublishInfo.UPDATE_CARD_PERSONNEL_QUEUE, false, consumer);

                        new LogBLL().SaveLog(new Log()
                        {
                            description = "delete personel",
                            ip = Environment.MachineName,
                            created_date = DateTime.Now

                        }, null);
                        this.queueName = "delete_personnel";
                        Receive(this.channel);

                        this.channel.ExchangeDeclare(PublishInfo.EXCHANGE, "topic", true);
                        channel.QueueDeclare(PublishInfo.DELETE_PERSONNEL_QUEUE, true, false, false, null);
                        channel.QueueBind(PublishInfo.DELETE_PERSONNEL_QUEUE, PublishInfo.EXCHANGE,
                            PublishInfo.ROUTING_KEY_JALROVIA_DELETE_PERSONNEL);
                        channel.BasicConsume(PublishInfo.DELETE_PERSONNEL_QUEUE, false, consumer);

                        new LogBLL().SaveLog(new Log()
                        {
                                

                        }, null);

                    }
                    catch (Exception ex)
                    {

                        // queueName tells which of the four queue steps was running when the error
                        // hit; afterwards everything is disposed and the task ends.
                        new LogBLL().SaveLog(new Log()
                        {
                            description = "AUTO_RECEIVE_Attandance/Exception:(" + queueName + ")" + ex,
                            ip = Environment.MachineName,
                            created_date = DateTime.Now

                        }, null);
                        Dispose();
                        return;
                    }
                }

                // These hooks attach only to the consumer now in the field, the delete_personnel
                // one. The other three consumers get no Shutdown or ConsumerCancelled handlers.
                consumer.Registered += Consumer_Registered;
                consumer.Unregistered += Consumer_Unregistered;

                // Any exception thrown inside a channel callback logs and disposes the whole
                // object, and no restart follows from this path.
                channel.CallbackException += (sender, ex) =>
                {
                    new LogBLL().SaveLog(new Log()
                    {
                        description = "AUTO_RECEIVE_Attandance/Exception:     " + ex.Exception,
                        ip = Environment.MachineName,
                        created_date = DateTime.Now
                    }, null);
                    Dispose();
                };

                consumer.Shutdown += Consumer_Shutdown;
                consumer.ConsumerCancelled += Consumer_ConsumerCancelled;



            });

            // Runs the setup on a thread-pool task; callers get the task back already started.
            tsk.Start();

            return tsk;
        }

        #endregion

        #region Dispose

        /// <summary>
        /// Can run several times, from Start's error paths, the callbacks and
        /// ManagerRabbitFunctions.end. Each step first checks for null.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (consumer != null)
                {
                    try
                    {


                        // HandleModelShutdown marks the consumer as no longer running and raises
                        // its Shutdown event, so Consumer_Shutdown logs. Reply code 200 marks a
                        // normal, application-initiated close.
                        if (consumer.IsRunning)
                        {
                            consumer.HandleModelShutdown(this.channel, new ShutdownEventArgs(ShutdownInitiator.Application,              // initiator of shutdown
                                                                                        200,                                            // reply code
                                                                                          Cfixtur.gConst.IsFa ? "خاتمه   " : "End of work"));           // textual description of the shutdown
                            this.consumer.Registered -= Consumer_Registered;
                        }




                    }
                    catch (Exception ex)
                    {
                    }

                }

                // Closes with code 200 before disposing. The fields stay set, so a later Start
                // sees them closed and recreates them.
                if (channel != null)
                {
                    if (channel.IsOpen)
                        channel.Close(200, Cfixtur.gConst.IsFa ? "خاتمه   " : "End of work");
                    channel.Dispose();
                }

                if (connection != null)
                {
                    if (connection.IsOpen)
                        connection.Close(200, Cfixtur.gConst.IsFa ? "خاتمه   " : "End of work");
                    connection.Dispose();
                }

                // Polls every second and logs the attempt count while the connection still reports
                // open. After a successful Close the loop exits at once.
                int counter = 1;
                while (connection != null && connection.IsOpen)
                {
                    Thread.Sleep(1000);
                    new LogBLL().SaveLog(new Log()
                    {
                        description = counter+"->dispose",
                        ip = Environment.MachineName,
                        created_date = DateTime.Now

                    }, null);
                    counter++;
                }

            }
            catch (Exception ex)
            {
                LogBll.SaveLog(new Log()
                {
                    description = ex.Message,
                    ip = Environment.MachineName,
                    created_date = DateTime.Now
                }, null);
            }
        }

        #endregion

        #region try Connection

        private void tryConnection()
        {



        }


        #endregion

        #endregion
    }
}
