/*
 * Tests SendOrErasePhotoPw1600Cntrl and the frmSendOrErasePersPhotoPw1600 screen against simulated
 * PW1600 devices: sending and erasing person photos, fetching the device log file and its records,
 * listing photo logs by date and sending settings. Pw1600 loads device 1001 and moves it to a port
 * of its own for each test; PhotoFolder writes small files named by person number, and
 * PhotoOnDevice reads a photo back or gives null. The controller calls take the bw and e fields by
 * ref, and these stay null. The screen tests invoke private handlers on the UI thread and pump
 * until the form's BackgroundWorker has finished.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using TorvoVel.BLL;
using TorvoVel.BLL.Cntrls;
using TorvoVel.BLL.Communications;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using Xunit;
using Result = TorvoVel.Common.PwEnums.ClsEnum.Result;

namespace TorvoVel.Tests
{
    public class frmSendOrErasePersPhotoPw1600Tests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so the controller's LogFileName and
        /// LogRecords never carry over between tests.
        /// </summary>
        private readonly SendOrErasePhotoPw1600Cntrl cntrl = new SendOrErasePhotoPw1600Cntrl();
        private BackgroundWorker bw;
        private DoWorkEventArgs e;

        public frmSendOrErasePersPhotoPw1600Tests()
        {
            Db.Reset();
        }

        /// <summary>The sample PW1600 (people 101-103 assigned), on a stand-in port of its own.</summary>
        private static vwDevice Pw1600(int port)
        {
            // The row is changed in memory only; no SubmitChanges is called, so the database keeps
            // its own port for device 1001.
            using (var db = new PWComLinqDataContext(DataBase.ConnectionStr))
            {
                vwDevice d = db.vwDevices.Single(x => x.DeviceNo == 1001);
                d.PwPort = port;
                return d;
            }
        }

        private static string PhotoFolder(params long[] people)
        {
            // A GUID in the folder name keeps tests from seeing each other's files.
            string folder = Path.Combine(Path.GetTempPath(), "pw1600photos_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            foreach (long p in people)
                File.WriteAllBytes(Path.Combine(folder, p + ".jpg"), new byte[] { 0xFF, 0xD8, (byte)p });
            return folder;
        }

        private static byte[] PhotoOnDevice(vwDevice device, long empNo)
        {
            var link = new DLL_xLink();
            link.Open(device);
            short rc = link.GetPhoto((uint)empNo, out byte[] photo);
            link.Close();
            // Any return code below FRAME_ACCEPT is taken as no photo and given as null.
            return rc >= DLL_xLink.FRAME_ACCEPT ? photo : null;
        }

        [Fact]
        public void SendPicSendsThePhotosAndReportsThePersonWithoutAFile()
        {
            vwDevice device = Pw1600(6101);
            // Person 103 is assigned to the device but has no file, so 101 and 102 are still sent
            // and the result is NoData, with a message naming 103.
            Result r = cntrl.SendPic(device, PhotoFolder(101, 102), out string msg, ref bw, ref e);

            Assert.Equal(Result.NoData, r);
            Assert.Contains("No photo file for 103", msg);
            Assert.Equal(new byte[] { 0xFF, 0xD8, 101 }, PhotoOnDevice(device, 101));
            Assert.Equal(new byte[] { 0xFF, 0xD8, 102 }, PhotoOnDevice(device, 102));
            Assert.Null(PhotoOnDevice(device, 103));
        }

        [Fact]
        public void SendPicToTheChosenPeopleOnly()
        {
            vwDevice device = Pw1600(6102);
            // The last argument limits the send to 102; 101 and 103 have files but stay off the
            // device, and the result is OK because everyone chosen had a file.
            Result r = cntrl.SendPic(device, PhotoFolder(101, 102, 103), out string msg, ref bw, ref e, new List<long> { 102 });

            Assert.Equal(Result.OK, r);
            Assert.Null(PhotoOnDevice(device, 101));
            Assert.NotNull(PhotoOnDevice(device, 102));
        }

        [Fact]
        public void ErasePicErasesOnePhotoOrAllAndTellsAMissingOne()
        {
            vwDevice device = Pw1600(6103);
            cntrl.SendPic(device, PhotoFolder(101, 102, 103), out _, ref bw, ref e);

            // Erasing one person removes only that photo; erasing it again gives NoData.
            Assert.Equal(Result.OK, cntrl.ErasePic(device, false, 101, out _, ref bw, ref e));
            Assert.Null(PhotoOnDevice(device, 101));
            Assert.NotNull(PhotoOnDevice(device, 102));
            Assert.Equal(Result.NoData, cntrl.ErasePic(device, false, 101, out _, ref bw, ref e));

            // The true flag with number 0 erases every photo on the device.
            Assert.Equal(Result.OK, cntrl.ErasePic(device, true, 0, out _, ref bw, ref e));
            Assert.Null(PhotoOnDevice(device, 102));
            Assert.Null(PhotoOnDevice(device, 103));
        }

        [Fact]
        public void ADeviceNotOnThisMachineIsAConnectionError()
        {
            vwDevice device = Pw1600(6104);
            // The changed IPEthernet points to no device on this machine, so ErasePic returns
            // Connection and its message carries the device number.
            device.IPEthernet = "192.0.2.1";
            Assert.Equal(Result.Connection, cntrl.ErasePic(device, true, 0, out string msg, ref bw, ref e));
            Assert.Contains("1001", msg);
        }

        [Fact]
        public void GetLogFromDeviceSavesTheFileAndTheRecordsAndTheFileReadsBack()
        {
            vwDevice device = Pw1600(6105);
            // A fresh SavePath gives the log file a folder of its own.
            device.SavePath = Path.Combine(Path.GetTempPath(), "pw1600logs_" + Guid.NewGuid().ToString("N"));
            // After photos for 101 and 102 are sent, the device log holds exactly two records, one
            // per person.
            cntrl.SendPic(device, PhotoFolder(101, 102), out _, ref bw, ref e);

            // GetLogFromDevice writes the file, fills LogRecords and saves one header row and one
            // detail row per record.
            Assert.Equal(Result.OK, cntrl.GetLogFromDevice(device, out string msg, ref bw, ref e));
            Assert.True(File.Exists(cntrl.LogFileName));
            Assert.Equal(2, cntrl.LogRecords.Count);
            using (var db = new PWComLinqDataContext(DataBase.ConnectionStr))
            {
                Assert.Equal("1001 " + Path.GetFileName(cntrl.LogFileName), db.ExecuteQuery<string>("SELECT CONCAT(DeviceNr, ' ', FileName) FROM PwDevicesLog_FileName").Single());
                // Detail rows are joined to their header through FileNameID, and user numbers are
                // kept as '@' plus eight zero-padded digits, so 101 becomes @00000101.
                Assert.Equal(new[] { "@00000101", "@00000102" }, db.ExecuteQuery<string>("SELECT d.UserNumber FROM PWDevicesLog_Detail d JOIN PwDevicesLog_FileName f ON f.ID = d.FileNameID ORDER BY d.ID").ToArray());
            }

            // The saved file is parsed again by convertLogFilePW1600; an empty message and equal
            // Date, Time, UserNumber and LogCode sequences show the file reads back as it was
            // written.
            var read = new convertLogFilePW1600();
            read.convertLogFile(cntrl.LogFileName, 1001, out msg);
            Assert.Equal("", msg);
            Assert.Equal(cntrl.LogRecords.Select(l => l.Date + l.Time + l.UserNumber + l.LogCode), read.lstLogDevice.Select(l => l.Date + l.Time + l.UserNumber + l.LogCode));
        }

        [Fact]
        public void PhotoLogsAreListedByDateAndTheirPhotosSavedInTheDatabase()
        {
            vwDevice device = Pw1600(6106);
            cntrl.SendPic(device, PhotoFolder(101, 103), out _, ref bw, ref e);

            // Photo logs are asked for by a date in yyyy/MM/dd form; three days back there are
            // none, and the result is NoData with an empty list.
            Assert.Equal(Result.NoData, cntrl.GetPersPhotoLogsList(DateTime.Today.AddDays(-3).ToString("yyyy/MM/dd"), device, out _, out var none, ref bw, ref e));
            Assert.Empty(none);
            Assert.Equal(Result.OK, cntrl.GetPersPhotoLogsList(DateTime.Today.ToString("yyyy/MM/dd"), device, out _, out var logs, ref bw, ref e));
            // Today lists 101 and 103 in that order; EmpNo in this list is a double.
            Assert.Equal(new double[] { 101, 103 }, logs.Select(l => l.EmpNo));

            // GetPersPhotoLogs stores each listed photo in PwPhotoLogs with its bytes and the date
            // string.
            Assert.Equal(Result.OK, cntrl.GetPersPhotoLogs(device, logs, out string msg, ref bw, ref e));
            using (var db = new PWComLinqDataContext(DataBase.ConnectionStr))
            {
                var saved = db.PwPhotoLogs.OrderBy(p => p.EmpNO).ToList();
                Assert.Equal(new long[] { 101, 103 }, saved.Select(p => p.EmpNO));
                Assert.Equal(new byte[] { 0xFF, 0xD8, 103 }, saved[1].Image.ToArray());
                Assert.Equal(DateTime.Today.ToString("yyyy/MM/dd"), saved[1].Date);
            }
        }

        [Fact]
        public void SendFromTheScreenToThePeopleMarkedInTheGridAndShowsTheResult()
        {
            var form = new frmSendOrErasePersPhotoPw1600();
            Type t = typeof(frmSendOrErasePersPhotoPw1600);
            // Each handler runs through Dialogs.OnUiThread, so controls are used from the thread
            // that owns them.
            Action<string, object[]> call = (name, args) => Dialogs.OnUiThread(() => t.GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args));
            call("frmSendOrGetPhotoPw1600_Load", new object[] { form, EventArgs.Empty });
            call("singleDeviceSelector1_SingleDeviceSelected", new object[] { new TorvoVel.UI.UserControls.Filter.SingleDeviceSelectedEventArgs(Pw1600(6108)) });
            // The people grid lists everyone on the device; clearing Select on 101 leaves 102 and
            // 103 to send, and only 101 and 102 have files.
            var people = (List<frmSendOrErasePersPhotoPw1600.Person>)((System.Windows.Forms.DataGridView)form.Controls.Find("cGridEXEmpNo", true).Single()).DataSource;
            Assert.Equal(new long[] { 101, 102, 103 }, people.Select(p => p.EmpNo));
            people[0].Select = false;
            form.Controls.Find("txtPathSendPhoto", true).Single().Text = PhotoFolder(101, 102);

            var grid = (System.Windows.Forms.DataGridView)form.Controls.Find("cGrdEXResult", true).Single();
            // The send runs on a background worker, so the wait for it happens inside Dialogs.Run,
            // which collects the single dialog shown when it ends.
            var shown = Dialogs.Run(() =>
            {
                call("btnSendPic_Click", new object[] { form, EventArgs.Empty });
                Dialogs.DoEventsUntilWorkersEnd(form);
            });
            Assert.Single(shown);
            // The results grid has a line per person: 102 sent and 103 without a file, while 101
            // is never sent.
            var lines = ((List<frmSendOrErasePersPhotoPw1600.Message>)grid.DataSource).Select(m => m.Text).ToList();
            Assert.Contains("Photo of 102 sent", lines);
            Assert.Contains("No photo file for 103", lines);
            Assert.Null(PhotoOnDevice(Pw1600(6108), 101));
            Assert.NotNull(PhotoOnDevice(Pw1600(6108), 102));
        }

        /// <summary>The screen with the device chosen in its selector.</summary>
        private static frmSendOrErasePersPhotoPw1600 Screen(vwDevice device)
        {
            var form = new frmSendOrErasePersPhotoPw1600();
            // Load runs before a device is chosen, in the order the shown form would see them.
            Press(form, "frmSendOrGetPhotoPw1600_Load");
            Choose(form, device);
            return form;
        }

        private static void Choose(frmSendOrErasePersPhotoPw1600 form, vwDevice device)
        {
            Dialogs.OnUiThread(() => typeof(frmSendOrErasePersPhotoPw1600).GetMethod("singleDeviceSelector1_SingleDeviceSelected", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { new TorvoVel.UI.UserControls.Filter.SingleDeviceSelectedEventArgs(device) }));
        }

        /// <summary>Runs a handler of the screen and pumps until the job it started has reported back; returns the boxes shown.</summary>
        private static List<string> Press(frmSendOrErasePersPhotoPw1600 form, string handler)
        {
            Type t = typeof(frmSendOrErasePersPhotoPw1600);
            return Dialogs.Run(() =>
            {
                Dialogs.OnUiThread(() => t.GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
                // The worker field is read after the handler returns; when it is null or idle the
                // loop ends at once.
                var worker = (BackgroundWorker)t.GetField("bw", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                while (worker != null && worker.IsBusy)
                    Dialogs.DoEvents();
            });
        }

        private static System.Windows.Forms.DataGridView Results(frmSendOrErasePersPhotoPw1600 form)
        {
            return (System.Windows.Forms.DataGridView)form.Controls.Find("cGrdEXResult", true).Single();
        }

        private static string[] Columns(frmSendOrErasePersPhotoPw1600 form)
        {
            // The DataPropertyName of each column, in order, shows which list the grid is bound
            // to.
            return Results(form).Columns.Cast<System.Windows.Forms.DataGridViewColumn>().Select(c => c.DataPropertyName).ToArray();
        }

        [Fact]
        public void TheResultsGridTakesTheColumnsOfEachListItShows()
        {
            vwDevice device = Pw1600(6109);
            device.SavePath = Path.Combine(Path.GetTempPath(), "pw1600logs_" + Guid.NewGuid().ToString("N"));
            cntrl.SendPic(device, PhotoFolder(101, 102), out _, ref bw, ref e);
            var form = Screen(device);
            // The grid starts with the Time and Text message columns and takes new columns for
            // photo logs and then for log records.
            Assert.Equal(new[] { "Time", "Text" }, Columns(form));

            Press(form, "btnGetPhotoLogs_Click");
            Assert.Equal(new[] { "EmpNo", "PhotoName", "Date", "Time" }, Columns(form));
            Press(form, "btnGetDeviceLogFileAndSave_Click");
            Assert.Equal(new[] { "Date", "Time", "UserNumber", "LogType", "LogCode", "Detail" }, Columns(form));
            Assert.Equal(2, Results(form).Rows.Count);
        }

        [Fact]
        public void GetLogOfADeviceThatDoesNotAnswerShowsTheFailureNotTheLastLog()
        {
            vwDevice device = Pw1600(6110);
            device.SavePath = Path.Combine(Path.GetTempPath(), "pw1600logs_" + Guid.NewGuid().ToString("N"));
            cntrl.SendPic(device, PhotoFolder(101, 102), out _, ref bw, ref e);
            var form = Screen(device);
            // A first good fetch leaves a log file path in txtLogFile that exists on disk.
            Press(form, "btnGetDeviceLogFileAndSave_Click");
            var logFile = form.Controls.Find("txtLogFile", true).Single();
            Assert.True(File.Exists(logFile.Text));

            vwDevice away = Pw1600(6111);
            away.IPEthernet = "192.0.2.1";
            Choose(form, away);
            logFile.Text = "";
            // Fetching from a device that does not answer shows one dialog and binds the grid to
            // messages, the last one being the failure of device 1001.
            Assert.Single(Press(form, "btnGetDeviceLogFileAndSave_Click"));
            var lines = Assert.IsType<List<frmSendOrErasePersPhotoPw1600.Message>>(Results(form).DataSource);
            Assert.StartsWith("Device 1001: ", lines.Last().Text);
            // The path box stays empty and LogRecords is null, so nothing of the earlier good
            // fetch is still shown.
            Assert.Equal("", logFile.Text);
            var shown = (SendOrErasePhotoPw1600Cntrl)typeof(frmSendOrErasePersPhotoPw1600).GetField("oSendOrErasePhotoPw1600Cntrl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Null(shown.LogRecords);
        }

        [Fact]
        public void SendSettingFromTheScreenGoesToAPw1600Only()
        {
            var form = new frmSendOrErasePersPhotoPw1600();
            MethodInfo send = typeof(frmSendOrErasePersPhotoPw1600).GetMethod("btnSendSetting_Click", BindingFlags.NonPublic | BindingFlags.Instance);
            FieldInfo device = typeof(frmSendOrErasePersPhotoPw1600).GetField("deviceSelected", BindingFlags.NonPublic | BindingFlags.Instance);

            using (var db = new PWComLinqDataContext(DataBase.ConnectionStr))
                device.SetValue(form, db.vwDevices.Single(x => x.DeviceNo == 1002));
            var shown = Dialogs.Run(() => send.Invoke(form, new object[] { form, EventArgs.Empty }));
            Assert.Single(shown);
            Assert.Null(device.GetValue(form));

            // For the PW1600 the grid gets a single result line.
            device.SetValue(form, Pw1600(6107));
            shown = Dialogs.Run(() => send.Invoke(form, new object[] { form, EventArgs.Empty }));
            Assert.Single(shown);
            var grid = (System.Windows.Forms.DataGridView)form.Controls.Find("cGrdEXResult", true).Single();
            Assert.Contains("Settings sent to device 1001", ((IEnumerable<frmSendOrErasePersPhotoPw1600.Message>)grid.DataSource).Single().Text);
            var link = new xLink.xLinkClass();
            // A separate connection handle is opened, used for the settings read and closed again.
            link.Open("127.0.0.1:6107", out int comm);
            link.GetSettings(comm, out byte[] settings);
            link.Close(comm);
            // The settings read back as UTF-8 text carry the device number 1001.
            Assert.Contains("DeviceNo=1001", System.Text.Encoding.UTF8.GetString(settings));
        }
    }
}
