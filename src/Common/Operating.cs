using System.Drawing;
using System.Windows.Forms;

namespace TorvoVel.Common
{
    /// <summary>
    /// The "working" notice: a small window with a message over the screens.
    /// </summary>
    public static class Operating
    {
        private static Form logo7;

        /// <summary>
        /// Shows the message for a few seconds (a second call replaces the first).
        /// </summary>
        public static void StartLogo7(string message)
        {
            logo7?.Close();
            Form logo = new Form { FormBorderStyle = FormBorderStyle.FixedToolWindow, StartPosition = FormStartPosition.CenterScreen, TopMost = true, ShowInTaskbar = false, Size = new Size(360, 80), Text = "" };
            logo.Controls.Add(new Label { Text = message, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            Timer timer = new Timer { Interval = 3000 };
            timer.Tick += (s, e) => { timer.Dispose(); logo.Close(); };
            logo.FormClosed += (s, e) => { if (logo7 == logo) logo7 = null; };
            logo7 = logo;
            logo.Show();
            timer.Start();
        }

        // Wait notices shown while a screen works.
        private static Form logo4;

        /// <summary>
        /// Shows a small window with text until StopLogo4.
        /// </summary>
        public static void StartLogo4(string text)
        {
            StopLogo4();
            logo4 = new Form { Text = text, ControlBox = false, ShowInTaskbar = false, TopMost = true, StartPosition = FormStartPosition.CenterScreen, Size = new Size(300, 80), FormBorderStyle = FormBorderStyle.FixedToolWindow };
            logo4.Controls.Add(new Label { Text = text, Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            logo4.Show();
        }

        public static void StopLogo4()
        {
            if (logo4 != null)
                logo4.Close();
            logo4 = null;
        }
    }
}
