using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;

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
    public class BaseForm : Form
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

        /// <summary>
        /// This client's settings (device set, grid fonts), shared by every screen.
        /// </summary>
        protected TorvoVel.Common.BaseClient BaseClient
        {
            get { return TorvoVel.Common.BaseClient.Default; }
        }

        /// <summary>
        /// Enables the control when the user may use the menu menuCode: the admin always, another
        /// user when he or one of his groups was granted that menu code. Returns whether he may.
        /// </summary>
        protected bool SetControlStatusByUserAccessLevel(Control control, string userName, short menuCode, int accessLevel)
        {
            bool allowed = string.Equals(userName, "admin", StringComparison.OrdinalIgnoreCase);
            if (!allowed)
                using (PWComLinqDataContext db = DataCashing.FrameworklinqDataContext)
                    allowed = db.ExecuteQuery<int>("SELECT COUNT(*) FROM Users_AccessLevel a WHERE a.MenuCode = {1} AND ((a.IsGroup IS NULL OR a.IsGroup = 0) AND a.UserName = {0} OR a.IsGroup = 1 AND a.Users_Define_ID IN (SELECT m.UserGroupsID FROM UserGroupMembers m JOIN Users_Define u ON u.Users_Define_ID = m.Users_Define_ID WHERE u.UserName = {0}))",
                        userName, menuCode).First() > 0;
            control.Enabled = allowed;
            return allowed;
        }

        /// <summary>The screen's data context (set by PwInitial).</summary>
        protected PWComLinqDataContext xModel { get; set; }

        /// <summary>The program's saved values (UtilityDAL.GetRegistry).</summary>
        protected Dictionary<string, string> appConfig { get; set; }

        /// <summary>The screen's captions in each language.</summary>
        public string LanguageConfigData_enGB { get; set; }
        public string LanguageConfigData_faIR { get; set; }
        public string LanguageConfigData_frFR { get; set; }

        /// <summary>Makes the screen's data context.</summary>
        protected void PwInitial()
        {
            xModel = new PWComLinqDataContext();
        }
    }
}
