using System;

namespace TorvoVel.GlobalVar
{
    /// <summary>
    /// Values of this run that the screens share.
    /// </summary>
    public static class GlobalVars
    {
        /// <summary>
        /// The domain (or machine) the Windows user of this run signs in to.
        /// </summary>
        public static string DOMAINSERVERNAME
        {
            get { return Environment.UserDomainName; }
        }
    }
}
