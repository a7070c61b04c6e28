/*
 * Declares a controller whose GetPersOnDevice takes a device plus a ref user list and message, and
 * a holder type carrying one employee number as a double.
 */
using System.Collections.Generic;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;

namespace TorvoVel.BLL.Cntrls
{
    public class SyncPersAssignOnDBWithDeviceCntrl
    {
        public ClsEnum.Result GetPersOnDevice(vwDevice deviceSelected, ref List<vwTorvoVelPersonnelAndZaltavelEmployeIn> lstUsers, ref string msg)
        {
            return ClsEnum.Result.bad;
           
        }
    }

    public class PersOnDevice
    {
         public  double empNo;
    }
}
