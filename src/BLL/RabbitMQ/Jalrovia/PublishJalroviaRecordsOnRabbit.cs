/*
 * Publishes one message on a BackgroundWorker and then calls Update_Send_FLAG on the attendance
 * data object. PublishMessage stores the text and starts the worker. Its DoWork publishes through
 * RabbitMQProd.Instance and sets the worker result to publish_Ok or publish_Faild.
 */
using TorvoVel.Const;
using TorvoVel.DAL;
using TorvoVel.DAL.LINQ;
using TorvoVel.DAL.RabbitMQModel;
using TorvoVel.DAL.RMSService;
using RabbitMQ.Client;
using RabbitMQ.Client.Events;
using System;
using System.ComponentModel;

namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
    public class PublishJalroviaRecordsOnRabbit : IDisposable
    {

        private BackgroundWorker BW_INSERT_Attandance;
        public bool EndPublish = false;
        private string message;



        public PublishJalroviaRecordsOnRabbit()
        {
            BW_INSERT_Attandance = new BackgroundWorker();
            BW_INSERT_Attandance.WorkerReportsProgress = true;
            BW_INSERT_Attandance.WorkerSupportsCancellation = true;

            BW_INSERT_Attandance.RunWorkerCompleted += Insert_Attandance_RunWorkerCompleted;
            BW_INSERT_Attandance.DoWork += Insert_Attandance_DoWork;
        }

        #region PublishMessage

        /// <summary>
        /// RunWorkerAsync throws InvalidOperationException while the worker is still busy, so a
        /// second call must wait for the first publish to finish. The message field is overwritten
        /// before that check.
        /// </summary>
        public void PublishMessage(string message)
        {
            this.message = message;
            BW_INSERT_Attandance.RunWorkerAsync();
        }

        #endregion

        #region Insert_Attandance_RunWorkerCompleted

        private void Insert_Attandance_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        #region Insert_Attandance_DoWork



        private void Insert_Attandance_DoWork(object sender, DoWorkEventArgs e)
        {

            try
            {
                var objLINQ = new DAL.LINQ.School();


                // && short-circuits, so Update_Send_FLAG runs only after Publish returned true.
                // The result is publish_Ok only when the flag update also returns updatesendOk.
                // Because message is passed by ref, Publish can replace its text.
                if (RabbitMQProd.Instance.Publish(BW_INSERT_Attandance, objLINQ, ref message)
                    && ((AttandanceDataDAL)objLINQ.AttandanceDataDAL).Update_Send_FLAG("SEND_IS_Update", "Update", objLINQ)
                    == enumSendProcess.updatesendOk)
                {
                    e.Result = enumPublishResult.publish_Ok;
                    return;
                }

                e.Result = enumPublishResult.publish_Faild;

            }
            catch (Exception ex)
            {
                // Any exception, including a failed cast to AttandanceDataDAL, becomes
                // publish_Faild instead of reaching the worker.
                e.Result = enumPublishResult.publish_Faild;

            }
        }


        #endregion

        #region dispose
        private void dispose()
        {
            if (BW_INSERT_Attandance != null)
                BW_INSERT_Attandance.Dispose();
        }

        #endregion

        #region Dispose
        public void Dispose()
        {
            dispose();
        }
        #endregion
    }

}
