/*
 * Stores and reads GPRS device stamps by device ID and stamp name. Saving reports Result.Done, and
 * reading the last stamp returns null.
 */
using System.Data.SqlClient;
using Npgsql;

using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;

using static TorvoVel.Common.PwEnums.ClsEnum;
using TorvoVel.BLL;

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
            return Result.Done;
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
