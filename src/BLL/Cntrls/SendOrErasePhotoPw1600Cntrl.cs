using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using static TorvoVel.Common.TorvoVelStructs;
using TorvoVel.DAL;
using TorvoVel.BLL;
using TorvoVel.DAL.LinQ;
using TorvoVel.BLL.Communications;

namespace TorvoVel.BLL.Cntrls
{
    /// <summary>
    /// Nothing in this class assigns utilities, so oUtilities returns null.
    /// </summary>
    public class SendOrErasePhotoPw1600Cntrl
    {
        private Utilities utilities;
        private GeneralCommParameters_Fetch sGeneralParameters;
        private DLL_xLink Object_DLL_xLink;

        #region [2013/11/05]Photo 
        /// <summary>
        /// How many people are assigned to the device with that number.
        /// </summary>
        public int GetCountPersonnelAssiagnToDevice(int deviceNo)
        {
            return GetPersonnelAssiagnToDevice(deviceNo).Count;
        }

        /// <summary>The EmpNo of each person assigned to the device with that number.</summary>
        public List<long> GetPersonnelAssiagnToDevice(int deviceNo)
        {
            using (var db = new PWComLinqDataContext(DataBase.ConnectionStr))
                return (from pd in db.PersonnelsDevices
                        join d in db.Devices on pd.DeviceID equals d.DeviceID
                        where d.DeviceNo == deviceNo
                        orderby pd.EmpNo
                        select pd.EmpNo).ToList();
        }

        /// <summary>Opens Object_DLL_xLink to the device; msg tells why when it can not.</summary>
        private bool open(vwDevice deviceSelected, out string msg)
        {
            Object_DLL_xLink = new DLL_xLink();
            short rc = Object_DLL_xLink.Open(deviceSelected);
            msg = rc >= DLL_xLink.FRAME_ACCEPT ? "" : "Device " + deviceSelected.DeviceNo + ": " + Object_DLL_xLink.RetrunErrorMessage(rc);
            return rc >= DLL_xLink.FRAME_ACCEPT;
        }

        private static void report(BackgroundWorker bw, int done, int count, string text)
        {
            if (bw != null && bw.WorkerReportsProgress)
                bw.ReportProgress(count == 0 ? 100 : done * 100 / count, text);
        }
        internal Utilities oUtilities
        {
            get
            {
                return utilities;
            }
        }

        public string sendPhotos(string path)
        {
            return null;
        }
        /// <summary>
        /// Sends the photo file "EmpNo.jpg" (or another extension) in picFolderPath of each person
        /// in empNos (null: everyone assigned to the device). A person without a file is told in
        /// msg and the rest are sent; then the result is NoData. Connection when the device does
        /// not answer, Stop when the work is cancelled, Error when the device refuses a photo.
        /// </summary>
        public ClsEnum.Result SendPic(vwDevice deviceSelected, string picFolderPath, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e, IList<long> empNos = null)
        {
            if (empNos == null) empNos = GetPersonnelAssiagnToDevice(deviceSelected.DeviceNo);
            if (!Directory.Exists(picFolderPath)) { msg = "Folder not found: " + picFolderPath; return ClsEnum.Result.NoData; }
            if (!open(deviceSelected, out msg)) return ClsEnum.Result.Connection;
            var lines = new List<string>();
            ClsEnum.Result result = ClsEnum.Result.OK;
            try
            {
                for (int i = 0; i < empNos.Count; i++)
                {
                    if (bw != null && bw.CancellationPending) { e.Cancel = true; result = ClsEnum.Result.Stop; break; }
                    long empNo = empNos[i];
                    string file = Directory.GetFiles(picFolderPath, empNo + ".*").OrderBy(f => f).FirstOrDefault();
                    string line;
                    if (file == null)
                    {
                        line = "No photo file for " + empNo;
                        if (result == ClsEnum.Result.OK) result = ClsEnum.Result.NoData;
                    }
                    else
                    {
                        short rc = Object_DLL_xLink.SendPhoto((uint)empNo, File.ReadAllBytes(file));
                        line = rc >= DLL_xLink.FRAME_ACCEPT ? "Photo of " + empNo + " sent" : "Photo of " + empNo + ": " + Object_DLL_xLink.RetrunErrorMessage(rc);
                        if (rc < DLL_xLink.FRAME_ACCEPT) result = ClsEnum.Result.Error;
                    }
                    lines.Add(line);
                    report(bw, i + 1, empNos.Count, line);
                }
            }
            finally
            {
                Object_DLL_xLink.Close();
            }
            msg = string.Join(Environment.NewLine, lines);
            return result;
        }


        /// <summary>
        /// Erases the photo of the person cardNr on the device, or every photo when eraseAll.
        /// NoData when the device has no photo of that person, Connection when it does not answer.
        /// </summary>
        public ClsEnum.Result ErasePic(vwDevice deviceSelected, bool eraseAll, ulong cardNr, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            if (!open(deviceSelected, out msg)) return ClsEnum.Result.Connection;
            short rc = eraseAll ? Object_DLL_xLink.EraseAllPhotos() : Object_DLL_xLink.ErasePhoto((uint)cardNr);
            Object_DLL_xLink.Close();
            string who = eraseAll ? "All photos" : "Photo of " + cardNr;
            msg = rc >= DLL_xLink.FRAME_ACCEPT ? who + " erased" : who + ": " + Object_DLL_xLink.RetrunErrorMessage(rc);
            report(bw, 1, 1, msg);
            if (rc >= DLL_xLink.FRAME_ACCEPT) return ClsEnum.Result.OK;
            return rc == (short)xLink.NetTypes.Result.NotFound ? ClsEnum.Result.NoData : ClsEnum.Result.Error;
        }

        #endregion

        #region PW1600 Time, Title, PIN*

        /// <summary>
        /// Gets the device's log: saves its log file as "DeviceNo_yyyyMMddHHmmss.log" in the
        /// device's SavePath (or the program folder's PwLogs), then its records in the database
        /// under that file name. LogFileName is the file saved; LogRecords the records read.
        /// </summary>
        public ClsEnum.Result GetLogFromDevice(vwDevice deviceSelected, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            LogFileName = null;
            LogRecords = null;
            if (!open(deviceSelected, out msg)) return ClsEnum.Result.Connection;
            short rc = Object_DLL_xLink.GetLogFile(out byte[] file);
            if (rc >= DLL_xLink.FRAME_ACCEPT) rc = Object_DLL_xLink.GetLogRecords(out logRecords);
            Object_DLL_xLink.Close();
            if (rc < DLL_xLink.FRAME_ACCEPT) { msg = Object_DLL_xLink.RetrunErrorMessage(rc); return ClsEnum.Result.Error; }
            report(bw, 1, 2, "Log of device " + deviceSelected.DeviceNo + " read");
            string folder = string.IsNullOrWhiteSpace(deviceSelected.SavePath) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "PwLogs") : deviceSelected.SavePath;
            Directory.CreateDirectory(folder);
            LogFileName = Path.Combine(folder, deviceSelected.DeviceNo + "_" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".log");
            File.WriteAllBytes(LogFileName, file);
            var convert = new convertLogFilePW1600();
            convert.convertLogFile(logRecords, logRecords.Length, deviceSelected.DeviceNo, Path.GetFileName(LogFileName), out msg);
            LogRecords = convert.lstLogDevice;
            report(bw, 2, 2, msg);
            if (msg.Length > 0) return ClsEnum.Result.Error;
            msg = logRecords.Length + " log records saved in " + LogFileName;
            return ClsEnum.Result.OK;
        }

        private xLink.NetTypes.LOG_RECORD_TYPE[] logRecords;
        public string LogFileName { get; private set; }
        public List<log1600> LogRecords { get; private set; }
        /// <summary>
        /// The device's photo logs of that date (all of them when date is empty or no date).
        /// lstPhototNames comes back null when the device does not answer.
        /// </summary>
        public ClsEnum.Result GetPersPhotoLogsList(string date, vwDevice deviceSelected, out string msg, out List<Photologs1600> lstPhototNames, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            lstPhototNames = null;
            if (!open(deviceSelected, out msg)) return ClsEnum.Result.Connection;
            short rc = Object_DLL_xLink.GetPhotoLogs(out xLink.NetTypes.PHOTO_LOG_TYPE[] logs);
            Object_DLL_xLink.Close();
            if (rc < DLL_xLink.FRAME_ACCEPT) { msg = Object_DLL_xLink.RetrunErrorMessage(rc); return ClsEnum.Result.Error; }
            bool all = !DateTime.TryParse(date, out DateTime day);
            lstPhototNames = logs.Where(l => all || l.Time.Date == day.Date).Select(l => new Photologs1600
            {
                ID = (int)l.PersonId, EmpNo = l.PersonId, PhotoName = l.FileName, DeviceNo = deviceSelected.DeviceNo, PIN = l.PersonId,
                month = (byte)l.Time.Month, year = (short)l.Time.Year, lastmodified = l.Time.ToString("yyyy/MM/dd"), Time = l.Time.ToString("HH:mm:ss")
            }).ToList();
            msg = lstPhototNames.Count + " photo logs on device " + deviceSelected.DeviceNo;
            report(bw, 1, 1, msg);
            return lstPhototNames.Count > 0 ? ClsEnum.Result.OK : ClsEnum.Result.NoData;
        }

        /// <summary>
        /// Gets the photo of each photo log in lstPhototNames from the device and saves it in the
        /// database (PhotoLogDAL). NoData when the list is empty.
        /// </summary>
        public ClsEnum.Result GetPersPhotoLogs(vwDevice deviceSelected, List<Photologs1600> lstPhototNames, out string msg, ref BackgroundWorker bw, ref DoWorkEventArgs e)
        {
            if (lstPhototNames == null || lstPhototNames.Count == 0) { msg = "No photo logs to get"; return ClsEnum.Result.NoData; }
            if (!open(deviceSelected, out msg)) return ClsEnum.Result.Connection;
            var lines = new List<string>();
            ClsEnum.Result result = ClsEnum.Result.OK;
            try
            {
                for (int i = 0; i < lstPhototNames.Count; i++)
                {
                    if (bw != null && bw.CancellationPending) { e.Cancel = true; result = ClsEnum.Result.Stop; break; }
                    Photologs1600 p = lstPhototNames[i];
                    short rc = Object_DLL_xLink.GetPhoto((uint)p.PIN, out byte[] photo);
                    string line = "Photo " + p.PhotoName + ": ";
                    if (rc < DLL_xLink.FRAME_ACCEPT) { line += Object_DLL_xLink.RetrunErrorMessage(rc); result = ClsEnum.Result.Error; }
                    else if (PhotoLogDAL.InsertIntoPhotoLog(p, photo, out string err) != ClsEnum.Result.OK) { line += err; result = ClsEnum.Result.Error; }
                    else line += "saved";
                    lines.Add(line);
                    report(bw, i + 1, lstPhototNames.Count, line);
                }
            }
            finally
            {
                Object_DLL_xLink.Close();
            }
            msg = string.Join(Environment.NewLine, lines);
            return result;
        }


        #endregion
    }
}
