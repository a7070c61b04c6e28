using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.Bll.StaticClass
{
    /// <summary>Reads the tables the program needs at start (clsStaticVariable).</summary>
    public class SelectFromNecessaryTables
    {
        /// <summary>The ZaltaVel CARDS rows.</summary>
        public List<CARD> TbLCards()
        {
            using (ZaltaVelLinqDataContext db = new ZaltaVelLinqDataContext())
                return db.CARDs.ToList();
        }
    }
}
