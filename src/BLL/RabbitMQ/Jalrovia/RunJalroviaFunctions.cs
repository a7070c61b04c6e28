/*
 * Runs four BackgroundWorkers and stops them on request. startWorkers builds and starts all four.
 * The status-card, delete and update workers loop until cancellation is requested, checking every
 * 200 ms, while the insert worker's DoWork returns at once, so that worker completes right away.
 * DisposeRunJalroviaFunction cancels each worker in turn and waits for it before disposing it. The
 * completion handler shared by all four does nothing.
 */
using System.ComponentModel;

namespace TorvoVel.BLL.RabbitMQ.Jalrovia
{
    public class RunJalroviaFunctions
    {
        #region variables

        private BackgroundWorker BW_INSERT_PERSONNEL;
        private BackgroundWorker BW_UPDATE_PERSONNEL;
        private BackgroundWorker BW_DELETE_PERSONNEL;
        private BackgroundWorker BW_STATUS_CARD_PERSONNEL;
        #endregion

        #region methods

        public RunJalroviaFunctions()
        {
        }

        #region startWorkers

        /// <summary>
        /// Each call creates four new workers and replaces the fields; any earlier workers are not
        /// cancelled by this method.
        /// </summary>
        public void startWorkers()
        {
            BW_INSERT_PERSONNEL = new BackgroundWorker();
            BW_INSERT_PERSONNEL.WorkerReportsProgress = true;
            BW_INSERT_PERSONNEL.WorkerSupportsCancellation = true;
            BW_INSERT_PERSONNEL.DoWork += Insert_Personnel_DoWork;
            BW_INSERT_PERSONNEL.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;


            BW_UPDATE_PERSONNEL = new BackgroundWorker();
            BW_UPDATE_PERSONNEL.WorkerReportsProgress = true;
            BW_UPDATE_PERSONNEL.WorkerSupportsCancellation = true;
            BW_UPDATE_PERSONNEL.DoWork += Update_Personnel_DoWork;
            BW_UPDATE_PERSONNEL.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;

            BW_DELETE_PERSONNEL = new BackgroundWorker();
            BW_DELETE_PERSONNEL.WorkerReportsProgress = true;
            BW_DELETE_PERSONNEL.WorkerSupportsCancellation = true;
            BW_DELETE_PERSONNEL.DoWork += Delete_Personnel_DoWork;
            BW_DELETE_PERSONNEL.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;

            BW_STATUS_CARD_PERSONNEL = new BackgroundWorker();
            BW_STATUS_CARD_PERSONNEL.WorkerReportsProgress = true;
            BW_STATUS_CARD_PERSONNEL.WorkerSupportsCancellation = true;
            BW_STATUS_CARD_PERSONNEL.DoWork += Status_Card_Personnel_DoWork;
            BW_STATUS_CARD_PERSONNEL.RunWorkerCompleted += backgroundWorker1_RunWorkerCompleted;



            // All four start immediately, each running its DoWork on a thread-pool thread.
            BW_INSERT_PERSONNEL.RunWorkerAsync();
            BW_UPDATE_PERSONNEL.RunWorkerAsync();
            BW_DELETE_PERSONNEL.RunWorkerAsync();
            BW_STATUS_CARD_PERSONNEL.RunWorkerAsync();




        }



        #endregion

        #region DisposeRunJalroviaFunction

        /// <summary>
        /// Stops the workers one after another and blocks the caller until every running loop has
        /// seen its cancellation.
        /// </summary>
        public void DisposeRunJalroviaFunction()
        {
            disposeBW(ref BW_INSERT_PERSONNEL);
            disposeBW(ref BW_UPDATE_PERSONNEL);
            disposeBW(ref BW_DELETE_PERSONNEL);
            disposeBW(ref BW_STATUS_CARD_PERSONNEL);

        }



        #endregion

        #region disposeBW

        /// <summary>
        /// Returns at once for a worker that was never created, such as when this runs before
        /// startWorkers.
        /// </summary>
        private void disposeBW(ref BackgroundWorker bw)
        {
            if (bw != null)
            {

                // Only sets CancellationPending; the DoWork loop must notice it and return before
                // IsBusy turns false.
                bw.CancelAsync();

                //wait until it is not busy
                while (bw.IsBusy)
                {
                    // A loop that has just checked the flag sleeps up to 200 ms more before it
                    // breaks, so this wait usually ends on the first or second 500 ms poll.
                    System.Threading.Thread.Sleep(500);
                }
                bw.Dispose();
            }
        }

        #endregion

        #region Background Work



        #region Status_Card_Personnel_DoWork

        /// <summary>
        /// Polls CancellationPending every 200 ms and leaves the loop when it is set; it does no
        /// other work.
        /// </summary>
        private void Status_Card_Personnel_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                if (((BackgroundWorker)sender).CancellationPending)
                    break;

                System.Threading.Thread.Sleep(200);
            }
        }


        #endregion

        #region delete Personnel DoWork

        /// <summary>
        /// Same cancellation poll as the status-card loop.
        /// </summary>
        private void Delete_Personnel_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                if (((BackgroundWorker)sender).CancellationPending)
                    break;

                System.Threading.Thread.Sleep(200);
            }
        }


        #endregion

        #region update Personnel DoWork

        /// <summary>
        /// Same cancellation poll as the status-card loop.
        /// </summary>
        private void Update_Personnel_DoWork(object sender, DoWorkEventArgs e)
        {
            while (true)
            {
                if (((BackgroundWorker)sender).CancellationPending)
                    break;

                System.Threading.Thread.Sleep(200);
            }
        }


        #endregion

        #region background_worker_completed

        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        #endregion

        #region inseert_personnnnelllll

        /// <summary>
        /// Returns immediately, so this worker has finished long before disposeBW reaches it, and
        /// that wait exits at once.
        /// </summary>
        private void Insert_Personnel_DoWork(object sender, DoWorkEventArgs e)
        {
        }
        #endregion





        #endregion

        #endregion
    }
}
