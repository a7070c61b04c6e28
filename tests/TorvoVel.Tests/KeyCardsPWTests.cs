using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.Forms;
using TorvoVel.UI.UserControls.CustomGridEX;
using xLink.NetTypes;
using Xunit;
using static TorvoVel.Tests.GroupsTests;

namespace TorvoVel.Tests
{
    public class KeyCardsPWTests
    {
        public KeyCardsPWTests()
        {
            Db.Reset();
        }

        private static KEY_CARD_RECORD_TYPE[] CardsOnDevice1()
        {
            return OnDevice<KEY_CARD_RECORD_TYPE>("127.0.0.1:2001", (x, c) => { x.GetKeyCards(c, out var k); return k; });
        }

        [Fact]
        public void PickingADeviceLoadsItsKeyCards()
        {
            var form = new frmKeyCardsPW();
            Pick(form, 1);
            // Device 1 is seeded with key cards 5001 to 5003.
            Assert.Equal(new[] { 5001, 5002, 5003 }, form.lstKeyCards.Select(k => k.CardNo));
        }

        [Fact]
        public void SaveWritesTheEditedCards()
        {
            var form = new frmKeyCardsPW();
            Pick(form, 1);
            // The card is edited through the bound list; KeyNo 2 picks a single card on device 1.
            var card = Field<BindingSource>(form, "BS").List.OfType<KeyCard>().Single(k => k.KeyNo == 2);
            card.CardNo = 6002;
            card.CardPsw = true;
            Assert.Equal(new[] { form.Text + "|OK" }, Click(form, "btnSave_Click"));
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                var saved = db.KeyCards.Single(k => k.DeviceID == 1 && k.KeyNo == 2);
                Assert.Equal((6002, true), (saved.CardNo, saved.CardPsw));
            }
        }

        [Fact]
        public void AnEditAfterSwitchingToADeviceWithFewerCardsIsSaved()
        {
            // Device 2 gets two key cards, one fewer than device 1, so row index 2, current on
            // device 1, has no row on device 2.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("INSERT INTO KeyCards (DeviceID, KeyNo, CardNo, KeyAct, KeyPsw, CardPsw, GateID, Name) VALUES (2, 1, 7001, 1, 0, 0, 1, 'Entry'), (2, 2, 7002, 1, 0, 0, 1, 'Exit')");
            var form = new frmKeyCardsPW();
            // Unlike the other tests, the form is shown here because this one edits cells through
            // the grid itself.
            form.Show();
            var grid = Field<CustomGridEX>(form, "cGrdKeyCards");
            Pick(form, 1);
            // Row 2, the last of device 1's three cards, is made current before the switch.
            grid.MoveTo(2, "CardNo");
            Pick(form, 2);
            grid.MoveTo(0, "CardNo");
            grid.BeginEdit(true);
            grid.EditingControl.Text = "7101";
            // ProcessDialogKey with Tab commits the typed value by moving to the next cell, as
            // pressing Tab in the grid does.
            typeof(DataGridView).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { Keys.Tab });
            Assert.Equal(new[] { form.Text + "|OK" }, Click(form, "btnSave_Click"));
            // Only the first card changes, to 7101; 7002 keeps its value.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                Assert.Equal(new[] { 7101, 7002 }, db.KeyCards.Where(k => k.DeviceID == 2).OrderBy(k => k.KeyNo).Select(k => k.CardNo).ToArray());
            form.Close();
        }

        [Fact]
        public void SaveWithNothingChangedSaysSo()
        {
            var form = new frmKeyCardsPW();
            Pick(form, 1);
            Assert.Equal(new[] { "|OK" }, Click(form, "btnSave_Click"));
        }

        [Fact]
        public void SendWithoutADeviceSaysSo()
        {
            var form = new frmKeyCardsPW();
            // With no device picked, the send returns only "|OK" and leaves the label empty.
            Assert.Equal(new[] { "|OK" }, Click(form, "btnSendShortKey_Click"));
            Assert.Equal("", Field<Label>(form, "lblText").Text);
        }

        [Fact]
        public void SendPutsTheSavedCardsOnTheDevice()
        {
            var form = new frmKeyCardsPW();
            Pick(form, 1);
            Click(form, "btnSendShortKey_Click");
            Assert.Equal("ارسال با موفقیت انجام شد", WaitForSend(form));
            Assert.Equal(new[] { (1, 5001, "Entry"), (2, 5002, "Exit"), (3, 5003, "Mission") }, CardsOnDevice1().Select(k => ((int)k.KeyNo, k.CardNo, k.Name)));
        }

        [Fact]
        public void SendToAllDevicesSendsEachDeviceItsCards()
        {
            // Device 1's stored cards are raised by 100 first. Finding 5101 to 5103 on the device
            // then shows that the send took the cards from the database, with no device picked on
            // the form.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                db.ExecuteCommand("UPDATE KeyCards SET CardNo = CardNo + 100 WHERE DeviceID = 1");
            var form = new frmKeyCardsPW();
            Click(form, "btnSendToAllDevices_Click");
            Assert.Equal("ارسال با موفقیت انجام شد", WaitForSend(form));
            Assert.Equal(new[] { 5101, 5102, 5103 }, CardsOnDevice1().Select(k => k.CardNo));
        }
    }
}
