/*
 * Returns every SECTION row from the ZaltaVel database as a list, read through a new
 * ZaltaVelLinqDataContext with no filter or ordering.
 */
namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.Linq;

    public class SectionDAL
    {
        public static List<SECTION> SelectAllSectionsFromZaltaVel()
        {
            ZaltaVelLinqDataContext dc = new ZaltaVelLinqDataContext();
            return dc.SECTIONs.ToList<SECTION>();
        }
    }
}
