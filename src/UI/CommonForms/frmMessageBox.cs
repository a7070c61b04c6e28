/*
 * Built in code, then shaped by callers through properties set before ShowDialog. The title and
 * text labels, button texts, title color and icon size are all changed after construction, while
 * the icon image is always the system information icon.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// A message window: a title, a text, an OK button and, when its text is set, a Cancel button.
    /// ShowDialog gives OK or Cancel.
    /// </summary>
    public class frmMessageBox : Form
    {
        public enum WindowsState
        {
            Normal,
            Maximized
        }

        private readonly Label lblTitle = new Label { Location = new Point(12, 9), Size = new Size(360, 24), Font = new Font(SystemFonts.DefaultFont, FontStyle.Bold) };
        private readonly Label lblText = new Label { Location = new Point(12, 40), Size = new Size(360, 60) };
        /// <summary>
        /// Zoom keeps the icon's proportions when picIconSize changes its box.
        /// </summary>
        private readonly PictureBox picIcon = new PictureBox { Location = new Point(12, 100), Size = new Size(32, 32), SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Button btnOk = new Button { Location = new Point(216, 110), Size = new Size(75, 28), DialogResult = DialogResult.OK };
        /// <summary>
        /// Hidden until button_Cancel_Text is set, so by default only OK shows.
        /// </summary>
        private readonly Button btnCancel = new Button { Location = new Point(297, 110), Size = new Size(75, 28), DialogResult = DialogResult.Cancel, Visible = false };

        public frmMessageBox(WindowsState state)
        {
            WindowState = state == WindowsState.Maximized ? FormWindowState.Maximized : FormWindowState.Normal;
            ClientSize = new Size(384, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            picIcon.Image = SystemIcons.Information.ToBitmap();
            Controls.AddRange(new Control[] { lblTitle, lblText, picIcon, btnOk, btnCancel });
            AcceptButton = btnOk;
        }

        public string label_Title
        {
            get { return lblTitle.Text; }
            // Also becomes the window caption.
            set { lblTitle.Text = value; Text = value; }
        }

        public string label_text
        {
            get { return lblText.Text; }
            set { lblText.Text = value; }
        }

        public string button_Ok_Text
        {
            get { return btnOk.Text; }
            // OK has no text until this is set.
            set { btnOk.Text = value; }
        }

        public string button_Cancel_Text
        {
            get { return btnCancel.Text; }
            // Any assignment, even of empty text, shows Cancel and makes Escape close the window
            // with Cancel.
            set { btnCancel.Text = value; btnCancel.Visible = true; CancelButton = btnCancel; }
        }

        public Color label_Title_ForeColor
        {
            get { return lblTitle.ForeColor; }
            set { lblTitle.ForeColor = value; }
        }

        /// <summary>Width and height of the icon, in pixels.</summary>
        public int picIconSize
        {
            get { return picIcon.Width; }
            // The window grows to fit the icon but never below 150: with the icon's top at 100,
            // size 32 gives 100+32+12=144 so the height stays 150, while 64 gives 176.
            set { picIcon.Size = new Size(value, value); ClientSize = new Size(ClientSize.Width, System.Math.Max(150, picIcon.Top + value + 12)); }
        }
    }
}
