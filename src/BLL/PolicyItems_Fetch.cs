using TorvoVel.DAL.LinQ;

namespace TorvoVel.BLL
{
    /// <summary>
    /// A person's daily access rules (XtraPolicyDayItems rows).
    /// </summary>
    public class XtraPolicyDayItem_Fetch
    {
        /// <summary>Removes the person's rules; returns how many there were.</summary>
        public int RemoveFromPolicyDays(long empNo)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.ExecuteCommand("DELETE FROM XtraPolicyDayItems WHERE EmpNo = {0}", empNo);
        }
    }

    /// <summary>
    /// A person's weekly access rules (XtraPolicyWeekItems rows).
    /// </summary>
    public class xtraPolicyWeekItem_Fetch
    {
        public int RemoveFromPolicyWeeks(long empNo)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.ExecuteCommand("DELETE FROM XtraPolicyWeekItems WHERE EmpNo = {0}", empNo);
        }
    }

    /// <summary>
    /// A person's monthly access rules (XtraPolicyMonthItems rows).
    /// </summary>
    public class xtraPolicyMonthItem_Fetch
    {
        public int RemoveFromPolicyMonths(long empNo)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.ExecuteCommand("DELETE FROM XtraPolicyMonthItems WHERE EmpNo = {0}", empNo);
        }
    }

    /// <summary>
    /// A person's yearly access rules (XtraPolicyYearItems rows).
    /// </summary>
    public class xtraPolicyYearItem_Fetch
    {
        public int RemoveFromPolicyYears(long empNo)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.ExecuteCommand("DELETE FROM XtraPolicyYearItems WHERE EmpNo = {0}", empNo);
        }
    }
}
