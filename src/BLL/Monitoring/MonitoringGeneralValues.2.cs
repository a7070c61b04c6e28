using System;
using System.Collections.Generic;
using System.Linq;

namespace TorvoVel.BLL.Monitoring
{
    /// <summary>
    /// Decides whether a card may pass, based on the employee list and two flags.
    /// </summary>
    public class MonitoringGeneralValues
    {
        private List<clsEmployee> lstEmploye;
        private bool cardtoPers;
        private bool hasZaltaVel;
        private DateTime date;

        /// <summary>
        /// A null list becomes empty, which makes every card fail.
        /// </summary>
        public MonitoringGeneralValues(List<clsEmployee> lstEmp,bool cardtoPers,bool hasZaltaVel)
        {
            this.lstEmploye = lstEmp ?? new List<clsEmployee>();
            this.cardtoPers = cardtoPers;
            this.hasZaltaVel = hasZaltaVel;
        }

        /// <summary>
        /// The first check rounds cardNo to Int64, and the later checks need an exact double match.
        /// Card 1234.4 passes the first check against "1234" but then fails. cardtoPers is checked
        /// before hasZaltaVel, and with neither set the card is denied.
        /// </summary>
        public bool checkIsAllowTraffic(double cardNo)
        {
            if (!lstEmploye.Any(e => Convert.ToInt64(e.cardNo) == Convert.ToInt64(cardNo)))
                return false;

            if (cardtoPers)
            {
                if (!lstEmploye.Any(e => double.Parse(e.cardNo) == cardNo))
                    return false;
                else
                    return true;
                
            }
               

            if (hasZaltaVel)
            {
                if (lstEmploye.Any(e => double.Parse(e.cardNo) == cardNo))
                    return true;
                else
                    return false;
            }
            return false;
        }
    }
}
