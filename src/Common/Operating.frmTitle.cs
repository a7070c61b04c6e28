using System.Drawing;
using System.Windows.Forms;

namespace TorvoVel.Common
{
    /// <summary>
    /// Wait notices shown while a screen works.
    /// </summary>
    public static partial class Operating
    {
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
