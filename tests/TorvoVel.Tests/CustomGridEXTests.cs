/*
 * Checks that CustomGridEX shows the rows of a bound list of devices and that GetValue reads a
 * column of the current row.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.DAL.LinQ;
using TorvoVel.UI.UserControls.CustomGridEX;
using Xunit;

namespace TorvoVel.Tests
{
    public class CustomGridEXTests
    {
        [Fact]
        public void ShowsTheRowsOfABoundList()
        {
            Db.Reset();
            List<vwDevice> devices;
            // Devices are sorted by DeviceNo, so row 1 is device 1002.
            using (PWComLinqDataContext db = new PWComLinqDataContext())
                devices = db.vwDevices.OrderBy(d => d.DeviceNo).ToList();
            using (Form form = new Form())
            {
                CustomGridEX grid = new CustomGridEX();
                form.Controls.Add(grid);
                form.CreateControl();
                grid.DataSource = new BindingSource { DataSource = devices };
                Assert.Equal(2, grid.RowCount);
                Assert.Equal(1002, grid.GetRows()[1].Cells["DeviceNo"].Value);
                // Setting Row moves the current row, which GetValue then reads from.
                grid.Row = 1;
                Assert.Equal("iFace202 hall", grid.GetValue("InstallPlace"));
            }
        }
    }
}
