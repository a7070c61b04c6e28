using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL.Monitoring
{
    /// <summary>
    /// A punch already kept in the ZaltaVel monitoring table.
    /// </summary>
    public class ZKLogs
    {
        public double EmpNo { get; set; }
        public short Time { get; set; }
        public double Date { get; set; }
    }
}

namespace TorvoVel.BLL
{
    public partial class GeneralOperationBll
    {
        /// <summary>
        /// The punches of this card at this time and date already kept, up to the given day.
        /// </summary>
        public List<TorvoVel.BLL.Monitoring.ZKLogs> GetZKLogs(double cardNo, short time, double date, double today)
        {
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
            {
                return db.Monitorings.Where(m => m.EMP_NO == cardNo && m.TIME_ == time && m.DATE_ == date && m.DATE_ <= today)
                    .Select(m => new TorvoVel.BLL.Monitoring.ZKLogs { EmpNo = m.EMP_NO, Time = m.TIME_, Date = m.DATE_ }).ToList();
            }
        }
    }
}
