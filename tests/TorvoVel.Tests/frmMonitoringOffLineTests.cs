/*
 * Drives the monitoring screen, and the AF220, ZK and Uniubi paths beneath it, against local fake
 * devices, and checks what each path writes to tblEventLog and what the screen shows. The
 * constructor, which xUnit runs before every test, resets the database and adds two devices. It
 * also empties device 1001 and the shared ZK connection map, so no test sees another test's
 * punches. The first tests call the monitoring classes directly. The later tests open the screen
 * from MainForm, reach its private fields and handlers by reflection, and pump messages while its
 * async handlers run.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.Monitoring;
using TorvoVel.DAL;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using Xunit;

namespace TorvoVel.Tests
{
    public class frmMonitoringOffLineTests
    {
        public frmMonitoringOffLineTests()
        {
            // Devices 1001 and 1002 come from this reset, and the inserts below add 1003 and 1004,
            // so the screen lists exactly four devices.
            Db.Reset();
            // A Uniubi terminal on this machine and a PW device that is not on it.
            using (var db = new PWComLinqDataContext())
                db.ExecuteCommand(@"INSERT INTO Devices (DeviceID, DeviceNo, GateID, InstallPlace, IPEthernet, PwPort, SystemType, DeviceType, ChannelType, IsAllowed, ViewInAutomatic, IsMonitoring, IsPush)
                    VALUES (3, 1003, 1, 'PW1880 lobby', '127.0.0.1', 8093, 100, 0, 0, 1, 1, 1, 0), (4, 1004, 1, 'PW1600 away', '192.0.2.1', 2001, 7, 0, 0, 1, 1, 1, 0)");
            // Device 1001 is opened, cleared of stored records and enabled, so punches left by an
            // earlier test are not fetched again.
            using (var link = new DLL_xLink())
            {
                link.Open(Device(1001));
                link.ClearRecords();
                link.deviceCommand.EnableDevice();
            }
            // OnlineZk is static and outlives each test instance, so without disconnecting and
            // clearing it, a ZK connection from an earlier test could still save punches raised
            // here.
            foreach (var zk in TorvoVel.BLL.Monitoring_NewMethod.Monitoring.OnlineZk.Values) zk.Disconnect();
            TorvoVel.BLL.Monitoring_NewMethod.Monitoring.OnlineZk.Clear();
        }

        /// <summary>
        /// Reads a device row by DeviceNo; First throws if the number is not in vwDevices.
        /// </summary>
        private static vwDevice Device(int no)
        {
            using (var db = new PWComLinqDataContext())
                return db.vwDevices.First(d => d.DeviceNo == no);
        }

        private static List<(int DeviceID, int PIN)> Log()
        {
            var rows = new List<(int, int)>();
            using (DbConnection cn = DataBase.Connection(DataBase.ConnectionStr))
            {
                cn.Open();
                var cmd = cn.CreateCommand();
                // Ordering by LogServerRecord_ID gives the order of saving, which the tests
                // compare against expected arrays; device 1001 logs as DeviceID 1 and 1002 as
                // DeviceID 2.
                cmd.CommandText = "SELECT DeviceID, PIN FROM tblEventLog ORDER BY LogServerRecord_ID";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) rows.Add((Convert.ToInt32(r[0]), Convert.ToInt32(r[1])));
            }
            return rows;
        }

        /// <summary>
        /// Reads the device's current mode over a fresh link; the tests expect 1 after going online
        /// and 0 after going offline.
        /// </summary>
        private static int Mode(vwDevice d)
        {
            using (var link = new DLL_xLink())
            {
                link.Open(d);
                link.GetMode(out int mode);
                return mode;
            }
        }

        [Fact]
        public void PwDeviceGoesOnlineSavesItsRecordsAndGoesOffline()
        {
            var pw = Device(1001);
            // The punch waits on the fake device before going online, and going online saves it,
            // so Log then holds (1, 101).
            xLink.xLinkClass.AddPunch(DLL_xLink.Address(pw), 101, new DateTime(2026, 1, 2, 8, 0, 0), 1);

            var failed = AF220OnlineAndOffline<vwDevice>.PutinAF220onlineApi(new List<vwDevice> { pw }, new List<clsEmployee>(), null).Result;
            Assert.Empty(failed);
            Assert.Equal(1, Mode(pw));
            Assert.Equal(new[] { (1, 101) }, Log());

            xLink.xLinkClass.AddPunch(DLL_xLink.Address(pw), 102, new DateTime(2026, 1, 2, 8, 5, 0), 1);
            // While the device is online, a later punch is picked up by FetchRecords, which
            // returns 1 here and 0 once the device is offline.
            Assert.Equal(1, AF220OnlineAndOffline<vwDevice>.FetchRecords(new[] { pw }));
            Assert.Equal(new[] { (1, 101), (1, 102) }, Log());

            Assert.Empty(AF220OnlineAndOffline<vwDevice>.PutinAF220offlineApi(new List<vwDevice> { pw }).Result);
            Assert.Equal(0, Mode(pw));
            xLink.xLinkClass.AddPunch(DLL_xLink.Address(pw), 103, DateTime.Now, 1);
            Assert.Equal(0, AF220OnlineAndOffline<vwDevice>.FetchRecords(new[] { pw }));
        }

        [Fact]
        public void AnUnreachablePwDeviceIsReported()
        {
            // No fake device serves device 1004's address, so it comes back in the failed list
            // with a message prefixed by its DeviceNo.
            var failed = AF220OnlineAndOffline<vwDevice>.PutinAF220onlineApi(new List<vwDevice> { Device(1004) }, new List<clsEmployee>(), null).Result;
            var f = Assert.Single(failed);
            Assert.False(f.IsSuccess);
            Assert.Equal(1004, f.Entity.DeviceNo);
            Assert.StartsWith("1004: ", f.MessageShow);
        }

        [Fact]
        public void ZkDeviceOnlineSavesEachValidPunchUntilOffline()
        {
            var zk = new ZKMonitoring_New(Device(1002));
            Assert.True(zk.Connect());
            // RaiseAttTransaction returns 1 while the connection listens and 0 after Disconnect;
            // of these three punches, the one raised with isInvalid: 1 is not saved, so Log holds
            // 101 and 40001.
            Assert.Equal(1, zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "101", new DateTime(2026, 1, 2, 9, 0, 0), port: 4370));
            zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "102", new DateTime(2026, 1, 2, 9, 1, 0), isInvalid: 1, port: 4370);
            zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "40001", new DateTime(2026, 1, 2, 9, 2, 0), port: 4370);
            Assert.Equal(new[] { (2, 101), (2, 40001) }, Log());

            zk.Disconnect();
            Assert.Equal(0, zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "103", DateTime.Now, port: 4370));
            // The count stays 2, so the punch raised after Disconnect was not saved.
            Assert.Equal(2, Log().Count);
        }

        [Fact]
        public void UniubiDeviceOnlinePointsItsCallbackAtTheSavedLocalIPAndOfflineClearsIt()
        {
            // The listener runs on 8093, the PwPort inserted for device 1003.
            Assert.True(Uniubi.DeviceListener.Start(8093));
            UtilityDAL.SetRegistry("localIP", "127.0.0.1");
            var api = new ApiConnect();

            var on = api.ConnectToUnubiZkDevice(new UniubiBaseParamDto(24, "1003", "")).Result;
            Assert.Equal(0, on.ErrorCode);
            string Callback() => new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString("http://127.0.0.1:8093/api/v1.1/Monitoring/identify/callback");
            Assert.Contains("http://127.0.0.1:9710/Identify", Callback());

            Assert.Equal(0, api.DisconnectFromUnubiZkDevice(new UniubiBaseParamDto(24, "1003", "")).Result.ErrorCode);
            Assert.DoesNotContain("9710", Callback());
        }

        [Fact]
        public void AnUnreachableUniubiDeviceIsReported()
        {
            // BaseApiUrl points at port 8099, which nothing in these tests listens on, so the call
            // reports a positive ErrorCode and a message instead of throwing.
            var r = new ApiConnect().ConnectToUnubiZkDevice(new UniubiBaseParamDto(2, "1003", "") { BaseApiUrl = "http://127.0.0.1:8099/" }).Result;
            Assert.True(r.ErrorCode > 0);
            Assert.False(string.IsNullOrEmpty(r.ErrorMessage));
        }
    
        // ---- the screen, as opened from the main window ----

        private static frmMonitoringOffLine Open()
        {
            // The current user is set before MainForm is built, and the admin account is expected
            // to see all four devices.
            using (var db = new PWComLinqDataContext())
                Utility.CurrentUser = db.Users_Defines.First(u => u.UserName == "admin");
            var main = new MainForm();
            main.Show();
            // The screen is opened through the Monitoring menu item, as a user would open it;
            // DoEvents lets pending messages run before the single MDI child of its type is taken.
            main.MainMenuStrip.Items.Cast<ToolStripItem>().First(i => i.Text == "Monitoring").PerformClick();
            Application.DoEvents();
            return main.MdiChildren.OfType<frmMonitoringOffLine>().Single();
        }

        /// <summary>Closes the main window; the screen sets the culture to fa-IR as it closes, which is put back.</summary>
        private static void Close(frmMonitoringOffLine form)
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
            form.MdiParent.Close();
            System.Threading.Thread.CurrentThread.CurrentCulture = culture;
        }

        private static T Get<T>(frmMonitoringOffLine form, string name)
        {
            // A renamed or missing field makes GetField return null, and GetValue then throws
            // NullReferenceException.
            return (T)typeof(frmMonitoringOffLine).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        private static object Call(frmMonitoringOffLine form, string name, params object[] args)
        {
            // Exceptions from the handler arrive wrapped in TargetInvocationException.
            return typeof(frmMonitoringOffLine).GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, args);
        }

        /// <summary>Runs an async handler of the form off the UI thread (as its button does) and pumps messages until it ends.</summary>
        private static void Run(frmMonitoringOffLine form, string name)
        {
            // Task.Run unwraps the returned Task, so t ends when the handler's work ends; pumping
            // messages meanwhile lets any work the handler sends to the form's thread run, and
            // Wait rethrows a failure.
            Task t = Task.Run(() => (Task)Call(form, name));
            while (!t.IsCompleted) Application.DoEvents();
            t.Wait();
        }

        private static void Select(frmMonitoringOffLine form, params int[] deviceNos)
        {
            // Marks only the given DeviceNos as Selected in the bound list and clears the flag on
            // all other devices.
            var grid = Get<TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX>(form, "cGridDevices");
            foreach (vwDevice d in (List<vwDevice>)grid.DataSource)
                d.Selected = deviceNos.Contains(d.DeviceNo);
        }

        private static List<int> ShownPins(frmMonitoringOffLine form)
        {
            // button2_Click reloads the records grid before its PINs are read.
            Call(form, "button2_Click", form, EventArgs.Empty);
            return Pins(form);
        }

        /// <summary>The PINs of the records grid as it stands, without Refresh.</summary>
        private static List<int> Pins(frmMonitoringOffLine form)
        {
            var grid = Get<TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX>(form, "cGrdResult");
            // Each row must be bound to a DataRowView with a PIN column, and the PINs come back in
            // grid order.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToInt32(((System.Data.DataRowView)r.DataBoundItem)["PIN"])).ToList();
        }

        [Fact]
        public void TheScreenListsTheDevicesTheUserMayMonitor()
        {
            var form = Open();
            var grid = Get<TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX>(form, "cGridDevices");
            Assert.Equal("", Get<TextBox>(form, "txtMessage").Text);
            // The bound list is sorted here, so the grid's own device order is not checked.
            Assert.Equal(new[] { 1001, 1002, 1003, 1004 }, ((List<vwDevice>)grid.DataSource).Select(d => d.DeviceNo).OrderBy(n => n));
            Assert.Equal(4, grid.RowCount);
            Close(form);
        }

        [Fact]
        public void PwRecordsReportedWhileOnlineAreShownAndAnUnreachableDeviceIsReported()
        {
            var form = Open();
            // The punch is added before going online, at device 1001's address, and it appears
            // after a refresh.
            xLink.xLinkClass.AddPunch("127.0.0.1:2001", 101, DateTime.Now, 1);
            Select(form, 1001);
            Run(form, "GoOnline");
            Assert.Equal(1, Mode(Device(1001)));
            Assert.Contains("1004", Get<TextBox>(form, "txtMessage").Text);

            Assert.Equal(new[] { 101 }, ShownPins(form));
            xLink.xLinkClass.AddPunch("127.0.0.1:2001", 102, DateTime.Now.AddSeconds(1), 1);
            Assert.Equal(new[] { 101, 102 }, ShownPins(form));
            Run(form, "GoOffline");
            Assert.Equal(0, Mode(Device(1001)));
            Close(form);
        }

        [Fact]
        public void ZkPunchesWhileOnlineAreShownAndStopAfterOffline()
        {
            var form = Open();
            Select(form, 1002);
            Run(form, "GoOnline");
            // ZK punches raised while online appear after a refresh; after GoOffline the raise
            // finds no listener (0), and the grid keeps only 102.
            Assert.Equal(1, zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "102", DateTime.Now, port: 4370));
            Assert.Equal(new[] { 102 }, ShownPins(form));

            Run(form, "GoOffline");
            Assert.Equal(0, zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "103", DateTime.Now, port: 4370));
            Assert.Equal(new[] { 102 }, ShownPins(form));

            // btnClear empties both the grid and tblEventLog, as Log shows.
            Call(form, "btnClear_Click", form, EventArgs.Empty);
            Assert.Empty(Get<TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX>(form, "cGrdResult").Rows);
            Assert.Empty(Log());
            Close(form);
        }

        [Fact]
        public void RecordsSavedByOfflineAreShownWithoutRefresh()
        {
            var form = Open();
            Select(form, 1001);
            Run(form, "GoOnline");
            xLink.xLinkClass.AddPunch("127.0.0.1:2001", 101, DateTime.Now, 1);
            // A punch made while online is not in the grid without a refresh; GoOffline saves it
            // and shows it.
            Assert.Empty(Pins(form));

            Run(form, "GoOffline");
            Assert.Equal(new[] { 101 }, Pins(form));
            Close(form);
        }

        [Fact]
        public void GroupingShowsTheRecordsAndFollowsRefreshAndOffline()
        {
            var form = Open();
            Select(form, 1002);
            Run(form, "GoOnline");
            zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "102", DateTime.Now, port: 4370);
            Assert.Equal(new[] { 102 }, ShownPins(form));

            // button1 hides the dtServer column while the rows stay, and the grid still follows
            // refreshes and offline.
            Call(form, "button1_Click", form, EventArgs.Empty);
            var grid = Get<TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX>(form, "cGrdResult");
            Assert.False(grid.RootTable.Columns["dtServer"].Visible);
            Assert.Equal(new[] { 102 }, Pins(form));
            zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "103", DateTime.Now.AddSeconds(1), port: 4370);
            Assert.Equal(new[] { 102, 103 }, ShownPins(form));
            // PIN 101, punched last, is shown last after GoOffline, so the rows come in the order
            // punched and not by PIN.
            zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "101", DateTime.Now.AddSeconds(2), port: 4370);
            Run(form, "GoOffline");
            Assert.Equal(new[] { 102, 103, 101 }, Pins(form));
            Close(form);
        }

        [Fact]
        public void UniubiDeviceGoesOnlineAndOfflineFromTheScreen()
        {
            Assert.True(Uniubi.DeviceListener.Start(8093));
            var form = Open();
            Select(form, 1003);
            Run(form, "GoOnline");
            string Callback() => new System.Net.WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString("http://127.0.0.1:8093/api/v1.1/Monitoring/identify/callback");
            // Only the port and path of the callback are checked, since the host comes from
            // whatever local IP is saved.
            Assert.Contains(":9710/Identify", Callback());
            Run(form, "GoOffline");
            Assert.DoesNotContain("9710", Callback());
            Close(form);
        }

        [Fact]
        public void LocalIPIsSavedOnlyWhenValidAndShownAgain()
        {
            var form = Open();
            var box = Get<MaskedTextBox>(form, "mtxtIlocalIP");
            // 300 is out of range for an IPv4 octet, so saving shows one dialog, which Dialogs.Run
            // closes, and stores nothing.
            box.Text = "300.1.1.1";
            var shown = Dialogs.Run(() => Call(form, "btnSaveLocalIP_Click", form, EventArgs.Empty));
            Assert.Single(shown);
            Assert.False(UtilityDAL.GetRegistry().ContainsKey("localIP"));

            // The valid address is stored as typed, zero-padded octets included, and btnGetLocalIP
            // puts it back into the emptied box.
            box.Text = "192.168.001.020";
            Call(form, "btnSaveLocalIP_Click", form, EventArgs.Empty);
            Assert.Equal("192.168.001.020", UtilityDAL.GetRegistry()["localIP"]);
            box.Text = "";
            Call(form, "btnGetLocalIP_Click", form, EventArgs.Empty);
            Assert.Equal("192.168.001.020", box.Text);
            Close(form);
        }
    }
}
