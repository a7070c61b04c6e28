using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using TorvoVel.UI.UserControls.Filter;
using xLink;
using xLink.NetTypes;
using Xunit;

namespace TorvoVel.Tests
{
    public class GroupsTests
    {
        public GroupsTests()
        {
            Db.Reset();
        }

        internal static T Field<T>(object form, string name)
        {
            // Public is included so the same helper reads both private designer fields and public
            // ones.
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);
        }

        internal static List<string> Click(Form form, string handler)
        {
            // The handler runs on the UI thread inside Dialogs.Run, which returns the collected
            // strings. Tests expect form.Text + "|OK" after a real save and "|OK" alone when there
            // is nothing to do.
            return Dialogs.Run(() => Dialogs.OnUiThread(() => form.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty })));
        }

        /// <summary>Picks the device in the screen's selector, as its picker does.</summary>
        internal static void Pick(Form form, int deviceID)
        {
            vwDevice device;
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                device = db.vwDevices.Single(d => d.DeviceID == deviceID);
            var selector = Field<PWComunications.Common.Filter.SingleDeviceSelector>(form, "singleDeviceSelector1");
            selector.DeviceSelected = device;
            form.GetType().GetMethod("singleDeviceSelector1_SingleDeviceSelected", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { new SingleDeviceSelectedEventArgs(device) });
        }

        /// <summary>Pumps messages until the send's worker has ended and returns the label's text.</summary>
        internal static string WaitForSend(Form form)
        {
            Dialogs.DoEventsUntilWorkersEnd(form);
            return Field<Label>(form, "lblText").Text;
        }

        internal static T[] OnDevice<T>(string address, Func<xLinkClass, int, T[]> read)
        {
            var x = new xLinkClass();
            // Open returns the connection number through comm, and finally closes it even if read
            // throws.
            x.Open(address, out int comm);
            try { return read(x, comm); }
            finally { x.Close(comm); }
        }

        private static Group GroupRow(int deviceID)
        {
            // SingleOrDefault gives null when the device has no group row and throws if it has
            // several.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                return db.Groups.SingleOrDefault(g => g.DeviceID == deviceID);
        }

        [Fact]
        public void PickingADeviceLoadsItsGroups()
        {
            var form = new frmGroups();
            Pick(form, 1);
            var rows = Field<BindingSource>(form, "bs").List.OfType<Group>().ToList();
            // Device 1 has one seeded group row, named Staff.
            Assert.Equal("Staff", Assert.Single(rows).Name1);
        }

        [Fact]
        public void ADeviceWithoutGroupsGetsTheDefaultRow()
        {
            var form = new frmGroups();
            Pick(form, 2);
            // Device 2 starts without groups; picking it stores a default row numbered 1 to 5,
            // read back here through a new context.
            Group row = GroupRow(2);
            Assert.Equal(new short?[] { 1, 2, 3, 4, 5 }, new[] { row.Grp1, row.Grp2, row.Grp3, row.Grp4, row.Grp5 });
        }

        [Fact]
        public void SaveWritesTheEditedGroups()
        {
            var form = new frmGroups();
            Pick(form, 1);
            var row = Field<BindingSource>(form, "bs").List.OfType<Group>().Single();
            row.Name2 = "Visitors";
            row.Grp4 = 9;
            // An edit made on the bound row counts as a change, so the save message carries the
            // form's title.
            Assert.Equal(new[] { form.Text + "|OK" }, Click(form, "btnSave_Click"));
            Group saved = GroupRow(1);
            Assert.Equal(("Visitors", (short?)9), (saved.Name2, saved.Grp4));
        }

        [Fact]
        public void SaveWithNothingChangedSaysSo()
        {
            var form = new frmGroups();
            Pick(form, 1);
            // With no edits, the save returns only "|OK", without the title.
            Assert.Equal(new[] { "|OK" }, Click(form, "btnSave_Click"));
        }

        [Fact]
        public void SendWithoutADeviceSaysSo()
        {
            var form = new frmGroups();
            Assert.Equal(new[] { "|OK" }, Click(form, "btnSendKeyTitlePw_Click"));
            // The status label stays empty, so no send was started.
            Assert.Equal("", Field<Label>(form, "lblText").Text);
        }

        [Fact]
        public void SendPutsTheSavedGroupsOnTheDevice()
        {
            var form = new frmGroups();
            Pick(form, 1);
            // The send runs on a worker, so the label is read only after WaitForSend.
            Click(form, "btnSendKeyTitlePw_Click");
            Assert.Equal("ارسال با موفقیت انجام شد", WaitForSend(form));
            var groups = OnDevice<GROUP_RECORD_TYPE>("127.0.0.1:2001", (x, c) => { x.GetGroups(c, out var g); return g; });
            // Five group records come back: the three named groups, then two unnamed ones,
            // numbered 1 to 5.
            Assert.Equal(new[] { "Staff", "Guests", "Service", "", "" }, groups.Select(g => g.Name));
            Assert.Equal(new short[] { 1, 2, 3, 4, 5 }, groups.Select(g => g.GroupNo));
        }

        [Fact]
        public void SendToAZKDeviceGivesItTheGroupsAsWorkCodes()
        {
            var form = new frmGroups();
            Pick(form, 2);
            Click(form, "btnSendKeyTitlePw_Click");
            Assert.Equal("ارسال با موفقیت انجام شد", WaitForSend(form));
        }

        [Fact]
        public void SendToADeviceNotOnThisMachineShowsTheError()
        {
            // Device 1 is pointed at an address with no device on this machine, so the send ends
            // with the error text in the label.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("UPDATE Devices SET IPEthernet = '10.254.254.1' WHERE DeviceID = 1");
            var form = new frmGroups();
            Pick(form, 1);
            Click(form, "btnSendKeyTitlePw_Click");
            Assert.StartsWith("خطا در ارسال", WaitForSend(form));
        }
    }
}
