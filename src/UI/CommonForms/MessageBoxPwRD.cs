/*
 * Wraps the standard message box; the detailed overload uses only caption and text, always showing
 * OK with the error icon.
 */
using System.Windows.Forms;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// The program's message box.
    /// </summary>
    public static class MessageBoxPwRD
    {
        public static DialogResult Show(EnumMsg.Status status, string caption, string text, EnumMsg.DilogResult defaultResult, EnumMsg.MessageBoxPwIcon icon)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult Show(string text)
        {
            return MessageBox.Show(text);
        }
    }
}
