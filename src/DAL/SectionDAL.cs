namespace TorvoVel.DAL
{
    using TorvoVel.Common;
    using TorvoVel.DAL.customControl;
    using TorvoVel.DAL.LinQ;
    using System.Collections.Generic;
    using System.Linq;

    public class SectionDAL
    {
        /// <summary>
        /// Returns every SECTION row, unfiltered and unordered.
        /// </summary>
        public static List<SECTION> SelectAllSectionsFromZaltaVel()
        {
            TorvoVelDataContext dc = new TorvoVelDataContext();
            return dc.SECTIONs.ToList<SECTION>();
        }
    }
}
