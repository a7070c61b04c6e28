/*
 * Keeps an employee list with two flags and the time of creation, and checks whether a card number
 * equals one of those employees' badge numbers.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;
using TorvoVel.DAL;
using System.Data.SqlClient;
using TorvoVel.Common;
using System.Data.Linq;

namespace TorvoVel.BLL.Monitoring
{
    public class MonitoringGeneralValues
    {
        private List<clsEmployee> lstEmploye;
        private bool cardtoPers;
        private bool hasZaltaVel;
        private DateTime date;

        public MonitoringGeneralValues(List<clsEmployee> lstEmp, bool cardtoPers, bool hasZaltaVel)
        {
            this.lstEmploye = lstEmp;
            this.cardtoPers = cardtoPers;
            this.hasZaltaVel = hasZaltaVel;
            // The time is taken once, when the object is built, and is not refreshed later.
            this.date = DateTime.Now;
        }


        /// <summary>
        /// Returns true when exactly one employee has this badge number and false when none has it.
        /// SingleOrDefault throws InvalidOperationException if two employees share the number.
        /// </summary>
        public bool checkIsAllowTraffic(double cardNo)
        {
            clsEmployee emp = lstEmploye.SingleOrDefault(e => e.BadgeNumber == cardNo);

            if (emp == null)
                return false;
            else
                return true;
        }

    }
}
