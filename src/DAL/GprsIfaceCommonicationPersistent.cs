/*
 * Reads and writes the iFace GPRS rows, one short-lived PWComLinqDataContext per call. Each change
 * is committed by a single SubmitChanges before the context is disposed, so no state outlives a
 * call. Commands are keyed by serial number plus command ID, configurations by serial number, and
 * the isExist methods let callers choose between insert and update.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.DAL
{
    /// <summary>
    /// The rows behind GprsIfaceCommonicationDAL: commands queued for an iFace GPRS device
    /// (IFaceGprsCommand, one per serial number and command ID) and each device's push
    /// configuration (IFaceGprsConfiguration, one per serial number). Flags and status come as text.
    /// </summary>
    internal class GprsIfaceCommonicationPersistent
    {
        public void DeleteTblIFaceGprsCommand(string serialNumber, int commandID)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // Deletes every matching row; with none, SubmitChanges has nothing to do.
                db.IFaceGprsCommands.DeleteAllOnSubmit(db.IFaceGprsCommands.Where(c => c.SerialNumber == serialNumber && c.CommandId == commandID));
                db.SubmitChanges();
            }
        }

        /// <summary>A new command starts as "0" (not fetched by the device yet).</summary>
        public void InsertIntoIFaceGprsCommand(string serialNumber, int commandID, string commandName)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // InsertDate is the local time of the insert.
                db.IFaceGprsCommands.InsertOnSubmit(new IFaceGprsCommand { SerialNumber = serialNumber, CommandId = commandID, Command = commandName, Status = "0", InsertDate = DateTime.Now });
                db.SubmitChanges();
            }
        }

        public void UpdateIntoIFaceGprsCommand(string serialNumber, int commandID, string status)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // Sets the status on every row with this key, and does nothing if there is none.
                foreach (var c in db.IFaceGprsCommands.Where(c => c.SerialNumber == serialNumber && c.CommandId == commandID))
                    c.Status = status;
                db.SubmitChanges();
            }
        }

        public void InsertIntoIFaceGprsConfiguration(string serialNumber, string transTimes, string isActive)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // Only the text "1" makes IsActive true; anything else, null included, gives
                // false.
                db.IFaceGprsConfigurations.InsertOnSubmit(new IFaceGprsConfiguration { SerialNumber = serialNumber, TransTimes = transTimes, IsActive = isActive == "1" });
                db.SubmitChanges();
            }
        }

        public void UpdateIntoIFaceGprsConfiguration(string serialNumber, string transTimes, string isActive)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                // Updates every row with this serial number.
                foreach (var c in db.IFaceGprsConfigurations.Where(c => c.SerialNumber == serialNumber))
                {
                    c.TransTimes = transTimes;
                    c.IsActive = isActive == "1";
                }
                db.SubmitChanges();
            }
        }

        public bool isExistDeviceInTblIFaceGprsConfiguration(string serialNumber)
        {
            // Any runs as one query before the context is disposed.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.IFaceGprsConfigurations.Any(c => c.SerialNumber == serialNumber);
        }

        public bool isExistDeviceInTblIFaceGprsCommand(string serialNumber, int commandID)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.IFaceGprsCommands.Any(c => c.SerialNumber == serialNumber && c.CommandId == commandID);
        }

        public List<IFaceGprsCommand> FetchIFaceGprsCommandDetails(string serialNumber)
        {
            // ToList loads the rows before the using block disposes the context.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.IFaceGprsCommands.Where(c => c.SerialNumber == serialNumber).ToList();
        }

        public List<IFaceGprsConfiguration> FetchIFaceGprsConfigurationDetails(string serialNumber)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.IFaceGprsConfigurations.Where(c => c.SerialNumber == serialNumber).ToList();
        }
    }
}
