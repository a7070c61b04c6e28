/*
 * Declares a data-access class for devices assigned to personnel; the class has no members.
 */
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    public class DevicesAssignedToPersonnelDAL
    {
       
    }
}
