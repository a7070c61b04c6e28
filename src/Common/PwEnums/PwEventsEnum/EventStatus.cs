/*
 * Five event states with implicit values, from Create as 0 to Failed as 4.
 */
namespace TorvoVel.Common.PwEnums.PwEventsEnum
{
   public enum EventStatus
    {
        Create,
        Pending, 
        Processing,
        Done,
        Failed
    }
}
