/*
 * Drives the allowed-cards screen (frmAllowCard) as a user would, reaching its private grids,
 * controls and event handlers by reflection, and checks what ends up in the database through
 * vwFIDsEmployees, Devices and the policy tables. Each test gets a fresh, shown form from the
 * constructor after Db.Reset. A test picks rows with Pick, fires handlers with Invoke or Call, and
 * reads results back with Get, Rows and Cards. BaseClient.Default.IsFirstDevice is static shared
 * state, so it is set to true on setup and set back on teardown; only the last test changes it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorvoVel.BLL;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.CommonForms;
using TorvoVel.UI.Forms;
using TorvoVel.UI.UserControls.CustomGridEX;
using Xunit;

namespace TorvoVel.Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and calls Dispose after it, so the constructor and
    /// Dispose bracket every test with its own form.
    /// </summary>
    public class AllowCardTests : IDisposable
    {
        private frmAllowCard form;

        public AllowCardTests()
        {
            Db.Reset();
            BaseClient.Default.IsFirstDevice = true;
            form = new frmAllowCard();
            form.Show();
            // Pumps pending window messages after Show so the grids are filled before a test reads
            // them.
            Application.DoEvents();
        }

        public void Dispose()
        {
            form.Close();
            BaseClient.Default.IsFirstDevice = true;
        }

        /// <summary>
        /// Reads a private instance field by name; a misspelt name makes GetField return null and
        /// the call throw NullReferenceException.
        /// </summary>
        private T Get<T>(string name) => (T)typeof(frmAllowCard).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

        private void Invoke(string handler)
        {
            // Every handler gets the form as sender and a left single click at 0,0. MouseEventArgs
            // derives from EventArgs, so the same arguments fit both Click-style and MouseClick
            // handlers.
            typeof(frmAllowCard).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(form, new object[] { form, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0) });
        }

        private System.Collections.Generic.List<string> Call(string handler)
        {
            // Runs the handler inside Dialogs.Run and returns the strings it collects; tests
            // expect an empty list for a plain success and a single entry for a warning.
            return Dialogs.Run(() => Invoke(handler));
        }

        // Makes the row of the grid whose column holds the value current (and the only selected one).
        private void Pick(string grid, string column, object value)
        {
            CustomGridEX g = Get<CustomGridEX>(grid);
            // Cells are compared as strings so an int from the test matches whatever numeric type
            // the cell holds: EmpNo cells hold doubles, and Convert.ToString(103.0) gives "103".
            // First throws if no row matches.
            int row = g.GetRows().First(r => Convert.ToString(r.Cells[column].Value) == Convert.ToString(value)).Position;
            // Clearing first leaves the picked row as the only selected one, so a handler that
            // acts on selected rows sees just this one.
            g.ClearSelection();
            g.Row = row;
            g.Rows[row].Selected = true;
            // Tests read allowedCardGridEX right after picking a device (two rows after picking
            // 1001 with two seeded cards), so the devices grid's FormattingRow handler is run here
            // with null event arguments.
            if (grid == "devicesGridEX")
                typeof(frmAllowCard).GetMethod("devicesGridEX_FormattingRow", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { g, null });
        }

        private static long[] Cards(int deviceNo)
        {
            // A fresh data context per call reads what is committed. Sorting lets asserts compare
            // against ordered arrays, whatever order the cards were written in.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.vwFIDsEmployees.Where(c => c.DEVICENO == deviceNo).Select(c => (long)c.CARDNO).OrderBy(c => c).ToArray();
        }

        private int Rows(string grid) => Get<CustomGridEX>(grid).RowCount;

        [Fact]
        public void TheMainWindowOpensTheScreenWithItsDevicesAndPeople()
        {
            // A separate MainForm checks the menu path; the screen it opens is a second
            // frmAllowCard beside the fixture's.
            MainForm main = new MainForm();
            main.Show();
            main.MainMenuStrip.Items.Cast<ToolStripItem>().Single(i => i.Text == "Allowed cards").PerformClick();
            frmAllowCard screen = main.MdiChildren.OfType<frmAllowCard>().Single();
            Application.DoEvents();
            // The count label shows the two seeded devices, 1001 and 1002.
            Assert.Equal("2", screen.Controls.Find("lblDevicesCount", true).Single().Text);
            main.Close();
        }

        [Fact]
        public void AllowingAPersonsCardWritesItAndTheCardGridShowsIt()
        {
            Pick("devicesGridEX", "DeviceNumber", 1001);
            Pick("personnelGridEX", "EmpNo", 102);
            // An empty list means the allow went through without any dialog.
            Assert.Empty(Call("btnPersonnelsRight_Click"));
            Assert.Equal(new long[] { 102 }, Cards(1001));
            Assert.Equal(1, Rows("allowedCardGridEX"));
            Assert.Equal("Sara", Get<CustomGridEX>("allowedCardGridEX").GetRow().Cells["FirstName"].Value);
            // After allowing, device 1001's own Devices row is expected to hold IsAllowed 0.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                Assert.Equal(0, db.Devices.Single(d => d.DeviceNo == 1001).IsAllowed);
        }

        [Fact]
        public void TakingACardBackFromTheCardGridDeletesIt()
        {
            // Two cards are seeded through AllowedCards_Fetch before the device is picked, so
            // picking loads both into the card grid.
            new AllowedCards_Fetch().Insert(1001, 1, 101, EnumGateIDDetectMethod.DeviceAndGate);
            new AllowedCards_Fetch().Insert(1001, 1, 103, EnumGateIDDetectMethod.DeviceAndGate);
            Pick("devicesGridEX", "DeviceNumber", 1001);
            Assert.Equal(2, Rows("allowedCardGridEX"));
            Pick("allowedCardGridEX", "EmpNo", 101);
            Call("btnAllowedCardsLeft_Click");
            Assert.Equal(new long[] { 103 }, Cards(1001));
            Assert.Equal(1, Rows("allowedCardGridEX"));
        }

        [Fact]
        public void ClickingAPersonAllowsOrTakesBackByTheChosenMode()
        {
            Pick("devicesGridEX", "DeviceNumber", 1002);
            Pick("personnelGridEX", "EmpNo", 101);
            // In the default mode, clicking a person allows the card; with rbNoneAllowed checked,
            // the same click takes it back.
            Call("personnelGridEX_MouseClick");
            Assert.Equal(new long[] { 101 }, Cards(1002));
            Assert.True((bool)Get<CustomGridEX>("personnelGridEX").GetRow().Cells["IsAllowed"].Value);
            Assert.Equal(1, Rows("allowedCardGridEX"));
            Get<RadioButton>("rbNoneAllowed").Checked = true;
            // The row is picked again so that person 101 is current when the second click runs.
            Pick("personnelGridEX", "EmpNo", 101);
            Call("personnelGridEX_MouseClick");
            Assert.Empty(Cards(1002));
            Assert.Equal(0, Rows("allowedCardGridEX"));
        }

        [Fact]
        public void AllAndNoneAllowAndTakeBackEveryShownPersonWithTheirRules()
        {
            Pick("devicesGridEX", "DeviceNumber", 1001);
            Call("btnSelectAllPersonnels_Click");
            Assert.Equal(new long[] { 101, 102, 103 }, Cards(1001));
            // Policy rows for 101 and 102 are added after the cards exist. Taking back all must
            // clear them from both tables too, which the summed count of 0 checks.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("INSERT INTO XtraPolicyDayItems (EmpNo, PolicyID) VALUES (101, 1); INSERT INTO XtraPolicyYearItems (EmpNo, PolicyID) VALUES (102, 1)");
            Pick("devicesGridEX", "DeviceNumber", 1001);
            Call("btnNoneSelectPersonnels_Click");
            Assert.Empty(Cards(1001));
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                Assert.Equal(0, db.ExecuteQuery<int>("SELECT (SELECT COUNT(*) FROM XtraPolicyDayItems) + (SELECT COUNT(*) FROM XtraPolicyYearItems)").Single());
        }

        [Fact]
        public void AllowAllThenTakeBackAllThenAllowAllAgainActOnEveryone()
        {
            Pick("devicesGridEX", "DeviceNumber", 1001);
            Call("btnSelectAllPersonnels_Click");
            Assert.Equal(new long[] { 101, 102, 103 }, Cards(1001));
            // Allow, take back and allow again on the same form, to check that each run acts on
            // all three people and every IsAllowed cell ends up true.
            Call("btnNoneSelectPersonnels_Click");
            Assert.Empty(Cards(1001));
            Call("btnSelectAllPersonnels_Click");
            Assert.Equal(new long[] { 101, 102, 103 }, Cards(1001));
            Assert.All(Get<CustomGridEX>("personnelGridEX").GetRows(), r => Assert.True((bool)r.Cells["IsAllowed"].Value));
        }

        [Fact]
        public void SectionAndCutChoicesFilterThePeople()
        {
            Pick("devicesGridEX", "DeviceNumber", 1001);
            Assert.Equal(3, Rows("personnelGridEX"));
            // Choosing the Workshop section leaves only 103; EmpNo cells hold doubles, hence
            // 103.0.
            Get<ComboBox>("cbSectionsTitle").SelectedItem = "Workshop";
            Assert.Equal(new object[] { 103.0 }, Get<CustomGridEX>("personnelGridEX").GetRows().Select(r => r.Cells["EmpNo"].Value));
            // Index 0 removes the section filter. Showing cut people then raises the count from 3
            // to 4.
            Get<ComboBox>("cbSectionsTitle").SelectedIndex = 0;
            Get<CheckBox>("cbViewIsCut").Checked = true;
            Assert.Equal(4, Rows("personnelGridEX"));
        }

        [Fact]
        public void TheFilterDialogKeepsMatchingDevicesUntilTheFilterIsRemoved()
        {
            // The filter dialog is answered with 1002, leaving only that device; removing the
            // filter brings both back.
            RunWithFilter("1002", () => Invoke("btnSearchDevices_Click"));
            Assert.Equal(1, Rows("devicesGridEX"));
            Assert.Equal(1002, Get<CustomGridEX>("devicesGridEX").GetRows()[0].Cells["DeviceNumber"].Value);
            Call("btnDeleteFilterDevices_Click");
            Assert.Equal(2, Rows("devicesGridEX"));
        }

        [Fact]
        public void CopyToDevicesCopiesTheCurrentDevicesCardsToTheFilteredOnes()
        {
            new AllowedCards_Fetch().Insert(1001, 1, 101, EnumGateIDDetectMethod.DeviceAndGate);
            Pick("devicesGridEX", "DeviceNumber", 1001);
            // With device 1001 current and holding card 101, the dialog is confirmed with no text,
            // and device 1002 ends up with the same card.
            RunWithFilter("", () => Invoke("btnCopyToDevices_Click"));
            Assert.Equal(new long[] { 101 }, Cards(1002));
        }

        [Fact]
        public void ActionsWithoutADeviceGiveTheWarning()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("DELETE FROM Devices");
            // The form is rebuilt because the fixture's form loaded its devices before they were
            // deleted.
            form.Close();
            form = new frmAllowCard();
            form.Show();
            Application.DoEvents();
            Assert.Equal(0, Rows("devicesGridEX"));
            // With no device, both actions return one message, each starting with the same prefix,
            // instead of acting.
            Assert.StartsWith("خطا|", Call("btnPersonnelsRight_Click").Single());
            Assert.StartsWith("خطا|", Call("btnCopyToDevices_Click").Single());
        }

        [Fact]
        public void FillPersonnelsAllowsEveryoneOnDevice3000Only()
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("INSERT INTO Devices (DeviceID, DeviceNo, GateID, IsAllowed, ViewInAutomatic, IsMonitoring, IsPush) VALUES (3, 3000, 1, 1, 1, 1, 0)");
            // Load is run again so the devices grid includes the newly inserted device 3000.
            typeof(frmAllowCard).GetMethod("frmAllowCard_Load", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
            Pick("devicesGridEX", "DeviceNumber", 1001);
            // Filling on 1001 writes no card; on 3000 it writes all three people, and the card
            // grid and the count label follow.
            Call("btnFillPersonnels_Click");
            Assert.Empty(Cards(1001));
            Pick("devicesGridEX", "DeviceNumber", 3000);
            Call("btnFillPersonnels_Click");
            Assert.Equal(new long[] { 101, 102, 103 }, Cards(3000));
            Assert.Equal(new object[] { 101.0, 102.0, 103.0 }, Get<CustomGridEX>("allowedCardGridEX").GetRows().Select(r => r.Cells["EmpNo"].Value));
            Assert.Equal("3", Get<Label>("lblAllowedCardsCount").Text);
        }

        [Fact]
        public void TheSecondDeviceSetKeepsItsCardsInFids()
        {
            // With IsFirstDevice false, a card written through Common_F is found by
            // Get_AllowedCard but never appears in vwFIDsEmployees for the device. Dispose sets
            // the flag back.
            BaseClient.Default.IsFirstDevice = false;
            new Common_F().Ins_AllowedCard(false, 1001, 1, 102);
            var cards = new Common_F().Get_AllowedCard(false, new FIDs_Fetch { DeviceNumber = 1001, GateID = 1 });
            Assert.Equal("Karimi", cards.Single().FAMILY);
            new Common_F().DeleteAllowedCard(1001, 1, 102, BaseClient.Default);
            Assert.Empty(new Common_F().Get_AllowedCard(false, new FIDs_Fetch { DeviceNumber = 1001, GateID = 1 }));
            Assert.Empty(Cards(1001));
        }

        // Runs the action; the filter dialog it opens gets the text and is confirmed.
        private void RunWithFilter(string text, Action action)
        {
            // A WinForms Timer ticks on the UI thread's message loop, which keeps running inside
            // the modal dialog the action opens. The tick can therefore fill and confirm the
            // dialog while action() is still blocked.
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                FilterOption f = Application.OpenForms.OfType<FilterOption>().FirstOrDefault();
                if (f == null) return;
                // Stopping before filling makes sure the dialog is filled and confirmed only once.
                timer.Stop();
                f.txtValue.Text = text;
                f.btnOk.PerformClick();
            };
            timer.Start();
            // Disposing in finally stops the timer even when the action throws or opens no dialog.
            try { action(); }
            finally { timer.Dispose(); }
        }
    }
}
