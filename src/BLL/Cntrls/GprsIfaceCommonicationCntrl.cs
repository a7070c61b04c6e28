/*
 * Passes GPRS command and configuration upserts for a device serial number straight to
 * GprsIfaceCommonicationDAL. oGprsIfaceCommonicationDAL must be assigned before either method is
 * called, because the class never creates the DAL itself.
 */
using TorvoVel.BLL.API;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.Common.PwEnums;

namespace TorvoVel.BLL.Cntrls {
    public class GprsIfaceCommonicationCntrl {
        private TorvoVel.DAL.GprsIfaceCommonicationDAL gprsIfaceCommonicationDAL;

        public TorvoVel.DAL.GprsIfaceCommonicationDAL oGprsIfaceCommonicationDAL {
            get { return gprsIfaceCommonicationDAL; }
            set { gprsIfaceCommonicationDAL = value; }
        }

        public void InsUpdIntoIFaceGprsCommand(string serialNumber,int commandID,string commandName) {
            oGprsIfaceCommonicationDAL.InsUpdTblIFaceGprsCommand(serialNumber, commandID, commandName);
        }

        public void InsUpdTblIFaceConfiguration(string serialNumber,string transTimes, bool isActiveDeviceForGPRS) {
            oGprsIfaceCommonicationDAL.InsUpdTblIFaceConfiguration(serialNumber, transTimes,isActiveDeviceForGPRS);
        }
    }
}
