/*
 * Tests the title-key screen, which loads a device's key titles into a BindingSource, saves edits
 * to the database and sends the titles to a device. Pick, Field, Click, WaitForSend and OnDevice
 * come from GroupsTests through the using static directive. Every test starts from a reset
 * database, so it sees the seed titles Entry, Exit and Mission.
 */
using System.Linq;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using xLink.NetTypes;
using Xunit;
using static TorvoVel.Tests.GroupsTests;

namespace TorvoVel.Tests
{
    public class TitleTests
    {
        public TitleTests()
        {
            Db.Reset();
        }

        [Fact]
        public void PickingADeviceLoadsTheTitleKeys()
        {
            var form = new frmTitle();
            Pick(form, 1);
            var rows = Field<BindingSource>(form, "bs").List.OfType<KeyTitlePW>();
            // The seed titles come back in key order.
            Assert.Equal(new[] { "Entry", "Exit", "Mission" }, rows.Select(r => r.Name));
        }

        [Fact]
        public void SaveWritesTheEditedTitles()
        {
            var form = new frmTitle();
            Pick(form, 1);
            var row = Field<BindingSource>(form, "bs").List.OfType<KeyTitlePW>().Single(r => r.ID == 3);
            row.Name = "Errand";
            row.Active = true;
            // Click returns each message shown as caption|button. A successful save shows one
            // message captioned with the form's title.
            Assert.Equal(new[] { form.Text + "|OK" }, Click(form, "btnSave_Click"));
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                var saved = db.KeyTitlePWs.Single(r => r.ID == 3);
                // Both the new name and the Active flag must reach the KeyTitlePW row with ID 3.
                Assert.Equal(("Errand", (bool?)true), (saved.Name, saved.Active));
            }
        }

        [Fact]
        public void SaveWithNothingChangedSaysSo()
        {
            var form = new frmTitle();
            Pick(form, 1);
            // With no edits the single message has an empty caption.
            Assert.Equal(new[] { "|OK" }, Click(form, "btnSave_Click"));
        }

        [Fact]
        public void SendWithoutADeviceSaysSo()
        {
            var form = new frmTitle();
            Assert.Equal(new[] { "|OK" }, Click(form, "btnSendKeyTitlePw_Click"));
            // With no device picked the send stops at a message, and the status label stays empty.
            Assert.Equal("", Field<Label>(form, "lblText").Text);
        }

        [Fact]
        public void SendPutsTheTitlesOnTheDevice()
        {
            var form = new frmTitle();
            Pick(form, 1);
            Click(form, "btnSendKeyTitlePw_Click");
            // WaitForSend yields the status label's text once the send has finished, and it must
            // equal the success text.
            Assert.Equal("ارسال با موفقیت انجام شد", WaitForSend(form));
            var titles = OnDevice<TITLE_RECORD_TYPE>("127.0.0.1:2001", (x, c) => { x.GetTitles(c, out var t); return t; });
            Assert.Equal(new[] { (1, "Entry", true), (2, "Exit", true), (3, "Mission", false) }, titles.Select(t => ((int)t.KeyNo, t.Text, t.Active)));
        }
    }
}
