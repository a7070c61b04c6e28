using System;
using System.Windows.Forms;

namespace TorvoVel.UI.Forms
{
    /// <summary>
    /// The main window: its menu opens each screen.
    /// </summary>
    public class MainForm : Form
    {
        public static MainForm frm1;

        private readonly MenuStrip menuStrip1 = new MenuStrip { LayoutStyle = ToolStripLayoutStyle.Flow };

        public MainForm()
        {
            frm1 = this;
            Text = "TorvoVel";
            Size = new System.Drawing.Size(1000, 700);
            WindowState = FormWindowState.Maximized;
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Controls.Add(menuStrip1);

            // Users and access rights
            AddScreen("Users and access rights", () => new Users_DefineForm());

            // Alarm times
            AddScreen("Alarm times", () => new frmAlarm());

            // Allowed cards
            AddScreen("Allowed cards", () => new frmAllowCard());

            // Device groups, key cards and title keys
            AddScreen("Groups", () => new frmGroups());
            AddScreen("Key cards", () => new frmKeyCardsPW());
            AddScreen("Title keys", () => new frmTitle());

            // Monitoring
            AddScreen("Monitoring", () => new frmMonitoringOffLine());

            // PW1600 staff photos and device logs
            AddScreen("PW1600 photos", () => new frmSendOrErasePersPhotoPw1600());

            // Transfer information
            AddScreen("Transfer information", () => new frmTransferInformation());

            // Fingerprints from the ZK sensor
            AddScreen("Fingerprint from the ZK sensor", () => new TorvoVel.UI.frmRecieveFngFromZKSensor());
        }

        private void AddScreen(string caption, Func<Form> create)
        {
            ToolStripMenuItem item = new ToolStripMenuItem(caption);
            item.Click += (s, e) => OpenScreen(create());
            menuStrip1.Items.Add(item);
        }

        internal void OpenScreen(Form screen)
        {
            screen.MdiParent = this;
            screen.Show();
        }
    }
}
