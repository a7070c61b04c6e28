using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    public partial class PersonnelDAL
    {
        /// <summary>The personnel of TorvoVel with the ZaltaVel employees (the view joining them).</summary>
        public List<vwTorvoVelPersonnelAndZaltavelEmployeIn> GetTorvoVelAndZaltaVelPersonnels_DAL()
        {
            using (var db = new PWComLinqDataContext())
                return db.vwTorvoVelPersonnelAndZaltavelEmployeIns.ToList();
        }
    }
}
