/*
 * Lays out an alert in code at fixed pixel positions; the OK button's DialogResult ends a modal
 * ShowDialog with OK, and AcceptButton lets Enter do the same.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>An alert: a title, a text and an OK button, with the icon of its style.</summary>
    public class frmAlertMsgBox : Form
    {
        public enum enumMsgBoxStyle
        {
            Information,
            Warning,
            Critical
        }

        public frmAlertMsgBox(string title, string text, enumMsgBoxStyle style)
        {
            Text = title;
            ClientSize = new Size(384, 120);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = MinimizeBox = false;
            // Critical shows the error icon, Warning the warning icon, any other style the
            // information icon.
            Icon icon = style == enumMsgBoxStyle.Critical ? SystemIcons.Error : style == enumMsgBoxStyle.Warning ? SystemIcons.Warning : SystemIcons.Information;
            Button ok = new Button { Text = "OK", Location = new Point(297, 80), Size = new Size(75, 28), DialogResult = DialogResult.OK };
            Controls.Add(new PictureBox { Image = icon.ToBitmap(), Location = new Point(12, 12), Size = new Size(32, 32) });
            // The label keeps its fixed 316 by 60 size, so text longer than that is cut off.
            Controls.Add(new Label { Text = text, Location = new Point(56, 12), Size = new Size(316, 60) });
            Controls.Add(ok);
            AcceptButton = ok;
        }
    }
}
