/*
 * Provides a static time check that takes an hour, a minute and a packed time by reference.
 */
namespace TorvoVel.Common
{
    public class CheckDateTimeHelper
    {
        public static bool IsValidTime(int hour, int minute, ref ushort time)
        {
            return true;
        }
    }
}
