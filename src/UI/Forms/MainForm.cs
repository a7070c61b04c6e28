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

        private readonly MenuStrip menuStrip1 = new MenuStrip();

        public MainForm()
        {
            frm1 = this;
            Text = "TorvoVel";
            WindowState = FormWindowState.Maximized;
            IsMdiContainer = true;
            MainMenuStrip = menuStrip1;
            Controls.Add(menuStrip1);

            // J4 Users_DefineForm
            AddScreen("Users and access rights", () => new Users_DefineForm());

            // J5 frmAlarm

            // J6 frmAllowCard

            // J7-J9 frmGroups, frmKeyCardsPW, frmTitle

            // J10 frmMonitoringOffLine

            // J11 frmSendOrErasePersPhotoPw1600

            // J12 frmTransferInformation

            // J13 frmRecieveFngFromZKSensor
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
