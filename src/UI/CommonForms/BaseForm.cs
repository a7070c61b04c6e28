using System;
using System.Windows.Forms;
using TorvoVel.Common;

namespace TorvoVel.UI.CommonForms
{
    /// <summary>
    /// The kind of message a screen ends its work with.
    /// </summary>
    public enum SystemMessageBoxKind
    {
        Information,
        Warning
    }

    /// <summary>
    /// The screens' base: messages, the logged-in user and common control helpers.
    /// </summary>
    public partial class BaseForm : Form
    {
        /// <summary>
        /// The id of the user who logged in.
        /// </summary>
        protected int LoginUserID
        {
            get { return DialogBox.UserID; }
        }

        protected void EndingResponse(string message, SystemMessageBoxKind kind)
        {
            MessageBox.Show(message, Text, MessageBoxButtons.OK, kind == SystemMessageBoxKind.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information);
        }

        protected void PwWarningMessageBox(string message, string caption)
        {
            MessageBox.Show(message, caption, MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        protected void MsgBox(string message)
        {
            MessageBox.Show(message, Text);
        }

        protected void WriteToErrorLog(string message, string stackTrace, string source)
        {
            new LogClass().Save_To_File_Log(source + ": " + message + Environment.NewLine + stackTrace, Application.StartupPath, "ErrorLog");
        }

        protected void DisableControlsArr(Control[] controls, bool disable)
        {
            foreach (Control control in controls)
                control.Enabled = !disable;
        }
    }
}
