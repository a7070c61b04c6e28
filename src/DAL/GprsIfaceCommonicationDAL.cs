/*
 * Keeps two per-device GPRS tables, one of queued commands and one of configuration, through a
 * GprsIfaceCommonicationPersistent instance that the class creates and owns. The InsUpd methods
 * first ask the persistence layer whether a row exists for the key, then update that row or insert
 * a new one. Enum and bool values are turned into the string codes the persistence layer expects
 * before they are passed on.
 */
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using System.Collections.Generic;

namespace TorvoVel.DAL
{
    public class GprsIfaceCommonicationDAL
    {
        /// <summary>
        /// Created with the object and never replaced, so every call on one instance goes through
        /// the same persistence object.
        /// </summary>
        private readonly GprsIfaceCommonicationPersistent myPersistent = new GprsIfaceCommonicationPersistent();

        public void InsUpdTblIFaceGprsCommand(string serialNumber, int commandID, string commandName)
        {
            // The key is serialNumber plus commandID. When that pair already exists, only its
            // status is reset to NotFetch ("0") and commandName is not written again, so a changed
            // name for an existing command is ignored.
            if (isExistDeviceInTblIFaceGprsCommand(serialNumber, commandID))
                UpdateIntoIFaceGprsCommand(serialNumber, commandID, ClsEnum.statusCommandIfaceGprs.NotFetch);
            else
                InsertIntoIFaceGprsCommand(serialNumber, commandID, commandName);
        }

        public void DeleteTblIFaceGprsCommand(string serialNumber, int commandID)
        {
            // The existence check means deleting a pair that is not stored does nothing instead of
            // reaching the persistence layer.
            if (isExistDeviceInTblIFaceGprsCommand(serialNumber, commandID))
                myPersistent.DeleteTblIFaceGprsCommand(serialNumber, commandID);
        }

        public void InsertIntoIFaceGprsCommand(string serialNumber, int commandID, string commandName)
        {
            myPersistent.InsertIntoIFaceGprsCommand(serialNumber, commandID, commandName);
        }
        private void UpdateIntoIFaceGprsCommand(string serialNumber, int commandID, string status)
        {
            myPersistent.UpdateIntoIFaceGprsCommand(serialNumber, commandID, status);
        }
        public void UpdateIntoIFaceGprsCommand(string serialNumber, int commandID, ClsEnum.statusCommandIfaceGprs status)
        {

            // NotFetch maps to "0", Fetched to "1" and Execute to "2". Any other enum value falls
            // through the switch and nothing is written.
            switch (status)
            {
                case ClsEnum.statusCommandIfaceGprs.NotFetch:
                    UpdateIntoIFaceGprsCommand(serialNumber, commandID, "0");
                    break;
                case ClsEnum.statusCommandIfaceGprs.Fetched:
                    UpdateIntoIFaceGprsCommand(serialNumber, commandID, "1");
                    break;
                case ClsEnum.statusCommandIfaceGprs.Execute:
                    UpdateIntoIFaceGprsCommand(serialNumber, commandID, "2");
                    break;
            }

        }
        public void InsertIntoIFaceGprsConfiguration(string serialNumber, string transTimes, bool isActiveDeviceForGPRS)
        {
            // The bool is stored as the string "1" for true and "0" for false. The update method
            // below uses the same codes.
            myPersistent.InsertIntoIFaceGprsConfiguration(serialNumber, transTimes, isActiveDeviceForGPRS ? "1" : "0");
        }
        public void UpdateIntoIFaceGprsConfiguration(string serialNumber, string transTimes, bool isActiveDeviceForGPRS)
        {
            myPersistent.UpdateIntoIFaceGprsConfiguration(serialNumber, transTimes, isActiveDeviceForGPRS ? "1" : "0");
        }
        public bool isExistDeviceInTblIFaceGprsConfiguration(string serialNumber)
        {
            return myPersistent.isExistDeviceInTblIFaceGprsConfiguration(serialNumber);
        }
        public bool isExistDeviceInTblIFaceGprsCommand(string serialNumber, int commandID)
        {
            return myPersistent.isExistDeviceInTblIFaceGprsCommand(serialNumber, commandID);
        }
        public void InsUpdTblIFaceConfiguration(string serialNumber, string transTimes, bool isActiveDeviceForGPRS)
        {
            // The configuration key is serialNumber alone. An existing device gets its transTimes
            // and active flag overwritten, and a new one is inserted.
            if (isExistDeviceInTblIFaceGprsConfiguration(serialNumber))
                UpdateIntoIFaceGprsConfiguration(serialNumber, transTimes, isActiveDeviceForGPRS);
            else
                InsertIntoIFaceGprsConfiguration(serialNumber, transTimes, isActiveDeviceForGPRS);
        }

        public List<IFaceGprsCommand> FetchIFaceGprsCommandDetails(string serialNumber)
        {
            return myPersistent.FetchIFaceGprsCommandDetails(serialNumber);
        }
        public List<IFaceGprsConfiguration> FetchIFaceGprsConfigurationDetails(string serialNumber)
        {
            return myPersistent.FetchIFaceGprsConfigurationDetails(serialNumber);
        }
    }
}
