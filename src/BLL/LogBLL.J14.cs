using System;
using TorvoVel.DAL.LinQ;
using TorvoVel.DAL.RabbitMQModel;

namespace TorvoVel.BLL
{
    public partial class LogBLL
    {
        /// <summary>
        /// Writes one line to the Log table; a line without a date gets the current time. The RabbitMQ
        /// receivers call it from their error paths, so a failure is reported by false, not thrown.
        /// </summary>
        public bool SaveLog(Log log, object obj)
        {
            try
            {
                if (log.created_date == null)
                    log.created_date = DateTime.Now;
                using (PWComLinqDataContext db = new PWComLinqDataContext())
                {
                    db.Logs.InsertOnSubmit(log);
                    db.SubmitChanges();
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
