/*
 * Starts five independent AutoReceiveRabbitmq instances, each with its own connection consuming
 * all four personnel queues, so the broker spreads each queue's messages over five consumers. end
 * disposes every instance that was started.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using static TorvoVel.Seldezo;

namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
   public class ManagerRabbitFunctions
    {
        #region Variables

        private CancellationTokenSource tokenSource = new CancellationTokenSource();
        private CancellationToken token;
        private Task[] tasks;
        private List<AutoReceiveRabbitmq> lstAutoReceiveRabbitmq = new List<AutoReceiveRabbitmq>();


        #endregion

        #region methods

        #region start

        public void start()
        {

            tasks = new Task[5];
            for (int i = 0; i < tasks.Length; i++)
            {
                var isaFunction = new AutoReceiveRabbitmq();
                lstAutoReceiveRabbitmq.Add(isaFunction);
                // Start returns at once with a running task, and start does not wait for any of
                // the five.
                tasks[i] = isaFunction.Start(token);
            }

         

        }
        #endregion

        #region end
        public void end()
        {
            foreach (var item in lstAutoReceiveRabbitmq)
            {
                // Each Dispose closes that instance's consumer, channel and connection.
                item.Dispose();
            }
        }
        #endregion

        #endregion

    }
}
