/*
 * Static accessors for GeneralCommParameter values that, as written, return constants and never
 * touch Oracle or LINQ: a null parameter set, true from both saves, and zero for device
 * authentication.
 */
using Oracle.ManagedDataAccess.Client;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    public class GeneralCommParametersDAL
    {
        public GeneralCommParametersDAL() { }

        #region Methods

        /// <summary>
        /// Callers get null here, so any member access on the result needs a null check first.
        /// </summary>
        public static GeneralCommParameter GetGeneralValues()
        {
            return null;
        }

        public static bool SaveParameters(GeneralCommParameter mi)
        {
            return true;
        }

        public static bool SaveAutoInstructions(GeneralCommParameter mi)
        {
            return true;
        }

        /// <summary>
        /// Returns the byte 0 rather than a bool, so callers compare against a number.
        /// </summary>
        public static byte GetHasDeviceAuthentication()
        {
            return 0;
        }
        #endregion
    }
}
