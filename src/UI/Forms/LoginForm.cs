using System;
using System.Linq;
using System.Windows.Forms;
using TorvoVel.Common;
using TorvoVel.DAL.LinQ;

namespace TorvoVel.UI.Forms
{
    /// <summary>
    /// Asks for a user name and password and checks them against the users table; closes with OK
    /// on a right pair.
    /// </summary>
    public partial class LoginForm : Form
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            using (PWComLinqDataContext db = new PWComLinqDataContext())
            {
                Users_Define user = db.Users_Defines.FirstOrDefault(u => u.UserName == txtUserName.Text && u.Password == txtPassword.Text && u.IsActive == true);
                if (user == null)
                {
                    MessageBox.Show("نام کاربری یا رمز عبور اشتباه است");
                    txtPassword.Clear();
                    return;
                }
                Utility.CurrentUser = user;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
