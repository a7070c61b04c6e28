using System;
using System.Windows.Forms;
using TorvoVel.BLL;
using TorvoVel.Common;

namespace TorvoVel.UI.Forms
{
    /// <summary>
    /// The users screen's helpers and its add-user / save-user handlers.
    /// </summary>
    partial class Users_DefineForm
    {
        private readonly MessageUtils objmessage = new MessageUtils();

        /// <summary>While a group is being renamed nothing else may be granted: says so and returns false.</summary>
        private bool errorMessageForRenameGroup()
        {
            if (!btnSaveGroup.Visible)
                return true;
            objmessage.showMessage(WarningMessages.GROUP_RENAME_PENDING);
            return false;
        }

        private void showOrHideGroupBtns(bool show)
        {
            btnAdd.Visible = show;
            btnEditGroup.Visible = show;
            button5.Visible = show;
            btnAssignUserToGroup.Visible = show;
            btnSaveGroup.Visible = false;
        }

        /// <summary>Shows the device grid's Online column, when it has one, while chkOnline is checked.</summary>
        private void showOrHideColOnlineIfPossible()
        {
            if (cGrdDevice.RootTable.Columns["Online"] != null)
                cGrdDevice.RootTable.Columns["Online"].Visible = chkOnline.Checked;
        }

        private void nupMinPasswordLength_ValueChanged(object sender, EventArgs e)
        {
            DataCashing.PolicyMinPasswordLenght = (int)nupMinPasswordLength.Value;
        }

        /// <summary>Opens the user fields for a new user.</summary>
        private void butnAddUser_Click(object sender, EventArgs e)
        {
            setUIFieldsForChangeUsersPass();
            butnAddUser.Tag = Messages.CMD_ADD;
            txtUserName.ReadOnly = false;
            txtUserName.Text = string.Empty;
            txtPassword.Text = string.Empty;
            txtConfirmPass.Text = string.Empty;
            txtPassword.Visible = true;
            txtConfirmPass.Visible = true;
            btnDisableUser.Visible = false;
        }

        /// <summary>
        /// Saves the new user (after butnAddUser) or the user's new password (after btnChangeUserPass),
        /// when the name is given and the password passes chkPassChange.
        /// </summary>
        private void btnSaveUser_Click(object sender, EventArgs e)
        {
            string userName = txtUserName.Text.Trim();
            if (userName == string.Empty)
            {
                MessageBox.Show(WarningMessages.USER_NAME_NOT_ENTERED, Messages.ATTENTION);
                return;
            }
            if (!chkPassChange())
            {
                MessageBox.Show(WarningMessages.PASSWORD_NOT_VALID, Messages.ATTENTION);
                return;
            }

            FWUserManager fwUserManager = new FWUserManager(DataCashing.FrameworklinqDataContext);
            User1 existing = fwUserManager.GetUserInfo(userName);
            TorvoVel.BLL.Users users = new TorvoVel.BLL.Users { LogBll = _LogBll, CreatedBy = DataCashing.UserName_ID };
            if (Equals(butnAddUser.Tag, Messages.CMD_EDIT))
                users.changeUserPassword(existing.UsersDefineID, existing.UserName, txtPassword.Text);
            else
            {
                if (existing != null)
                {
                    MessageBox.Show(WarningMessages.USER_ALREADY_EXISTS, Messages.ATTENTION);
                    return;
                }
                users.UserName = userName;
                users.UserPass = txtPassword.Text;
                users.insertUser();
            }

            disableUserFields();
            setUIFieldsAfterChangeUsersPass();
            refreshUserTbl();
            refreshtreeview();
            comboBoxUserName.SelectedValue = userName;
        }
    }
}
