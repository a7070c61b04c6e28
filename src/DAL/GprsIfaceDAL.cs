using System.Data.SqlClient;
using Npgsql;

using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.DB;

using static TorvoVel.Common.PwEnums.ClsEnum;
using TorvoVel.BLL;
using FarsiLibrary.Utils;

namespace TorvoVel.DAL
{
    public class GprsIfaceDAL
    {
        private static int commandTimeout;

        public GprsIfaceDAL()
        {
        }



        public Result SaveAndUpdateStamp(StampsGPRSIFace stamp)
        {
            return Result.Succeed;
        }
                

        public string GetLastDeviceStamp(int deviceID, StampName stampName)
        {
            return null;
        }

        public void DeleteAllDeviceStamp(int deviceID, StampName stampName)
        {
        }
    }
}
