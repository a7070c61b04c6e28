/*
 * Drives the transfer screen against simulated PW and ZK devices and checks what each operation
 * leaves on the devices, in the result text and in the log and data tables. Every test starts from
 * a reset database and emptied device logs. Most tests seed rows with Exec or punches on a device,
 * then call Run. Run invokes the screen's private worker through reflection and returns the
 * results box text. The test then reads the device back, or queries Log_TransferInfoDetail,
 * DataFile or an output table, to see where each record or setting went.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using TorvoVel.BLL;
using TorvoVel.BLL.Communications;
using TorvoVel.BLL.IoRecords;
using TorvoVel.BLL.IOrecords.Convert.Model;
using TorvoVel.BLL.IOrecords.Save;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using xLink;
using xLink.NetTypes;
using Xunit;

namespace TorvoVel.Tests
{
    public class frmTransferInformationTests
    {
        /// <summary>
        /// Endpoint of the simulated PW device. It is opened directly by DLL_xLink and xLinkClass,
        /// and punches are added to it, so it must match the device row the tests run on.
        /// </summary>
        private const string Pw = "127.0.0.1:2001";
        /// <summary>
        /// Today at 08:00. Punches built from it fall on the day being read, and the asserts derive
        /// minutes from it: 8 * 60 = 480 for TIME_, and "0800" in the text file.
        /// </summary>
        private static readonly DateTime Day = DateTime.Today.AddHours(8);

        /// <summary>
        /// xUnit builds a new instance for every test, so this runs before each one. Together with
        /// Db.Reset, it empties the PW device's records and the ZK general log, so counts such as
        /// "3 records received" only see punches the test itself adds.
        /// </summary>
        public frmTransferInformationTests()
        {
            Db.Reset();
            var link = new DLL_xLink();
            link.Open(Pw);
            link.ClearRecords();
            link.Close();
            var zk = new zkemkeeper.CZKEMClass();
            zk.Connect_Net("127.0.0.1", 4370);
            zk.ClearGLog(1);
            zk.Disconnect();
        }

        /// <summary>
        /// Reads a field of the form by reflection, public or not. A wrong name makes GetField
        /// return null and the call throws. A wrong T fails at the cast.
        /// </summary>
        private static T Field<T>(object form, string name) =>
            (T)typeof(frmTransferInformation).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public).GetValue(form);

        /// <summary>Runs the operations on the devices (by DeviceID) as the screen's worker does; gives the results text.</summary>
        private static string Run(int[] deviceIds, params ClsEnum.Comannds[] ops)
        {
            // The form is only constructed, never shown. Only the worker method and the results
            // box are used.
            var form = new frmTransferInformation();
            List<vwDevice> devices;
            using (var db = new PWComLinqDataContext())
                devices = db.vwDevices.ToList().Where(d => deviceIds.Contains(d.DeviceID)).OrderBy(d => Array.IndexOf(deviceIds, d.DeviceID)).ToList();
            var operations = ops.Select(o => new DeviceOperation { Name = o.ToString(), CMD_Code = o }).ToList();
            var run = typeof(frmTransferInformation).GetMethod("DoExecuteAsync", BindingFlags.NonPublic | BindingFlags.Instance);
            ((Task)run.Invoke(form, new object[] { devices, operations })).GetAwaiter().GetResult();
            return Field<TextBox>(form, "tbResults").Text;
        }

        private static List<Log_TransferInfoDetail> Details()
        {
            // Ordered by ID, so the status list follows the order in which operations and devices
            // were logged.
            using (var db = new PWComLinqDataContext()) return db.Log_TransferInfoDetails.OrderBy(d => d.ID).ToList();
        }

        private static List<DataFile> DataFile()
        {
            // Ordered by TIME_ (minutes of the day), so asserts can index rows by punch time.
            using (var db = new ZaltaVelLinqDataContext()) return db.DataFiles.OrderBy(d => d.TIME_).ToList();
        }

        private static void Exec(string sql)
        {
            using (var db = new PWComLinqDataContext()) db.ExecuteCommand(sql);
        }

        [Fact]
        public void ExecuteButtonSendsDateTimeToTheChosenDeviceAndLogsIt()
        {
            // The device clock is set to 2020 first. The later check that it is within a minute of
            // now therefore proves that SendDateTime really changed it.
            var link = new DLL_xLink();
            link.Open(Pw);
            link.SendDateTime(new DateTime(2020, 1, 1));
            var main = new MainForm();
            main.Show();
            // Goes through the real menu, so the form is the MDI child that MainForm opens and not
            // one built by the test.
            main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Transfer information").PerformClick();
            var form = (frmTransferInformation)main.MdiChildren.Single();
            var grid = Field<TorvoVel.UI.UserControls.CustomGridEX.CustomGridEX>(form, "grdDevices");
            grid.ClearSelection();
            grid.Rows[0].Selected = true;
            Field<System.ComponentModel.BindingList<frmTransferInformation.OperationItem>>(form, "operationItems").First(o => o.CMD_Code == ClsEnum.Comannds.SendDateTime).Selected = true;
            var button = Field<Button>(form, "btnExecuteInstruction");
            // The click is raised on the UI thread. The loop then pumps events until the form's
            // workers end, so the results and logs are complete before the asserts.
            Dialogs.OnUiThread(button.PerformClick);
            Dialogs.DoEventsUntilWorkersEnd(form);

            link.GetDateTime(out DateTime clock);
            link.Close();
            main.Close();
            Assert.True(Math.Abs((clock - DateTime.Now).TotalMinutes) < 1);
            Assert.Contains("Device 1001", Field<TextBox>(form, "tbResults").Text);
            var d = Assert.Single(Details());
            Assert.Equal((byte)ClsEnum.Comannds.SendDateTime, d.CommandNumber);
            Assert.Equal((byte)1, d.OperationStatus);
            using (var db = new ZaltaVelLinqDataContext()) Assert.Equal("SendDateTime", db.Log_Comms.Single().AccessType);
        }

        [Fact]
        public void TestLinkRunsOnAPwAndAZkDeviceAndEachIsLogged()
        {
            // Device 1 is the PW unit and device 2 is the ZK unit. One master row per device is
            // expected, in the same order, with device numbers 1001 and 1002.
            string text = Run(new[] { 1, 2 }, ClsEnum.Comannds.TestLink);
            Assert.Contains("Serial XL", text);
            Assert.Contains("Link is up", text);
            using (var db = new PWComLinqDataContext())
                Assert.Equal(new int?[] { 1001, 1002 }, db.Log_TransferInfoMasters.OrderBy(m => m.ID1).Select(m => m.DeviceNumber).ToArray());
            Assert.All(Details(), d => Assert.Equal((byte)1, d.OperationStatus));
        }

        [Fact]
        public void AnUnreachableDeviceIsLoggedAsFailedAndTheNextGoesOn()
        {
            // Adds device 3 (number 1003) at an address that the test expects not to answer. It is
            // listed first, so the failure happens before device 1 runs.
            Exec("INSERT INTO Devices (DeviceID, DeviceNo, GateID, IPEthernet, PwPort, SystemType, DeviceType, ChannelType) VALUES (3, 1003, 1, '203.0.113.5', 2001, 7, 0, 0)");
            string text = Run(new[] { 3, 1 }, ClsEnum.Comannds.TestLink);
            Assert.Contains("Device 1003", text);
            // Device 3 is logged with status 0 and device 1 with status 1. A failed device does
            // not stop the devices after it.
            Assert.Equal(new byte?[] { 0, 1 }, Details().Select(d => d.OperationStatus).ToArray());
        }

        [Fact]
        public void RecordsOnAPwDeviceArriveConvertedInZaltaVelDataFileWithoutRepeats()
        {
            xLinkClass.AddPunch(Pw, 101, Day, 1);
            xLinkClass.AddPunch(Pw, 101, Day.AddMinutes(1), 1);   // a repeat within the window
            xLinkClass.AddPunch(Pw, 102, Day.AddMinutes(30), 2);
            xLinkClass.AddPunch(Pw, 103, Day.AddDays(-3), 1);     // before the chosen dates

            // Of the four punches, the one three days back is outside the dates and is not
            // counted. The 101 punch one minute after the first is counted as received but dropped
            // as a repeat. That gives "3 records received, 1 repeated" and two saved rows.
            string text = Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);

            var rows = DataFile();
            Assert.Equal(new[] { 101.0, 102.0 }, rows.Select(r => r.EMP_NO).ToArray());
            Assert.Equal(Day.Date.ToOADate(), rows[0].DATE_);
            Assert.Equal((short)(8 * 60), rows[0].TIME_);
            Assert.Equal(new short[] { 1, 2 }, rows.Select(r => r.STATUS).ToArray());
            Assert.All(rows, r => Assert.Equal(1001, r.Clock_No));
            Assert.Contains("3 records received, 1 repeated", text);
            using (var db = new PWComLinqDataContext())
            {
                var run = db.Log_TransferInfos.Single();
                // GetRecords is flagged 1, and the saved count is 2: three received minus one
                // repeat.
                Assert.Equal(((byte?)1, (int?)2), (run.GetRecords, run.GetRecords_Number));
            }
        }

        [Fact]
        public void RecordsAlreadyInDataFileAreNotSavedAgain()
        {
            xLinkClass.AddPunch(Pw, 101, Day, 1);
            Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);
            // The same punch is still on the device, so the second run receives it again. It finds
            // the punch already in DataFile and saves nothing, which the single row confirms.
            string text = Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);
            Assert.Single(DataFile());
            Assert.Contains("1 already saved, 0 saved", text);
        }

        [Fact]
        public void RecordsGoToTorvoVelWithSolarDatesAndATextFileWhenTheSettingsSaySo()
        {
            string dir = Path.Combine(Path.GetTempPath(), "j12_" + Guid.NewGuid().ToString("N"));
            // With OutputType 7 and ExistTextFile set, the asserts show records going to
            // TempDataFiles and to IoRecords.txt in dir, and not to DataFile.
            Exec("INSERT INTO GeneralCommParameters (OutputType, ExistTextFile, PathTextFileOutput, FormatTextFile, AppendIOxFile, checkPersonControlsOnMonitoring, TextFileHasPWFormat) VALUES (7, 1, '" + dir + "', 0, 0, 0, 0)");
            xLinkClass.AddPunch(Pw, 102, Day, 1);

            Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);

            var pc = new System.Globalization.PersianCalendar();
            string solar = $"{pc.GetYear(Day):0000}/{pc.GetMonth(Day):00}/{pc.GetDayOfMonth(Day):00}";
            using (var db = new PWComLinqDataContext())
            {
                var row = db.TempDataFiles.Single();
                Assert.Equal(solar, row.solarDate);
                Assert.Equal(102.0, row.EMP_NO);
            }
            Assert.Empty(DataFile());
            // The line is the solar date without slashes, then hhmm "0800", the employee number
            // padded to 8 digits, the status as two digits, and device number 1001. For 1402/01/01
            // this would be 14020101 0800 00000102 01 1001, run together.
            Assert.Equal(solar.Replace("/", "") + "0800" + "00000102" + "01" + "1001", File.ReadAllLines(Path.Combine(dir, "IoRecords.txt")).Single());
            Directory.Delete(dir, true);
        }

        [Fact]
        public void RecordsOnAZkDeviceArriveInDataFile()
        {
            // A ZK log entry at 09:00 for user "103". It must arrive with Clock_No 1002, the
            // number of device 2.
            zkemkeeper.CZKEMClass.AddGeneralLog("127.0.0.1", 4370, "103", Day.AddHours(1));
            Run(new[] { 2 }, ClsEnum.Comannds.GetRecords);
            var row = Assert.Single(DataFile());
            Assert.Equal(103.0, row.EMP_NO);
            Assert.Equal(1002, row.Clock_No);
        }

        [Fact]
        public void AlarmsAreTheActiveSlotsOfTheAlarmTimesScreenAndAreCleared()
        {
            // Adds a slot on day 2 from 17:00 to 17:10. The device ends up with three alarms, so
            // two active slots for device 1 already exist after Db.Reset.
            Exec("INSERT INTO Alarm (DeviceID, DayOfWeek, ListNumber, StartTime, EndTime, Active) VALUES (1, 2, 4, '17:00', '17:10', 1)");
            string text = Run(new[] { 1 }, ClsEnum.Comannds.SendAlarms);
            Assert.Contains("Done. 3 alarm times", text);
            var link = new DLL_xLink();
            link.Open(Pw);
            link.GetAlarms(out var alarms);
            // Start is minutes from midnight and Length is in minutes. For the inserted slot,
            // 17:00 gives 17 * 60 = 1020, 17:10 gives a length of 10, and DayOfWeek is 2.
            Assert.Equal(new ushort[] { 480, 720, 1020 }, alarms.Select(a => a.Start).ToArray());
            Assert.Equal(new ushort[] { 5, 30, 10 }, alarms.Select(a => a.Length).ToArray());
            Assert.Equal(new byte[] { 0, 0, 2 }, alarms.Select(a => a.DayOfWeek).ToArray());

            // The same open link reads the device again after ClearAlarms. This shows the clear
            // removed every slot, not only the one that was added.
            Run(new[] { 1 }, ClsEnum.Comannds.ClearAlarms);
            link.GetAlarms(out alarms);
            link.Close();
            Assert.Empty(alarms);
        }

        [Fact]
        public void AnOperationTheDeviceKindDoesNotHaveIsLoggedAsFailed()
        {
            // Device 2 is the ZK unit. It has no in/out mode operation, so the operation is
            // reported and logged with status 0 rather than skipped.
            string text = Run(new[] { 2 }, ClsEnum.Comannds.SendIOMode);
            Assert.Contains("Not done on this device kind", text);
            Assert.Equal((byte)0, Details().Single().OperationStatus);
        }

        [Fact]
        public void ConversionGivesSolarDatePartsAndDropsRepeatsWithinTwoMinutes()
        {
            DateTime t = new DateTime(2023, 3, 21, 9, 15, 30);   // 1402/01/01
            // Builds a raw device log from a DateTime. The year, month, day and time are copied
            // field by field, as the device reports them.
            AttendanceLog Log(uint card, DateTime x) => new AttendanceLog { cardNo = card, ioType = 1, y = (short)x.Year, m = (byte)x.Month, d = (byte)x.Day, hh = (byte)x.Hour, mn = (byte)x.Minute, ss = (byte)x.Second };
            var convert = new MainConvert(new IoRecordConvertParameter
            {
                Recs = new[] { Log(101, t), Log(101, t.AddSeconds(90)), Log(101, t.AddMinutes(2)), Log(999, t) },
                DeviceNumber = 5, DeviceModelType = EnumClass.enumSystemType.PW1600
            }).RecordConvertFactory.ConvertFactory();

            var r = convert.Records;
            // Four logs give three records. The one 90 seconds after the first is a repeat. The
            // one exactly two minutes after is kept, so a gap of exactly two minutes is not a
            // repeat.
            Assert.Equal(3, r.Count);
            Assert.Equal(1, convert.CountRepeatedRecodsInConvert);
            Assert.Equal("1402/01/01", r[0].fDate);
            Assert.Equal((1402, 1, 1, 9, 15), (r[0].Year, r[0].Months, r[0].Day, r[0].HH, r[0].MM));
            // Card 999 maps to no employee and comes out with EmpNumber 0.
            Assert.Equal(0, r.Single(x => x.mDate == t && x.EmpNumber != 101).EmpNumber);   // unknown card
        }

        [Fact]
        public void TablesAreSentToAPwDeviceAndTheClearsEmptyThem()
        {
            // The tables are emptied first, so each read-back holds only the rows inserted here.
            Exec("DELETE FROM KeyCards");
            Exec("DELETE FROM KeyTitlePW");
            Exec("DELETE FROM `Groups`");
            Exec("INSERT INTO KeyCards (DeviceID, KeyNo, CardNo, KeyAct, KeyPsw, CardPsw, GateID, Name) VALUES (1, 3, 5005, 1, 0, 0, 1, 'Manager')");
            Exec("INSERT INTO KeyTitlePW (BaseName, Name, Code, Active) VALUES ('F1', 'Mission', 1, 1)");
            Exec("INSERT INTO `Groups` (DeviceID, Name1, Grp1, sendToDevice) VALUES (1, 'Staff', 7, 1)");
            // Card 103 belongs to device 2, so only 101 and 102 may reach device 1.
            Exec("INSERT INTO AllowedCards (DeviceID, EmpNo) VALUES (1, 101), (1, 102), (2, 103)");
            Exec("INSERT INTO EnablingTimes (DeviceID, DayOfWeek, Start1, End1) VALUES (1, 3, '07:00', '09:30')");

            Run(new[] { 1 }, ClsEnum.Comannds.SendKeyCards, ClsEnum.Comannds.SendTitles, ClsEnum.Comannds.SendGroups, ClsEnum.Comannds.SendAllowed, ClsEnum.Comannds.SendActives);

            var x = new xLinkClass();
            x.Open(Pw, out int comm);
            x.GetKeyCards(comm, out var keys);
            x.GetTitles(comm, out var titles);
            x.GetGroups(comm, out var groups);
            x.GetAllowedCards(comm, out var cards);
            x.GetDisablingTimes(comm, out var actives);
            Assert.Equal((3, 5005, "Manager"), (keys.Single().KeyNo, keys.Single().CardNo, keys.Single().Name));
            Assert.Equal("Mission", titles.Single().Text);
            Assert.Equal((7, "Staff"), (groups.Single().GroupNo, groups.Single().Name));
            Assert.Equal(new uint[] { 101, 102 }, cards);
            // 07:00 becomes 420 minutes, and 07:00–09:30 becomes a length of 150.
            Assert.Equal((3, 420, 150), (actives.Single().DayOfWeek, actives.Single().Start, actives.Single().Length));
            // One successful detail row for each of the five operations sent.
            Assert.Equal(5, Details().Count(d => d.OperationStatus == 1));

            Run(new[] { 1 }, ClsEnum.Comannds.ClearAllowed, ClsEnum.Comannds.ClearActives);
            x.GetAllowedCards(comm, out cards);
            x.GetDisablingTimes(comm, out actives);
            x.Close(comm);
            Assert.Empty(cards);
            Assert.Empty(actives);
        }

        [Fact]
        public void RecordsGoToZaltaVelAndToTheSqlOutputTableTheSettingsName()
        {
            // Splits the test database's connection string so its server, database, user and
            // password can be stored as the SQL output target.
            var cs = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = Db.TorvoVel };
            Exec("CREATE TABLE IoOut (D VARCHAR(10), T VARCHAR(5), E BIGINT, S INT, N INT)");
            Exec("INSERT INTO GeneralCommParameters (OutputType, ServerNameOutput, DatabaseNameOutput, UserNameOutput, PasswordOutput, TableNameOutput, FieldDateOutput, FieldTimeOutput, FieldEmpNoOutput, FieldStatusOutput, FieldDeviceNoOutput, DateFormatOutput, AppendIOxFile, checkPersonControlsOnMonitoring, TextFileHasPWFormat) " +
                 $"VALUES (3, '{cs["Server"]}', '{cs["Database"]}', '{cs["User ID"]}', '{cs["Password"]}', 'IoOut', 'D', 'T', 'E', 'S', 'N', 1, 0, 0, 0)");
            xLinkClass.AddPunch(Pw, 101, Day.AddMinutes(5), 2);

            Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);
            // A second run over the same punch must not add a row to either DataFile or IoOut.
            Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);

            Assert.Equal(101.0, DataFile().Single().EMP_NO);
            using (var db = new PWComLinqDataContext())
                Assert.Equal(Day.ToString("yyyy-MM-dd") + " 08:05 101 2 1001", db.ExecuteQuery<string>("SELECT CONCAT_WS(' ', D, T, E, S, N) FROM IoOut").Single());
        }

        [Fact]
        public void RecordsGoToTheOracleOutputWithSolarDatesAndWithoutRepeats()
        {
            // With OutputType 4, records go to the Oracle table PW_ATTENDANCE, and none go to
            // DataFile.
            Exec("INSERT INTO GeneralCommParameters (OutputType, AppendIOxFile, checkPersonControlsOnMonitoring, TextFileHasPWFormat) VALUES (4, 0, 0, 0)");
            xLinkClass.AddPunch(Pw, 101, Day, 1);
            xLinkClass.AddPunch(Pw, 102, Day.AddMinutes(30), 2);

            string text = Run(new[] { 1 }, ClsEnum.Comannds.GetRecords);
            // The repeat run is checked first, inside the assert. The first run's text is checked
            // afterwards.
            Assert.Contains("2 already saved, 0 saved to Oracle", Run(new[] { 1 }, ClsEnum.Comannds.GetRecords));

            Assert.Contains("Done. 2 records received, 0 repeated, 0 already saved, 2 saved to Oracle", text);
            Assert.Empty(DataFile());
            var pc = new System.Globalization.PersianCalendar();
            // Solar parts without padding, since the table keeps year, month and day as separate
            // numbers.
            string solar = $"{pc.GetYear(Day)} {pc.GetMonth(Day)} {pc.GetDayOfMonth(Day)}";
            using (var db = new PWComLinqDataContext(Db.Oracle))
                Assert.Equal(new[] { $"101 1001 {solar} 8 0 1", $"102 1001 {solar} 8 30 2" },
                    db.ExecuteQuery<string>("SELECT CONCAT_WS(' ', CARD_NO, DEVICE_NO, PERSIAN_YEAR, PERSIAN_MONTH, PERSIAN_DAY, ATT_HOUR, ATT_MINUTE, IO_TYPE) FROM PW_ATTENDANCE ORDER BY CARD_NO").ToArray());
        }

        [Fact]
        public void AZkDeviceIsDeactivatedActivatedAndGetsItsPassword()
        {
            // The three operations run in this order over one device. Each one gets its own detail
            // row, and all three must succeed.
            string text = Run(new[] { 2 }, ClsEnum.Comannds.SendInactivatedIface, ClsEnum.Comannds.SendActivatedIface, ClsEnum.Comannds.SendPassword);
            Assert.Contains("Device deactivated", text);
            Assert.Contains("Device activated", text);
            Assert.Equal(new byte?[] { 1, 1, 1 }, Details().Select(d => d.OperationStatus).ToArray());
        }

        [Fact]
        public void APwDeviceGetsItsPasswordAndTheInOutModeAndDaylightOfTheSettings()
        {
            Exec("UPDATE Devices SET Password = '4321' WHERE DeviceID = 1");
            // IOModeIndex 2 and the day-light range 01/01–06/30 must reach the device unchanged.
            Exec("INSERT INTO GeneralCommParameters (IOModeIndex, DateFormDayLight, DateToDayLight, AppendIOxFile, checkPersonControlsOnMonitoring, TextFileHasPWFormat) VALUES (2, '01/01', '06/30', 0, 0, 0)");

            Run(new[] { 1 }, ClsEnum.Comannds.SendPassword, ClsEnum.Comannds.SendIOMode, ClsEnum.Comannds.SendDayLight);

            var x = new xLinkClass();
            x.Open(Pw, out int comm);
            x.GetPassword(comm, out string password);
            x.GetIOMode(comm, out byte mode);
            x.GetDayLight(comm, out string[] dayLight);
            x.Close(comm);
            Assert.Equal(("4321", (byte)2), (password, mode));
            Assert.Equal(new[] { "01/01", "06/30" }, dayLight);
            Assert.All(Details(), d => Assert.Equal((byte)1, d.OperationStatus));
        }

        [Fact]
        public void CardsWithoutFingerAreSentFromWofngReadBackIntoItAndCleared()
        {
            using (var z = new ZaltaVelLinqDataContext())
                z.ExecuteCommand("INSERT INTO WOFNG (WOFNG_DEVICENO, WOFNG_CARD, WOFNG_PASSWORD, WOFNG_INDEX, WOFNG_FLAGS, WOFNG_EMPNo, GateID) VALUES (1001, 5001, 12, 1, 0, 101, 1), (1002, 5002, 0, 1, 0, 102, 1)");
            Run(new[] { 1 }, ClsEnum.Comannds.SendWoFinger);
            var x = new xLinkClass();
            x.Open(Pw, out int comm);
            x.GetWoFingerCards(comm, out var cards);
            Assert.Equal((5001u, 12, 101u), (cards.Single().CardNo, cards.Single().Password, cards.Single().EmpNo));

            // Replaces the device's list. GetWoFinger must then leave exactly 6001 and 6002 for
            // device 1001, so card 5001 is dropped from WOFNG.
            x.SetWoFingerCards(comm, new[] { new WOFNG_RECORD_TYPE { CardNo = 6001, EmpNo = 103 }, new WOFNG_RECORD_TYPE { CardNo = 6002, EmpNo = 102 } });
            Run(new[] { 1 }, ClsEnum.Comannds.GetWoFinger);
            using (var z = new ZaltaVelLinqDataContext())
                Assert.Equal(new[] { 6001.0, 6002.0 }, z.WOFNGs.Where(w => w.WOFNG_DEVICENO == 1001).OrderBy(w => w.WOFNG_CARD).Select(w => w.WOFNG_CARD).ToArray());

            Run(new[] { 1 }, ClsEnum.Comannds.ClearWoFinger);
            x.GetWoFingerCards(comm, out cards);
            x.Close(comm);
            Assert.Empty(cards);
        }

        [Fact]
        public void APwDeviceIsDeactivatedAndActivated()
        {
            var x = new xLinkClass();
            // The connection stays open across both runs, so the mode read between them shows each
            // operation's effect.
            x.Open(Pw, out int comm);
            Run(new[] { 1 }, ClsEnum.Comannds.SendInactivatedIface);
            x.TestLink(comm, out var off);
            Run(new[] { 1 }, ClsEnum.Comannds.SendActivatedIface);
            x.TestLink(comm, out var on);
            x.Close(comm);
            Assert.Equal(((int)Modes.DM_DISABLED, (int)Modes.DM_NORMAL), (off.Mode, on.Mode));
        }

        [Fact]
        public void AZkDeviceGetsBellSchedulesItsTimeZoneAndWorkCodes()
        {
            // The ZK device gets bell slot 1 on day 1, 08:00 for 5 minutes, and time zone 1 from
            // 07:00–09:30.
            Exec("INSERT INTO Alarm (DeviceID, DayOfWeek, ListNumber, StartTime, EndTime, Active) VALUES (2, 1, 1, '08:00', '08:05', 1)");
            Exec("INSERT INTO EnablingTimes (DeviceID, DayOfWeek, Start1, End1) VALUES (2, 1, '07:00', '09:30')");
            Exec("DELETE FROM `Groups`");
            Exec("INSERT INTO `Groups` (DeviceID, Name1, Grp1, sendToDevice) VALUES (2, 'Staff', 7, 1)");

            Run(new[] { 2 }, ClsEnum.Comannds.SendAlarms, ClsEnum.Comannds.SendActives, ClsEnum.Comannds.SendGroups);

            var zk = new zkemkeeper.CZKEMClass();
            zk.Connect_Net("127.0.0.1", 4370);
            int on = 0, h = 0, m = 0, len = 0;
            string tz = "";
            Assert.True(zk.GetBellSchData(1, 1, ref on, ref h, ref m, ref len));
            Assert.Equal((1, 8, 0, 5), (on, h, m, len));
            zk.GetTZInfo(1, 1, ref tz);
            // The time zone reads back as start and end hhmm run together: 0700 and 0930.
            Assert.Equal("07000930", tz);
            Assert.Equal(3, Details().Count(d => d.OperationStatus == 1));

            Run(new[] { 2 }, ClsEnum.Comannds.ClearAlarms, ClsEnum.Comannds.ClearActives);
            // After ClearAlarms the bell slot is gone, and after ClearActives the zone reads back
            // as all zeros.
            Assert.False(zk.GetBellSchData(1, 1, ref on, ref h, ref m, ref len));
            zk.GetTZInfo(1, 1, ref tz);
            zk.Disconnect();
            Assert.Equal("00000000", tz);
        }
    }
}
