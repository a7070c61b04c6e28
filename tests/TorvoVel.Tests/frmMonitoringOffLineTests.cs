using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;
using TorvoVel.BLL.API;
using TorvoVel.BLL.API.APIModels;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.Monitoring;
using TorvoVel.DAL;
using TorvoVel.DAL.LinQ;
using Xunit;

namespace TorvoVel.Tests
{
    public class frmMonitoringOffLineTests
    {
        public frmMonitoringOffLineTests()
        {
            Db.Reset();
        }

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
                cmd.CommandText = "SELECT DeviceID, PIN FROM tblEventLog ORDER BY LogServerRecord_ID";
                using (var r = cmd.ExecuteReader())
                    while (r.Read()) rows.Add((Convert.ToInt32(r[0]), Convert.ToInt32(r[1])));
            }
            return rows;
        }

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
            xLink.xLinkClass.AddPunch(DLL_xLink.Address(pw), 101, new DateTime(2026, 1, 2, 8, 0, 0), 1);

            var failed = AF220OnlineAndOffline<vwDevice>.PutinAF220onlineApi(new List<vwDevice> { pw }, new List<clsEmployee>(), null).Result;
            Assert.Empty(failed);
            Assert.Equal(1, Mode(pw));
            Assert.Equal(new[] { (1, 101) }, Log());

            xLink.xLinkClass.AddPunch(DLL_xLink.Address(pw), 102, new DateTime(2026, 1, 2, 8, 5, 0), 1);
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
            Assert.Equal(1, zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "101", new DateTime(2026, 1, 2, 9, 0, 0), port: 4370));
            zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "102", new DateTime(2026, 1, 2, 9, 1, 0), isInvalid: 1, port: 4370);
            Assert.Equal(new[] { (2, 101) }, Log());

            zk.Disconnect();
            Assert.Equal(0, zkemkeeper.CZKEMClass.RaiseAttTransaction("127.0.0.1", "103", DateTime.Now, port: 4370));
            Assert.Single(Log());
        }

        [Fact]
        public void UniubiDeviceOnlinePointsItsCallbackAtTheSavedLocalIPAndOfflineClearsIt()
        {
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
            var r = new ApiConnect().ConnectToUnubiZkDevice(new UniubiBaseParamDto(2, "1003", "") { BaseApiUrl = "http://127.0.0.1:8099/" }).Result;
            Assert.True(r.ErrorCode > 0);
            Assert.False(string.IsNullOrEmpty(r.ErrorMessage));
        }
    }
}
