/*
 * Runs the transfer screen's single-device operation against a listener that plays a terminal on a
 * local port, and checks that its records land in DataFile. Each test resets the database, adds
 * device 4 for that port and starts the listener. Run sets the screen's private date range and
 * then calls DoOperation directly, so only records within fromDate to toDate are read.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorvoVel.BLL;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using Xunit;

namespace TorvoVel.Tests
{
    /// <summary>The transfer screen on a Uniubi terminal (the stand-in on 127.0.0.1:8195).</summary>
    public class frmTransferInformationUniubiTests
    {
        private const int Port = 8195;

        public frmTransferInformationUniubiTests()
        {
            Db.Reset();
            // Device 4 has number 1004, so saved rows must carry Clock_No 1004. Its Password 'key'
            // is stored with the device row.
            using (var db = new PWComLinqDataContext())
                db.ExecuteCommand("INSERT INTO Devices (DeviceID, DeviceNo, GateID, IPEthernet, PwPort, SystemType, DeviceType, ChannelType, Password) VALUES (4, 1004, 1, '127.0.0.1', " + Port + ", 100, 0, 0, 'key')");
            Uniubi.DeviceListener.Start(Port);
        }

        /// <summary>
        /// One-day range: today to today.
        /// </summary>
        private static string Run(params ClsEnum.Comannds[] ops) => Run(DateTime.Today, DateTime.Today, ops);

        private static string Run(DateTime fromDate, DateTime toDate, params ClsEnum.Comannds[] ops)
        {
            var form = new frmTransferInformation();
            // The private dates set the range of days to read. They must be set before DoOperation
            // runs.
            typeof(frmTransferInformation).GetField("fromDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, fromDate);
            typeof(frmTransferInformation).GetField("toDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, toDate);
            vwDevice device;
            using (var db = new PWComLinqDataContext()) device = db.vwDevices.Single(d => d.DeviceID == 4);
            var operations = ops.Select(o => new DeviceOperation { Name = o.ToString(), CMD_Code = o }).ToList();
            var run = typeof(frmTransferInformation).GetMethod("DoOperation", BindingFlags.NonPublic | BindingFlags.Instance);
            ((Task)run.Invoke(form, new object[] { device, operations, default(System.Threading.CancellationToken) })).GetAwaiter().GetResult();
            return ((TextBox)typeof(frmTransferInformation).GetField("tbResults", BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form)).Text;
        }

        [Fact]
        public void TestLinkAndRecordsOfAUniubiTerminalArriveInDataFile()
        {
            DateTime day = DateTime.Today.AddHours(9);
            Uniubi.DeviceListener.AddRecord(Port, "102", day);
            Uniubi.DeviceListener.AddRecord(Port, "103", day.AddMinutes(20));
            // Three days back lies outside today's range, so only two of the three records are
            // received.
            Uniubi.DeviceListener.AddRecord(Port, "101", day.AddDays(-3));   // before the chosen dates

            string text = Run(ClsEnum.Comannds.TestLink, ClsEnum.Comannds.GetRecords);

            // The device name is built from the listener's port.
            Assert.Contains("Link is up, device UNIUBI-" + Port, text);
            Assert.Contains("2 records received", text);
            using (var db = new ZaltaVelLinqDataContext())
            {
                var rows = db.DataFiles.OrderBy(d => d.TIME_).ToList();
                Assert.Equal(new[] { 102.0, 103.0 }, rows.Select(r => r.EMP_NO).ToArray());
                Assert.Equal((short)(9 * 60), rows[0].TIME_);
                Assert.All(rows, r => Assert.Equal(1004, r.Clock_No));
            }
        }

        [Fact]
        public void RecordsOfATwoDayRangeArriveOnceEach()
        {
            DateTime day = DateTime.Today.AddDays(-6);
            Uniubi.DeviceListener.AddRecord(Port, "102", day.AddHours(9));
            Uniubi.DeviceListener.AddRecord(Port, "103", day.AddDays(1).AddHours(9));

            // The range covers two days. Each day's record must arrive once, so two records and
            // not duplicates.
            string text = Run(day, day.AddDays(1), ClsEnum.Comannds.GetRecords);

            Assert.Contains("2 records received", text);
            using (var db = new ZaltaVelLinqDataContext())
                Assert.Equal(new[] { 102.0, 103.0 }, db.DataFiles.OrderBy(d => d.EMP_NO).Select(d => d.EMP_NO).ToArray());
        }
    }
}
