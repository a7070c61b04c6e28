using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorvoVel.BLL.Cntrls;
using TorvoVel.BLL.Communications;
using TorvoVel.Common;
using TorvoVel.Common.PwEnums;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using TorvoVel.UI.UserControls.CustomGridEX;
using TorvoVel.UI.UserControls.Filter;
using xLink.NetTypes;
using Xunit;

namespace TorvoVel.Tests
{
    public class AlarmTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so the schema and sample data are reloaded
        /// before each one; a test can edit rows without affecting the tests after it.
        /// </summary>
        public AlarmTests()
        {
            Db.Reset();
        }

        /// <summary>
        /// Uses its own short-lived context; Single throws when the id is absent, so a missing
        /// sample device fails the test at once.
        /// </summary>
        private static vwDevice Device(int id)
        {
            using (var db = new PWComLinqDataContext())
                return db.vwDevices.Single(d => d.DeviceID == id);
        }

        /// <summary>
        /// A fresh context on each call reads from the database rather than from an entity cache,
        /// and ordering by ListNumber makes index 0 slot 1.
        /// </summary>
        private static List<Alarm> Rows(int deviceId)
        {
            using (var db = new PWComLinqDataContext())
                return db.Alarms.Where(a => a.DeviceID == deviceId).OrderBy(a => a.ListNumber).ToList();
        }

        /// <summary>
        /// GetField returns null for an unknown name, and the call then throws
        /// NullReferenceException, so renaming a private field in frmAlarm breaks these tests.
        /// </summary>
        private static T Field<T>(frmAlarm form, string name)
        {
            return (T)typeof(frmAlarm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>Opens the screen and picks the device as the selector does.</summary>
        private static frmAlarm Open(int deviceId)
        {
            var form = new frmAlarm();
            form.Show();
            vwDevice device = Device(deviceId);
            // The selector is given the device before the handler runs, so DeviceSelected and the
            // event args hold the same device, as after a real pick.
            Field<PWComunications.Common.Filter.SingleDeviceSelector>(form, "singleDeviceSelector1").DeviceSelected = device;
            Click(form, "singleDeviceSelector1_SingleDeviceSelected", new SingleDeviceSelectedEventArgs(device));
            return form;
        }

        private static void Click(frmAlarm form, string handler, params object[] args)
        {
            // With no arguments it passes (form, EventArgs.Empty) to match a click handler's
            // (sender, e) signature; exceptions from the handler arrive wrapped in
            // TargetInvocationException.
            Dialogs.OnUiThread(() => typeof(frmAlarm).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, args.Length > 0 ? args : new object[] { form, EventArgs.Empty }));
        }

        /// <summary>Runs a handler, answering its questions with Yes; returns what the dialogs said.</summary>
        private static List<string> ClickYes(frmAlarm form, string handler)
        {
            var shown = new List<string>();
            // A Windows Forms timer ticks through the message loop, so it keeps firing while a
            // modal dialog pumps messages. Every 50 ms it records each open modal form's control
            // texts, joined by "|", and closes that form by setting DialogResult to Yes.
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    shown.Add(string.Join("|", f.Controls.Cast<Control>().Select(c => c.Text)));
                    f.DialogResult = DialogResult.Yes;
                }
            };
            timer.Start();
            // finally stops the timer even when the handler throws, so it cannot go on answering
            // dialogs during a later test.
            try { Click(form, handler); }
            finally { timer.Stop(); timer.Dispose(); }
            return shown;
        }

        /// <summary>Lets the worker and the posted label updates finish; returns the label.</summary>
        private static string Label(frmAlarm form)
        {
            // The label is written later by the handler's worker, so reading it before the wait
            // would return the text from before the operation.
            Dialogs.DoEventsUntilWorkersEnd(form);
            return Field<Label>(form, "lblText").Text;
        }

        private static ALARM_RECORD_TYPE[] PwAlarms()
        {
            // Opens its own DLL_xLink connection to device 1, independent of the form, so the
            // result is what the device holds.
            var link = new DLL_xLink();
            link.Open(Device(1));
            link.GetAlarms(out var alarms);
            link.Close();
            return alarms;
        }

        [Fact]
        public void PickingADeviceLoadsItsSlots()
        {
            var form = Open(1);
            var shown = Field<BindingSource>(form, "bs").List.OfType<Alarm>().ToList();
            // Device 1's sample slots are numbered 1, 2 and 3, and slot 2 starts at 12:00.
            Assert.Equal(new[] { 1, 2, 3 }, shown.Select(a => a.ListNumber));
            Assert.Equal("12:00", shown[1].StartTime);
            form.Close();
        }

        [Fact]
        public void DeleteHomeAndEndInATimeBoxEditItsTextAndKeepTheScreenOpen()
        {
            var form = Open(1);
            var shown = Dialogs.Run(() => Dialogs.OnUiThread(() =>
            {
                // The start-time box gets focus so the keys reach the form's key handler while a
                // text box is active. The test expects no dialog, an open form and still three
                // slots in the database, so Delete removed no row.
                form.ActiveControl = Field<MaskedTextBox>(form, "txtStartTime");
                foreach (Keys key in new[] { Keys.End, Keys.Home, Keys.Delete })
                    form.Window_KeyDown(form, new KeyEventArgs(key));
            }), form);
            Assert.Empty(shown);
            Assert.False(form.IsDisposed);
            Assert.Equal(3, Rows(1).Count);
            form.Close();
        }

        [Fact]
        public void SaveWritesTheEditedSlotsToTheDatabase()
        {
            var form = Open(1);
            var bs = Field<BindingSource>(form, "bs");
            ((Alarm)bs.List[0]).StartTime = "09:10";
            ((Alarm)bs.List[2]).Active = true;
            // Slot 1 is moved to 09:10 and slot 3 is made active through the bound objects. The
            // save shows exactly one dialog, and the reread rows carry both edits with the count
            // still three.
            var shown = Dialogs.Run(() => Click(form, "btnSave_Click"), form);
            Assert.Single(shown);
            Assert.Equal("09:10", Rows(1)[0].StartTime);
            Assert.True(Rows(1)[2].Active);
            Assert.Equal(3, Rows(1).Count);
            form.Close();
        }

        [Fact]
        public void SaveWithSlotNumbersOutOfOrderRenumbersAndWritesNothing()
        {
            var form = Open(1);
            var bs = Field<BindingSource>(form, "bs");
            ((Alarm)bs.List[1]).ListNumber = 7;
            // Setting slot 2 to 7 gives 1, 7, 3. Answering Yes lets the handler renumber the list
            // back to 1, 2, 3, yet the database keeps its numbers, so the save wrote nothing.
            var shown = ClickYes(form, "btnSave_Click");
            Assert.Equal(new[] { 1, 2, 3 }, bs.List.OfType<Alarm>().Select(a => a.ListNumber));
            Assert.Equal(2, shown.Count);   // the renumber question, then the save error
            Assert.Equal(new[] { 1, 2, 3 }, Rows(1).Select(a => a.ListNumber));
            form.Close();
        }

        [Fact]
        public void SendPutsTheActiveSlotsOnThePwDevice()
        {
            var form = Open(1);
            // Start counts minutes from midnight: 480 is 8 × 60 (08:00) and 720 is slot 2's 12:00.
            // The expected array holds two records for three slots, so one slot is not sent.
            ClickYes(form, "btnSendAlarmTime_Click");
            Assert.Equal("عملیات با موفقیت انجام شد", Label(form));
            Assert.Equal(new[] { new ALARM_RECORD_TYPE { DayOfWeek = 0, Start = 480, Length = 5 }, new ALARM_RECORD_TYPE { DayOfWeek = 0, Start = 720, Length = 30 } }, PwAlarms());

            // Clearing the device empties its alarm table but leaves the three Alarm rows in the
            // database.
            Click(form, "btnClearAlarmTimesFromDevice_Click");
            Assert.Equal("عملیات با موفقیت انجام شد", Label(form));
            Assert.Empty(PwAlarms());
            Assert.Equal(3, Rows(1).Count);
            form.Close();
        }

        [Fact]
        public void SendPutsTheSlotsOnTheZkDeviceAsBells()
        {
            // The new CZKEMClass sees the bell that AlarmCntrl wrote because CZKEMClass keeps
            // bells in a static dictionary keyed by address; bell 1 reads enabled, 07:30, length
            // 5.
            Assert.Equal(ClsEnum.Result.Done, AlarmCntrl.SendAlarmTimesForPWXXXX(Device(2), out string msg));
            var zk = new zkemkeeper.CZKEMClass();
            Assert.True(zk.Connect_Net("127.0.0.1", 4370));
            int enable = 0, hour = 0, min = 0, length = 0;
            Assert.True(zk.GetBellSchData(1, 1, ref enable, ref hour, ref min, ref length));
            Assert.Equal(new[] { 1, 7, 30, 5 }, new[] { enable, hour, min, length });
            zk.Disconnect();
        }

        [Fact]
        public void ASlotWithABadTimeIsNotSent()
        {
            using (var db = new PWComLinqDataContext())
            {
                // Slot 2 starts at 12:00, so an end of 11:00 falls before its start; the whole
                // send fails and the message begins with the time error.
                db.Alarms.Single(a => a.DeviceID == 1 && a.ListNumber == 2).EndTime = "11:00";
                db.SubmitChanges();
            }
            Assert.Equal(ClsEnum.Result.Failed, AlarmCntrl.SendAlarmTimesForPWXXXX(Device(1), out string msg));
            Assert.StartsWith("زمان مورد نظر به درستی وارد نشده است!", msg);
        }

        [Fact]
        public void DisablingTimeIsSentAndReadBack()
        {
            // The start box is cleared before reading, so 13:15 reappearing proves the value came
            // from the device and not from the box.
            var form = Open(2);
            Field<MaskedTextBox>(form, "txtStartTime").Text = "13:15";
            Field<MaskedTextBox>(form, "txtEndTime").Text = "14:00";
            Click(form, "btnSendDisabling_Click");
            Assert.Equal("ارسال با موفقیت انجام شد", Label(form));

            Field<MaskedTextBox>(form, "txtStartTime").Text = "";
            Click(form, "btnGetDisabling_Click");
            Assert.Equal("عملیات با موفقیت انجام شد", Label(form));
            Assert.Equal("13:15", Field<MaskedTextBox>(form, "txtStartTime").Text);
            Assert.Equal("14:00", Field<MaskedTextBox>(form, "txtEndTime").Text);
            form.Close();
        }

        [Fact]
        public void AGridEditAfterGettingTheDisablingTimeIsSaved()
        {
            var form = Open(2);
            // The disabling time is read first, then slot 1 is edited in the grid; after saving,
            // both the database row and the grid cell must hold 07:40.
            Click(form, "btnGetDisabling_Click");
            Assert.Equal("عملیات با موفقیت انجام شد", Label(form));
            var grid = Field<CustomGridEX>(form, "cGrdAlarmTimes");
            grid.MoveTo(0, "StartTime");
            grid.SetValue("StartTime", "07:40");
            Assert.Single(Dialogs.Run(() => Click(form, "btnSave_Click"), form));
            Assert.Equal("07:40", Rows(2)[0].StartTime);
            Assert.Equal("07:40", grid.GetValue("StartTime"));
            form.Close();
        }

        [Fact]
        public void ADisablingTimeEndingBeforeItStartsIsRefused()
        {
            // 10:00 to 09:00 ends before it starts. The label shows the time error, and no device
            // slot starts at 600, which is 10:00 in minutes.
            var form = Open(1);
            Field<MaskedTextBox>(form, "txtStartTime").Text = "10:00";
            Field<MaskedTextBox>(form, "txtEndTime").Text = "09:00";
            Click(form, "btnSendDisabling_Click");
            Assert.Contains("زمان مورد نظر به درستی وارد نشده است!", Label(form));
            var link = new DLL_xLink();
            link.Open(Device(1));
            link.GetDisablingTimes(out var slots);
            link.Close();
            Assert.DoesNotContain(slots, s => s.Start == 600);
            form.Close();
        }

        [Fact]
        public void ClearFromDatabaseEmptiesTheDevicesSlots()
        {
            var form = Open(1);
            // Device 1's rows go from both the database and the bound list, while device 2's one
            // sample slot stays.
            Click(form, "btnClearFromDB_Click");
            Assert.Equal("عملیات با موفقیت انجام شد", Label(form));
            Assert.Empty(Rows(1));
            Assert.Empty(Field<BindingSource>(form, "bs").List);
            Assert.Single(Rows(2));
            form.Close();
        }

        [Fact]
        public void CopyGivesTheOtherDevicesTheSameSlots()
        {
            var form = Open(1);
            // The rows are compared as strings of number, start, end and active, so all four must
            // match; device 1 keeps its three rows.
            Click(form, "btnCopyForAllZKDevice_Click");
            Assert.Equal("عملیات با موفقیت انجام شد", Label(form));
            Assert.Equal(Rows(1).Select(a => a.ListNumber + a.StartTime + a.EndTime + a.Active), Rows(2).Select(a => a.ListNumber + a.StartTime + a.EndTime + a.Active));
            Assert.Equal(3, Rows(1).Count);
            form.Close();
        }

        [Fact]
        public void TimeCheckWantsTwoTimesOfDayWithTheStartFirst()
        {
            // The cases are a valid pair, an empty mask "  :  ", an end of 24:10 (no time of day)
            // and an end before the start.
            Assert.True(MaskedTextBoxC.CheckCondition("08:00", "08:05"));
            Assert.False(MaskedTextBoxC.CheckCondition("  :  ", "08:05"));
            Assert.False(MaskedTextBoxC.CheckCondition("08:00", "24:10"));
            Assert.False(MaskedTextBoxC.CheckCondition("08:05", "08:00"));
        }
    }
}
