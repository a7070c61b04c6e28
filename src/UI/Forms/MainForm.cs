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

            // J4 Users_DefineForm
            AddScreen("Users and access rights", () => new Users_DefineForm());

            // J5 frmAlarm
            AddScreen("Alarm times", () => new frmAlarm());

            // J6 frmAllowCard
            AddScreen("Allowed cards", () => new frmAllowCard());

            // J7-J9 frmGroups, frmKeyCardsPW, frmTitle
            AddScreen("Groups", () => new frmGroups());
            AddScreen("Key cards", () => new frmKeyCardsPW());
            AddScreen("Title keys", () => new frmTitle());

            // J10 frmMonitoringOffLine
            AddScreen("Monitoring", () => new frmMonitoringOffLine());

            // J11 frmSendOrErasePersPhotoPw1600
            AddScreen("PW1600 photos", () => new frmSendOrErasePersPhotoPw1600());

            // J12 frmTransferInformation
            AddScreen("Transfer information", () => new frmTransferInformation());

            // J13 frmRecieveFngFromZKSensor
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
