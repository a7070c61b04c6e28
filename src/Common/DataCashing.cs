using System.Collections.Generic;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.Common
{
    /// <summary>
    /// What the screens keep for this run: the database context, the logged-in user (read from
    /// Utility.CurrentUser, which LoginForm sets), the current menu code, the password policy and
    /// the actions allowed or blocked so far.
    /// </summary>
    public static class DataCashing
    {
        /// <summary>A new context on each read, so every read sees what others wrote.</summary>
        public static PWComLinqDataContext FrameworklinqDataContext
        {
            get { return new PWComLinqDataContext(); }
        }

        /// <summary>The logged-in user's name; setting it empty logs the user out.</summary>
        public static string UserName
        {
            get { return Utility.CurrentUser == null ? string.Empty : Utility.CurrentUser.UserName; }
            set { if (string.IsNullOrEmpty(value)) Utility.CurrentUser = null; }
        }

        /// <summary>The logged-in user's id; setting it 0 logs the user out.</summary>
        public static int UserName_ID
        {
            get { return Utility.CurrentUser == null ? 0 : Utility.CurrentUser.Users_Define_ID; }
            set { if (value == 0) Utility.CurrentUser = null; }
        }

        public static short MenuCode_ { get; set; }

        public static int PolicyMinPasswordLenght { get; set; } = 4;

        public static List<int> LstPermitedActions { get; } = new List<int>();
        public static List<int> LstBlockedActions { get; } = new List<int>();

        public static string YearInCorp_D { get; set; }
        public static string YearInCorp_M { get; set; }
        public static string InCorp_Date_D { get; set; }
        public static string InCorp_Date_M { get; set; }
    }
}
