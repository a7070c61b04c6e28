/*
 * Drives the login form's OK handler directly and checks the outcome for a correct and a wrong
 * password. Each test starts from a freshly reset database. TryLogin fills the two text boxes,
 * calls the handler and counts the dialogs raised along the way. A correct login must close with
 * OK, raise no message and set the current user. A wrong one must keep the form open, raise one
 * message and clear the password box.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.UI.Forms;
using Xunit;

namespace TorvoVel.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test logs in against the reset seed
        /// data.
        /// </summary>
        public LoginTests()
        {
            Db.Reset();
        }

        private static (LoginForm form, int messages) TryLogin(string user, string password)
        {
            LoginForm form = new LoginForm();
            form.txtUserName.Text = user;
            form.txtPassword.Text = password;
            // The click handler is private, so it is invoked through reflection with the form as
            // sender. It runs inside Dialogs.Run so that a message box cannot block the test, and
            // the number of dialogs it caught becomes the count returned beside the form.
            var shown = Dialogs.Run(() => typeof(LoginForm).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty }));
            return (form, shown.Count);
        }

        [Fact]
        public void RightPasswordClosesWithOkAndKeepsTheUser()
        {
            var (form, messages) = TryLogin("admin", "admin");
            Assert.Equal(DialogResult.OK, form.DialogResult);
            Assert.Equal(0, messages);
            Assert.Equal("admin", Utility.CurrentUser.UserName);
        }

        [Fact]
        public void WrongPasswordIsRefusedWithAMessage()
        {
            var (form, messages) = TryLogin("admin", "wrong");
            Assert.NotEqual(DialogResult.OK, form.DialogResult);
            Assert.Equal(1, messages);
            // The refused password must be wiped so the user retypes it.
            Assert.Equal(string.Empty, form.txtPassword.Text);
        }
    }
}
