/*
 * Checks that choosing a device in the single-device selector on the alarm screen raises the event
 * that fills the screen's grid. The selector's button opens a modal picker and blocks until that
 * picker closes. A WinForms timer ticks on the UI thread inside the modal loop and answers the
 * picker. After the pick, the selected device number and the grid's row count from the seed data
 * are asserted.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using PWComunications.Common.Filter;
using TorvoVel.UI.Forms;
using TorvoVel.UI.UserControls.CustomGridEX;
using Xunit;

namespace TorvoVel.Tests
{
    public class SingleDeviceSelectorTests
    {
        [Fact]
        public void PickingADeviceRaisesTheEventThatLoadsTheScreensRows()
        {
            Db.Reset();
            using (frmAlarm form = new frmAlarm())
            {
                form.Show();
                SingleDeviceSelector selector = form.Controls.Find("singleDeviceSelector1", true).OfType<SingleDeviceSelector>().Single();
                // The 50 ms timer fires inside the picker's modal message loop. It is started
                // before the blocking call so the picker can be answered at all.
                Timer pick = new Timer { Interval = 50 };
                pick.Tick += (s, e) =>
                {
                    Form picker = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal);
                    // Ticks that arrive before the picker has opened do nothing.
                    if (picker == null) return;
                    // Choosing the first list entry and setting DialogResult closes the modal
                    // picker, which lets the reflected call below return.
                    picker.Controls.OfType<ListBox>().Single().SelectedIndex = 0;
                    picker.DialogResult = DialogResult.OK;
                };
                pick.Start();
                typeof(SingleDeviceSelector).GetMethod("btnPrivilage_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(selector, new object[] { selector, EventArgs.Empty });
                // The timer is stopped once the picker is gone, so it cannot answer later dialogs.
                pick.Stop();
                Assert.Equal(1001, selector.DeviceSelected.DeviceNo);
                CustomGridEX grid = form.Controls.Find("cGrdAlarmTimes", true).OfType<CustomGridEX>().Single();
                // The seed data holds three alarm rows for device 1001.
                Assert.Equal(3, grid.RowCount);
            }
        }
    }
}
